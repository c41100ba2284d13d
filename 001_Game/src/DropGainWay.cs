/// <summary>
/// How an item can be got, as the item-source list shows it: bought in the store, made by
/// composition, dropped in a mission, won in a lottery, or another source.
/// </summary>
public enum DropGainWay
{
    ShopWay,
    CompositionWay,
    MissionWay,
    LotteryWay,
    Other,
}
