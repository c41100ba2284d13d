/*
 * Chest kinds for protobuf-net, where 0, enmChest_None, is also default(ChestType).
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"ChestType")]
	public enum ChestType
	{
		
		[ProtoEnum(Name = @"enmChest_None", Value = 0)]
		enmChest_None =0,
		
		[ProtoEnum(Name = @"enmChest_SmallGame", Value = 1)]
		enmChest_SmallGame = 1,
		
		[ProtoEnum(Name = @"enmChest_Stage", Value = 2)]
		enmChest_Stage = 2
	}
}
