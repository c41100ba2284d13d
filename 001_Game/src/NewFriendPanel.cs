/// <summary>
/// The friends screen as opened at UIPath.FriendPanel: the friend panel that can also jump to a
/// bottle friend after a bottle was answered.
/// </summary>
public class NewFriendPanel : FriendPanel
{
    /// <summary>Opens the chat with the listed relation of that role, if it is listed.</summary>
    public void ShowBottleFriend(long roleId)
    {
        foreach (RelationVO friend in m_Friends.Keys)
        {
            if (friend.RoleId == roleId)
            {
                proxy.SetCurrentFriend(friend);
                ShowChatFriend();
                return;
            }
        }
    }
}
