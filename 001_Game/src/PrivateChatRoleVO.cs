/// <summary>
/// Per-role private chat entry with last chat time and unread count.
/// </summary>
public class PrivateChatRoleVO
{
	public long roleId;

	public int chatTime;

	public int unReadMessageCount;
}
