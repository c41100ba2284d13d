/// <summary>
/// A DJ link key between two keys, drawn in one direction.
/// </summary>
public class DJKeyLinkVo : DJKeyVo
{
    public DragDirection direction;
}
