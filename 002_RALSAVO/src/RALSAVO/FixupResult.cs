/*
 * Fixup outcomes: 0 is success and each of 1 to 4 names a failure, so every listed value other
 * than enmFixupResult_Success is a failure.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FixupResult")]
	public enum FixupResult
	{
		
		[ProtoEnum(Name = @"enmFixupResult_Success", Value = 0)]
		enmFixupResult_Success = 0,
		
		[ProtoEnum(Name = @"enmFixupResult_Failed_NotEnoughPlayer", Value = 1)]
		enmFixupResult_Failed_NotEnoughPlayer = 1,
		
		[ProtoEnum(Name = @"enmFixupResult_Failed_NoGameServer", Value = 2)]
		enmFixupResult_Failed_NoGameServer = 2,
		
		[ProtoEnum(Name = @"enmFixupResult_Failed_UnConfirm", Value = 3)]
		enmFixupResult_Failed_UnConfirm = 3,
		
		[ProtoEnum(Name = @"enmFixupResult_Failed_Unknow", Value = 4)]
		enmFixupResult_Failed_Unknow = 4
	}
}
