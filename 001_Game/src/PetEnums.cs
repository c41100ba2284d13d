/// <summary>
/// Enums for pet panel buttons, pet effects, feed stat kinds, the owner of a pet list, and whether
/// a pet is carried or discarded.
/// </summary>
public enum PetBtnType
{
    PetBtnTypeSmashEgg = 0,
    PetBtnTypeFeed = 1,
    PetBtnTypeAdvanced = 2,
    PetBtnTypeWork = 3,
    PetBtnTypeCompose = 4,
    PetBtnTypeFiting = 5,
    /// <summary>
    /// The numbering jumps from 5 to 11, so the values 6 to 10 are not used by this enum.
    /// </summary>
    PetBtnTypeMedal = 11,
    PetBtnTypeMount = 12,
    PetBtnTypeChangeName = 13,
    PetBtnTypeChangeTitle = 14,
    PetBtnTypeCarryStatus = 15,
    PetBtnTypeRiseStar = 16
}

public enum PetEffect
{
    PetEffect_NULL = 0,
    PetEffect_LevelUp = 1,
    PetEffect_Advance = 2
}

public enum PetFeedState
{
    PetNull = 0,
    PetGrowValue = 1,
    PetPowerValue = 2,
    PetBreastValue = 3
}

public enum PetListState
{
    None = 0,
    Me = 1,
    Lover = 2,
    Friend = 3
}

public enum PetState
{
    PetDiscard = 0,
    PetCarry = 1
}
