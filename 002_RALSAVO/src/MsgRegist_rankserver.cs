
/// <summary>
/// Maps each rank-server message id to an object in MessageMap: the two request ids get request
/// instances, and the two response ids get Message wrappers registered as callbacks.
/// </summary>
public class MsgRegist_rankserver 
    {
        public MsgRegist_rankserver()
        {
        }

        public static void init()
        {
            // Convert.ToUInt16 takes the enum's underlying value and throws OverflowException if
            // it falls outside 0–65535.
            MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_RANKSERVER.MSGID_CRAS_REQ_GETRANK), new RALSAVO.RASGetRankReq());
            MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_RANKSERVER.MSGID_RASC_RESP_GETRANK), new Message<RALSAVO.RASGetRankResp>());
            MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_RANKSERVER.MSGID_CRAS_REQ_GETALLRANK), new RALSAVO.RASGetAllRankReq());
            MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_RANKSERVER.MSGID_RASC_RESP_GETALLRANK), new Message<RALSAVO.RASGetAllRankResp>());
        }


}
