/// <summary>
/// What a cell of the anchor gift list offers: a gift I own (sent from the bag) or one to buy.
/// </summary>
public enum AnchorItemType
{
    Owned,
    Buy,
}
