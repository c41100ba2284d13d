/// <summary>
/// The game's scroll view on its ranking lists; behaves as UIScrollView (panels read isDragging).
/// </summary>
public class CustomScrollView : UIScrollView
{
}
