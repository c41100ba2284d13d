/// <summary>
/// Channels the player can hide from the chat box (ChatFilterPanel).
/// </summary>
public enum ChatFilter
{
    System = 0,
    Horn = 1,
    Current = 2,
    Private = 3,
    Guild = 4,
    SmallSpeaker = 5
}
