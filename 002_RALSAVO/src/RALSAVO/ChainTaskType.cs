/*
 * Names chain-task kinds for protobuf-net in two ranges, 0 to 4 and 100 to 105, with each
 * ProtoEnum Value matching its constant.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"ChainTaskType")]
	public enum ChainTaskType
	{
		
		[ProtoEnum(Name = @"enmChainTaskType_None", Value = 0)]
		enmChainTaskType_None = 0,
		
		[ProtoEnum(Name = @"enmChainTaskType_Question", Value = 1)]
		enmChainTaskType_Question = 1,
		
		[ProtoEnum(Name = @"enmChainTaskType_Dance", Value = 2)]
		enmChainTaskType_Dance = 2,
		
		[ProtoEnum(Name = @"enmChainTaskType_ClothGrade", Value = 3)]
		enmChainTaskType_ClothGrade = 3,
		
		[ProtoEnum(Name = @"enmChainTaskType_ClothDance", Value = 4)]
		enmChainTaskType_ClothDance = 4,
		
		/// <summary>
		/// Values jump from 4 to 100 here, so 5 to 99 name no member; casting such an int gives an
		/// unnamed value that Enum.IsDefined rejects.
		/// </summary>
		[ProtoEnum(Name = @"enmChainTaskType_ChalDance", Value = 100)]
		enmChainTaskType_ChalDance = 100,
		[ProtoEnum(Name = @"ECTT_ANSWER_FOR_HELP", Value = 101)]
		ECTT_ANSWER_FOR_HELP = 101,
		[ProtoEnum(Name = @"ECTT_ANSWER_QUIZ", Value = 102)]
		ECTT_ANSWER_QUIZ = 102,
		[ProtoEnum(Name = @"ECTT_ANSWER_PIC", Value = 103)]
		ECTT_ANSWER_PIC = 103,
		[ProtoEnum(Name = @"ECTT_FIX_AVATAR", Value = 104)]
		ECTT_FIX_AVATAR = 104,
		[ProtoEnum(Name = @"ECTT_COMPOSE_ARMS", Value = 105)]
		ECTT_COMPOSE_ARMS = 105,
	}
}
