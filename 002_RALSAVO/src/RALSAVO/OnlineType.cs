/*
 * Numbers the OnlineType kinds 0 to 4 with no gaps, from Login through HeartBeat, Update and
 * Offline to Reconnect. protobuf-net writes each as that integer.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="OnlineType")]
	public enum OnlineType
	{

		[global::ProtoBuf.ProtoEnum(Name="enmOnlineType_Login", Value=0)]
		enmOnlineType_Login = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmOnlineType_HeartBeat", Value=1)]
		enmOnlineType_HeartBeat = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmOnlineType_Update", Value=2)]
		enmOnlineType_Update = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmOnlineType_Offline", Value=3)]
		enmOnlineType_Offline = 3,

		[global::ProtoBuf.ProtoEnum(Name="enmOnlineType_Reconnect", Value=4)]
		enmOnlineType_Reconnect = 4
	}
}
