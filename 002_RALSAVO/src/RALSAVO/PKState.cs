/*
 * Lists the PK states: None 0, PK 1, BePK 2 and Free 3. These are consecutive values that
 * protobuf-net writes as plain integers.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="PKState")]
	public enum PKState
	{

		[global::ProtoBuf.ProtoEnum(Name="enmPKState_None", Value=0)]
		enmPKState_None = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmPKState_PK", Value=1)]
		enmPKState_PK = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmPKState_BePK", Value=2)]
		enmPKState_BePK = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmPKState_Free", Value=3)]
		enmPKState_Free = 3
	}
}
