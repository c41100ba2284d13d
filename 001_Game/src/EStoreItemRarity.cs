/// <summary>
/// Rarity grades of the items (ItemAttributeReader rarity), in ascending order.
/// </summary>
public static class EStoreItemRarity
{
    public const int enmStore_RarityS = 4;
    public const int enmStore_RaritySS = 5;
}
