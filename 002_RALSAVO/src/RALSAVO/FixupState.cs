/*
 * Fixup states numbered 0 to 2, with enmFixupState_None at 0 as default(FixupState).
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"FixupState")]
	public enum FixupState
	{
		
		[ProtoEnum(Name = @"enmFixupState_None", Value = 0)]
		enmFixupState_None = 0,
		
		[ProtoEnum(Name = @"enmFixupState_Waiting", Value = 1)]
		enmFixupState_Waiting = 1,
		
		[ProtoEnum(Name = @"enmFixupState_CD", Value = 2)]
		enmFixupState_CD = 2
	}
}
