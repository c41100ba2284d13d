using ProtoBuf;

namespace RALSAVO
{
	/// <summary>
	/// Values are bit flags (1, 2, 4, 8), so combined relations are sums, such as 9 = Friend |
	/// BottleMate.
	/// </summary>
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
		
		[ProtoEnum(Name = @"enmFriendType_FriendAndBottle", Value = 9)]
		enmFriendType_FriendAndBottle = 9,
		
		/// <summary>
		/// 12 = PlayMate (4) | BottleMate (8). Test membership with a bitwise AND, not equality.
		/// </summary>
		[ProtoEnum(Name = @"enmFriendType_MateAndBottle", Value = 12)]
		enmFriendType_MateAndBottle = 12
	}
}
