/*
 * A contact from a chat channel that can carry server role info. Name and gender fall back on that
 * info when the friend data supplies none.
 */
using RALSAVO;


//聊天频道王者相关VO
public class ChannelIdleVO : RelationVO {
	
	//角色信息（从服务器获取）
	public RALSAVO.RoleChannelIdleInfo  roleInfo;
	
	
	public ChannelIdleVO () {
	}
	
	public override string NickName
	{
		get {
			// The friend manager's nickname comes first; the role name is used only when that
			// nickname is null or empty.
			string nickname = SingletonMonoBehaviour<FriendManager>.instance.GetFriendNickName(this.RoleId);
			
			if(string.IsNullOrEmpty(nickname) && roleInfo != null)
			{
				nickname = roleInfo.szRoleName;
			}
			return nickname;
		}
	}
	
	public override uint gender
	{
		get
		{
			return roleInfo == null ? base.gender : (uint)roleInfo.gender;
		}
	}
}
