/// <summary>
/// A DJ drag key: dragged dragValue slots from its own slot (negative is to the left).
/// </summary>
public class DJKeyDragSingleVo : DJKeyVo
{
    public int dragValue;
}
