/// <summary>
/// Tabs of the small chat panel; each shows the chats of its channel.
/// </summary>
public enum ChatTabType
{
    All = 0,
    Current = 1,
    Horn = 2,
    Guild = 3,
    System = 4
}
