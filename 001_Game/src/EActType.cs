/// <summary>
/// The kinds of the EActivity activities (ActivityAllInfokey.type under ActBigtype.EActivity).
/// </summary>
public enum EActType
{
    EActivityLucky,
    EActivityWish,
    EActivity7Day,
    EActivityMusicVote,
    EActivityDefine,
}
