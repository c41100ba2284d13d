/// <summary>
/// Store tabs that GoodsReader groups goods into; MAX is the count.
/// </summary>
public enum StoreGroupType
{
    NotSale,
    New,
    Cloth,
    Experience,
    Beauty,
    Item,
    Gift,
    MAX,
}
