/// <summary>
/// Direction of a DJ link key.
/// </summary>
public enum DragDirection
{
    Left,
    Right,
}
