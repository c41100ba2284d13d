/*
 * Divorce kinds for protobuf-net, 0 to 2, with enmDivorceType_None at 0 as default(DivorceType).
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"DivorceType")]
	public enum DivorceType
	{
		
		[ProtoEnum(Name = @"enmDivorceType_None", Value = 0)]
		enmDivorceType_None = 0,
		
		[ProtoEnum(Name = @"enmDivorceType_Peace", Value = 1)]
		enmDivorceType_Peace = 1,
		
		[ProtoEnum(Name = @"enmDivorceType_Force", Value = 2)]
		enmDivorceType_Force = 2
	}
}
