namespace RALSAVO
{
    /// <summary>
    /// Whose parameter an item's SpParm ("type:key-value,...") sets: the player's (decimal keys)
    /// or the pet's (hexadecimal keys).
    /// </summary>
    public enum ParmsKeyType
    {
        PPT_PlayerParm = 1,
        PPT_PetParm = 2,
    }
}
