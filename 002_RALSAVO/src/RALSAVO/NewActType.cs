/*
 * Numbers the NewActType kinds: None 0, Invite 1 and Raffle 2, each sent by protobuf-net as that
 * integer.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="NewActType")]
	public enum NewActType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmNewActType_None", Value=0)]
		enmNewActType_None = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmNewActType_Invite", Value=1)]
		enmNewActType_Invite = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmNewActType_Raffle", Value=2)]
		enmNewActType_Raffle = 2
	}
}
