/// <summary>
/// Groups of the pet crafting recipes (PetCompositeTable rows carry it as an int).
/// </summary>
public enum CompositeType
{
    None = 0,
    SpritePet = 1,
}
