/// <summary>
/// What the button of a pet egg does: smash an owned egg, buy one, or get one by other means.
/// </summary>
public enum EggActionType
{
    smashEgg = 0,
    eggbuy = 1,
    eggGain = 2
}
