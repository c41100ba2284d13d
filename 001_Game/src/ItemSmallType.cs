/// <summary>
/// Small-type numbers added to an item's main type (ItemType.TypeBase, TypeItem ...) to name one kind of item.
/// </summary>
public static class ItemSmallType
{
    public const int smallType1 = 1;

    public const int smallType256 = 256;
}
