/// <summary>
/// Kinds of cost or reward ("ty") in the mission rows.
/// </summary>
public enum RewardType
{
    STAMINA = 1,
    KeyRuby = 2,
    MixRuby = 3,
}
