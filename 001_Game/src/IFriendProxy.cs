/// <summary>
/// View of FriendProxy: the friend list, the private chat with the selected friend and the mail box.
/// </summary>
public interface IFriendProxy
{
    void AddFriend(RelationVO friend);
    void DeleteFriend(RelationVO friend);
    void UpdateFriend(RelationVO friend);
    void ShowChatFriend();
    void AddChat(ChatVO chat);
    void ClearChats();
    void AddMail(MailVO mail);
    void ClearMails();
    void ShowMail(MailVO mail);
}
