//添加好友记录VO
public  class AddFriendRecordVO {
	
	/// <summary>
	/// A plain record of who was added, with no logic.
	/// </summary>
	public long roleId;
	
	public string roleName;

	public AddFriendRecordVO () {
	}
}
