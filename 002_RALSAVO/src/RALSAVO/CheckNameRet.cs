/*
 * Result codes of a name check: 0 is success, and each of 1 to 3 names a separate reason for
 * failure (duplicate, illegal, length).
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"CheckNameRet")]
	public enum CheckNameRet
	{
		
		[ProtoEnum(Name = @"enmCheckNameRet_Succ", Value = 0)]
		enmCheckNameRet_Succ = 0,
		
		[ProtoEnum(Name = @"enmCheckNameRet_Dup", Value = 1)]
		enmCheckNameRet_Dup = 1,
		
		[ProtoEnum(Name = @"enmCheckNameRet_Illegal", Value = 2)]
		enmCheckNameRet_Illegal = 2,
		
		[ProtoEnum(Name = @"enmCheckNameRet_Length", Value = 3)]
		enmCheckNameRet_Length = 3
	}
}
