/*
 * Operations of the invite-friend action, 0 to 3 with Null at 0 as the default; UpdateFriendCount,
 * GetInfo and GetPrize take 1, 2 and 3, so GetInfo is 2 here but 1 in ExchangeActOpt.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FacebookInviteFriendActOpt")]
	public enum FacebookInviteFriendActOpt
	{
		
		[ProtoEnum(Name = @"enmFacebookInviteFriendActOpt_Null", Value = 0)]
		enmFacebookInviteFriendActOpt_Null = 0,
		
		[ProtoEnum(Name = @"enmFacebookInviteFriendActOpt_UpdateFriendCount", Value = 1)]
		enmFacebookInviteFriendActOpt_UpdateFriendCount = 1,
		
		[ProtoEnum(Name = @"enmFacebookInviteFriendActOpt_GetInfo", Value = 2)]
		enmFacebookInviteFriendActOpt_GetInfo = 2,
		
		[ProtoEnum(Name = @"enmFacebookInviteFriendActOpt_GetPrize", Value = 3)]
		enmFacebookInviteFriendActOpt_GetPrize = 3
	}
}
