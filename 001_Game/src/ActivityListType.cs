/// <summary>
/// Sub types of the open activities (ActivityAllInfokey.type under ActBigtype.EActivityOpen).
/// </summary>
public enum ActivityListType
{
    DreamAutumn,
}
