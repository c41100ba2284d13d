/// <summary>
/// Open state of a special activity (SpecialActInfo.ifOpen): 0 is closed.
/// </summary>
public static class StateType
{
    public const int Invalid = 0;
}
