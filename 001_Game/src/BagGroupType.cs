/// <summary>
/// Tabs of the bag: the item groups it lists.
/// </summary>
public enum BagGroupType
{
    Beauty,
}
