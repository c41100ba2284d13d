/// <summary>
/// Kind of a rich-text link in a chat line, written as "type*data" (1*chatId plays a voice
/// message, 2*roleId opens the role's info).
/// </summary>
public enum ChatLinkType
{
    Record = 1,
    RoleInfo = 2
}
