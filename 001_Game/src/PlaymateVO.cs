/*
 * A contact backed by public role info; name and gender fall back on that info when friend data
 * has none.
 */
using RALSAVO;

#region

#endregion

public class PlaymateVO : RelationVO {
	
	//好友确认添加时间
	public int addTime;
	
	//角色信息
	public PlayerPublicInfo roleInfo;
	
	public PlaymateVO () {
	}
	
	//昵称
	public override string NickName
	{
		get
		{
			// The base returns String.Empty, never null, when it has no name, so this check
			// catches the missing case.
			if(base.NickName != string.Empty)
			{
				return base.NickName;
			}
			if(roleInfo != null)
			{
				return roleInfo.Nick;
			}
			return string.Empty;
		}
	}
	
	public override uint gender 
	{
		get 
		{
		return roleInfo == null ? base.gender : roleInfo.Gender;
		}
	}
}
