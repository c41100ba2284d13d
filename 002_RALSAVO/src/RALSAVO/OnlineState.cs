/*
 * Numbers the online states for protobuf-net: Offline 0, Normal 1, Dancing 2 and Afk 4, with 3
 * unused.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="OnlineState")]
	public enum OnlineState
	{

		[global::ProtoBuf.ProtoEnum(Name="enmOnlineState_Offline", Value=0)]
		enmOnlineState_Offline = 0,

		[global::ProtoBuf.ProtoEnum(Name="enmOnlineState_Normal", Value=1)]
		enmOnlineState_Normal = 1,

		[global::ProtoBuf.ProtoEnum(Name="enmOnlineState_Dancing", Value=2)]
		enmOnlineState_Dancing = 2,

		[global::ProtoBuf.ProtoEnum(Name="enmOnlineState_Afk", Value=4)]
		enmOnlineState_Afk = 4,
		/// <summary>
		/// OS_OFFLINE (5) and OFFLINE (7) are separate values from enmOnlineState_Offline (0), so
		/// an offline check on one name misses the other two.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name="OS_OFFLINE", Value=5)]
		OS_OFFLINE = 5,
		[global::ProtoBuf.ProtoEnum(Name="ONLINE", Value=6)]
		ONLINE = 6,
		[global::ProtoBuf.ProtoEnum(Name="OFFLINE", Value=7)]
		OFFLINE = 7,
	}
}
