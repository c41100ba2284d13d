/*
 * Numbers the single GM server request, 1025 (0x0401), and its response 33793, which is 1025 +
 * 32768, using the same 0x8000 response bit.
 */
namespace RALSAVO
{
    // 信息类型枚举
    [global::ProtoBuf.ProtoContract(Name = @"MSGID_GMSERVER")]
    public enum MSGID_GMSERVER
    {
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_CGMS_REQ_SERVERCONTROL", Value = 1025)]
            MSGID_CGMS_REQ_SERVERCONTROL = 1025,
            
            [global::ProtoBuf.ProtoEnum(Name = @"MSGID_GMSC_RESP_SERVERCONTROL", Value = 33793)]
            MSGID_GMSC_RESP_SERVERCONTROL = 33793
    } 
}
