/*
 * Lists chain-task states for protobuf-net, each ProtoEnum Value equal to its C# constant;
 * default(ChainTaskState) is 0, enmChainTaskState_UnRecieve, and ECTS_DONE and ECTS_DOING carry
 * the numbering on past 3 to 4 and 5.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"ChainTaskState")]
	public enum ChainTaskState
	{
		
		[ProtoEnum(Name = @"enmChainTaskState_UnRecieve", Value = 0)]
		enmChainTaskState_UnRecieve = 0,
		
		[ProtoEnum(Name = @"enmChainTaskState_Recieved", Value = 1)]
		enmChainTaskState_Recieved = 1,
		
		[ProtoEnum(Name = @"enmChainTaskState_Completed", Value = 2)]
		enmChainTaskState_Completed = 2,
		
		[ProtoEnum(Name = @"enmChainTaskState_PrizeGot", Value = 3)]
		enmChainTaskState_PrizeGot = 3,
		[ProtoEnum(Name = @"ECTS_DONE", Value = 4)]
		ECTS_DONE = 4,
		[ProtoEnum(Name = @"ECTS_DOING", Value = 5)]
		ECTS_DOING = 5,
	}
}
