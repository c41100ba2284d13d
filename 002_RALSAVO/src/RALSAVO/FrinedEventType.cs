/*
 * Friend event kinds numbered 0 to 5 in listed order, with enmFrinedEvent_None at 0 as the
 * default; the type and member names keep the spelling Frined, which their ProtoEnum Names repeat.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FrinedEventType")]
	public enum FrinedEventType
	{
		
		[ProtoEnum(Name = @"enmFrinedEvent_None", Value = 0)]
		enmFrinedEvent_None = 0,
		
		[ProtoEnum(Name = @"enmFrinedEvent_AddFriend", Value = 1)]
		enmFrinedEvent_AddFriend = 1,
		
		[ProtoEnum(Name = @"enmFrinedEvent_SendGift", Value = 2)]
		enmFrinedEvent_SendGift = 2,
		
		[ProtoEnum(Name = @"enmFrinedEvent_DanceWithFriend", Value = 3)]
		enmFrinedEvent_DanceWithFriend = 3,
		
		[ProtoEnum(Name = @"enmFrinedEvent_SendStamina", Value = 4)]
		enmFrinedEvent_SendStamina = 4,
		
		[ProtoEnum(Name = @"enmFrinedEvent_UpdateIntimacy", Value = 5)]
		enmFrinedEvent_UpdateIntimacy = 5
	}
}
