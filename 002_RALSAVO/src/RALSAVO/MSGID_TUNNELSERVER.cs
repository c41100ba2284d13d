/*
 * Holds the tunnel server's single notice id, 17921 (0x4601), sent as a protobuf-net enum value.
 */
namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="MSGID_TUNNELSERVER")]
	public enum MSGID_TUNNELSERVER
	{

		[global::ProtoBuf.ProtoEnum(Name="MSGID_TUSC_NOTI_CLOSEUIN", Value=17921)]
		MSGID_TUSC_NOTI_CLOSEUIN = 17921
	}
}
