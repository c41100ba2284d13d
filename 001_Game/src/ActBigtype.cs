/// <summary>
/// Big type of an activity (ActVo.BigType of the activity sheet); with a sub type it keys an
/// activity (ActivityAllInfokey).
/// </summary>
public enum ActBigtype
{
    None = 0,
    EActivity7Day = 1,
    EActivity = 2,
    EActivityActive = 3,
    EActivityOpen = 4,
    EActivityRechangeAct = 5,
    Exchange = 11,
}
