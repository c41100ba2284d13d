/*
 * Friend gift kinds, 0 to 2, with enmFriendGiftType_None at 0 as default(FriendGiftType).
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FriendGiftType")]
	public enum FriendGiftType
	{
		
		[ProtoEnum(Name = @"enmFriendGiftType_None", Value = 0)]
		enmFriendGiftType_None = 0,
		
		[ProtoEnum(Name = @"enmFriendGiftType_Consume", Value = 1)]
		enmFriendGiftType_Consume = 1,
		
		[ProtoEnum(Name = @"enmFriendGiftType_Transfer", Value = 2)]
		enmFriendGiftType_Transfer = 2
	}
}
