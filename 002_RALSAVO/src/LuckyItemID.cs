/// <summary>
/// A row of the lucky-draw gain tables: an item, its two gain values and its time window
/// (seconds).
/// </summary>
public class LuckyItemID
{
    public uint itemID;
    public uint High;
    public uint Low;
    public uint startTime;
    public uint endTime;
}
