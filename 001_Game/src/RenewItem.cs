using RALSAVO;

/// <summary>
/// The role's item that is up for renewal (RenewProxy.ReqRenewItem): the item, how many, its
/// rarity, and how many renewals were used of the most allowed.
/// </summary>
public class RenewItem
{
    public int nCurRenew;
    public int nRenewMax;
    public int nItemCount;
    public int nItemID;
    public ItemRarity rarity;
}
