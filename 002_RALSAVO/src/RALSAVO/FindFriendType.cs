/*
 * Friend-search kinds numbered 1 to 6; None is 1, not 0, so default(FindFriendType) is 0, which no
 * member names, and None must be set explicitly.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FindFriendType")]
	public enum FindFriendType
	{
		
		[ProtoEnum(Name = @"enmFindFriendType_None", Value = 1)]
		enmFindFriendType_None = 1,
		
		[ProtoEnum(Name = @"enmFindFriendType_Star", Value = 2)]
		enmFindFriendType_Star = 2,
		
		[ProtoEnum(Name = @"enmFindFriendType_Label", Value = 3)]
		enmFindFriendType_Label = 3,
		
		[ProtoEnum(Name = @"enmFindFriendType_Dance", Value = 4)]
		enmFindFriendType_Dance = 4,
		
		[ProtoEnum(Name = @"enmFindFriendType_Near", Value = 5)]
		enmFindFriendType_Near = 5,
		
		[ProtoEnum(Name = @"enmFindFriendType_Rand", Value = 6)]
		enmFindFriendType_Rand = 6
	}
}
