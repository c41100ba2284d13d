/// <summary>
/// Red point keys of the lucky-draw activities; each is the PointTypeKey of its menu entry.
/// </summary>
public enum RedPointType
{
    RedPoint_RandGift = PointTypeKey.RandGift,
}
