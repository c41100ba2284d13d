/*
 * Connection states for protobuf-net, numbered 0 to 2; default(ConnectionState) is
 * enmConnectionState_None, and each ProtoEnum Value repeats its constant.
 */
using ProtoBuf;

namespace RALSAVO
{
	[ProtoContract(Name = @"ConnectionState")]
	public enum ConnectionState
	{
		
		[ProtoEnum(Name = @"enmConnectionState_None", Value = 0)]
		enmConnectionState_None = 0,
		
		[ProtoEnum(Name = @"enmConnectionState_Normal", Value = 1)]
		enmConnectionState_Normal = 1,
		
		[ProtoEnum(Name = @"enmConnectionState_Offline", Value = 2)]
		enmConnectionState_Offline = 2
	}
}
