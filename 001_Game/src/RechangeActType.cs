/// <summary>
/// The kinds of the recharge activities (ActivityAllInfokey.type under ActBigtype.EActivityRechangeAct).
/// </summary>
public enum RechangeActType
{
    RECHARGE_ACT_TYPE_BEG_FLOWER,
}
