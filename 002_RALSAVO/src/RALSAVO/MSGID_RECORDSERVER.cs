/*
 * Maps one notification message ID, value 22273, for protobuf serialization.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoContract(Name = "MSGID_RECORDSERVER")]
    public enum MSGID_RECORDSERVER
    {
        [ProtoEnum(Name = "MSGID_RESC_NOTI_ANTIINDULGE", Value = 22273)]
        MSGID_RESC_NOTI_ANTIINDULGE = 22273
    }
}
