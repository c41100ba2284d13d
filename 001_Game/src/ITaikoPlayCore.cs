/// <summary>
/// The play core a Taiko view is handed (ITaikoViewer.setCore).
/// </summary>
public interface ITaikoPlayCore
{
}
