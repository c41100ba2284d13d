/*
 * Declares protobuf-mapped message IDs for get-rank and get-all-rank requests and their responses.
 */
using ProtoBuf;

namespace RALSAVO
{
    [ProtoContract(Name = "MSGID_RANKSERVER")]
    public enum MSGID_RANKSERVER
    {
        [ProtoEnum(Name = "MSGID_CRAS_REQ_GETRANK", Value = 3841)]
        MSGID_CRAS_REQ_GETRANK = 3841,

        /// <summary>
        /// Each response value is its request value plus 32768, so 3841 + 32768 = 36609.
        /// </summary>
        [ProtoEnum(Name = "MSGID_RASC_RESP_GETRANK", Value = 36609)]
        MSGID_RASC_RESP_GETRANK = 36609,

        [ProtoEnum(Name = "MSGID_CRAS_REQ_GETALLRANK", Value = 3842)]
        MSGID_CRAS_REQ_GETALLRANK = 3842,

        [ProtoEnum(Name = "MSGID_RASC_RESP_GETALLRANK", Value = 36610)]
        MSGID_RASC_RESP_GETALLRANK = 36610
    }
}
