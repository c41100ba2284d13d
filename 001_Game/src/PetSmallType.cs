/// <summary>
/// Small types of pet items, added to ItemType.TypePet to name the kind of pet item.
/// </summary>
public static class PetSmallType
{
    /// <summary>A pet held as an item.</summary>
    public const int Pet_SmallType_Item = 2;
}
