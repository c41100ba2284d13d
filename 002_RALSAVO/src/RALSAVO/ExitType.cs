/*
 * Ways of exiting, 0 to 2, with enmExitType_None at 0 as default(ExitType) and ByOwn and ByForce
 * at 1 and 2.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"ExitType")]
	public enum ExitType
	{
		
		[ProtoEnum(Name = @"enmExitType_None", Value = 0)]
		enmExitType_None = 0,
		
		[ProtoEnum(Name = @"enmExitType_ByOwn", Value = 1)]
		enmExitType_ByOwn = 1,
		
		[ProtoEnum(Name = @"enmExitType_ByForce", Value = 2)]
		enmExitType_ByForce = 2
	}
}
