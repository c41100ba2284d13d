/// <summary>
/// Holds one card's item, its flipped flag and its slot position.
/// </summary>
public class DrawCardData
{
    public ItemBase itemBase;
    //info: 是否翻过
    public bool prizeReceived;
    public int pos;
}
