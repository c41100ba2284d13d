/*
 * Base class for every contact type. It wraps an optional server friend record, and each property
 * gives a default when that record is null: empty name, the stranger label, intimacy 0, level 1
 * and female gender.
 */
using System;
using RALSAVO;


public  abstract class RelationVO {
	
	//聊天时间,为最后一次聊天时间
	public long chatTime;
	//玩家Id
	public long RoleId;
	//亲密度信息
	public RALSAVO.FriendInfo friendShip;
	
	
	protected RelationVO() {
	}

	public virtual string NickName
	{
		get { 
			if( friendShip != null)
			{
				//优先使用昵称
				if(!String.IsNullOrEmpty(friendShip.friendNickName) )
				{
					return friendShip.friendNickName;
				}
				else if(!String.IsNullOrEmpty(friendShip.friendName) )
				{
					return friendShip.friendName;
				}
			}
			return String.Empty;
		}
	}
	
	public virtual string Desc
	{
		get { return String.Empty;}
	}
	
	public virtual string FriendShipString
	{
		get { 
			return  friendShip == null ? 
						Singleton<StringTableReader>.instance.GetItem("stranger")
							:
						friendShip.IntimacyLevelTitle;
		}
	}
	
	public int Intimacy
	{
		get
		{
			return friendShip == null ? 0 : friendShip.friendIntimacy;
		}
	}
	
	public int level
	{
		get { return friendShip == null ? 1 : friendShip.level; }
	}
	
	public virtual uint gender
	{
		get 
		{
			return friendShip == null ? GenderPolicy.FEMALE : (uint)friendShip.gender;
		}
	}
	
	/// <summary>
	///  用于更新或者回复已经存在的VO
	/// </summary>
	/// <param name="source">Source.</param>
	public void CopyForm(RelationVO source)
	{
		// Copies only the record reference and the role id. chatTime and subclass fields stay
		// unchanged, and both objects then share the same record.
		friendShip = source.friendShip;
		RoleId = source.RoleId;
	}
}
