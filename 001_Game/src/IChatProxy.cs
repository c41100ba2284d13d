/// <summary>
/// View of ChatProxy: the chat list it fills with the chats of the current tab.
/// </summary>
public interface IChatProxy
{
    void AddChat(ChatVO chat);
    void Clear();
}
