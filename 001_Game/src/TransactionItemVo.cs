/// <summary>
/// One tradable bag item in the trade panel's list (TransactionItem).
/// </summary>
public class TransactionItemVo : WrapVo
{
    public string itembg;
    public string itemicon;
    public string itemname;
    public string desc;
    public int ItemID;
    public ulong insId;
    /// <summary>Greyed once confirming has started: the offer can no longer change.</summary>
    public bool isConfirmGray;
    /// <summary>The item is in the player's offer.</summary>
    public bool selected;
}
