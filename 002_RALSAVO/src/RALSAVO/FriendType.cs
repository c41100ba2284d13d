/*
 * Friend relation kinds, where the low members are single bits and some members combine them.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FriendType")]
	public enum FriendType
	{
		
		[ProtoEnum(Name = @"enmFriendType_None", Value = 0)]
		enmFriendType_None = 0,
		
		[ProtoEnum(Name = @"enmFriendType_Friend", Value = 1)]
		enmFriendType_Friend = 1,
		
		[ProtoEnum(Name = @"enmFriendType_BlackList", Value = 2)]
		enmFriendType_BlackList = 2,
		
		[ProtoEnum(Name = @"enmFriendType_PlayMate", Value = 4)]
		enmFriendType_PlayMate = 4,
		
		[ProtoEnum(Name = @"enmFriendType_BottleMate", Value = 8)]
		enmFriendType_BottleMate = 8,
		
		/// <summary>
		/// 9 is 1 | 8, Friend plus BottleMate, and 12 is 4 | 8, PlayMate plus BottleMate, so both
		/// are unions of the single-bit members above.
		/// </summary>
		[ProtoEnum(Name = @"enmFriendType_FriendAndBottle", Value = 9)]
		enmFriendType_FriendAndBottle = 9,
		
		[ProtoEnum(Name = @"enmFriendType_MateAndBottle", Value = 12)]
		enmFriendType_MateAndBottle = 12,
		/// <summary>
		/// Friend at 13 is 1 | 4 | 8, and None at 15 sets all four low bits 1, 2, 4 and 8.
		/// </summary>
		[ProtoEnum(Name = @"Friend", Value = 13)]
		Friend = 13,
		/// <summary>
		/// A bit of its own: FriendManager tests a friend's type for it with a bitwise AND.
		/// </summary>
		[ProtoEnum(Name = @"BottleFriend", Value = 32)]
		BottleFriend = 32,
		[ProtoEnum(Name = @"None", Value = 15)]
		None = 15,
		/// <summary>
		/// FRIEND_ALL to AllGroup run consecutively from 16 to 21 rather than as single bits; 17 is
		/// 16 | 1, so these suit equality tests.
		/// </summary>
		[ProtoEnum(Name = @"FRIEND_ALL", Value = 16)]
		FRIEND_ALL = 16,
		[ProtoEnum(Name = @"Lover", Value = 17)]
		Lover = 17,
		[ProtoEnum(Name = @"RencentPlayMate", Value = 18)]
		RencentPlayMate = 18,
		[ProtoEnum(Name = @"Blacklist", Value = 19)]
		Blacklist = 19,
		[ProtoEnum(Name = @"NoresponseBottleFriend", Value = 20)]
		NoresponseBottleFriend = 20,
		[ProtoEnum(Name = @"AllGroup", Value = 21)]
		AllGroup = 21,
	}
}
