/// <summary>
/// How a pet item came to be, added to ItemType.TypePet to name the kind of pet item.
/// </summary>
public static class PetTypeRule
{
    /// <summary>Pets that come out of an item (an egg).</summary>
    public const int Pet_TypeRule_FromItem = 1;
}
