/*
 * Registers two center-data-server request/response pairs with MessageMap, in the same shape as
 * the other registration classes.
 */
using System;

public class MsgRegist_centerdataserver
{
	public static void init() 
	{ 
		// Role data comes first, then account data. There are no notification ids.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CENTERDATASERVER.MSGID_CCDS_REQ_GETROLEDATA), new RALSAVO.CDSGetRoleDataReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CENTERDATASERVER.MSGID_CDSC_RESP_GETROLEDATA), new Message<RALSAVO.CDSGetRoleDataResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CENTERDATASERVER.MSGID_CCDS_REQ_GETACCOUNTDATA), new RALSAVO.CDSGetAccountDataReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CENTERDATASERVER.MSGID_CDSC_RESP_GETACCOUNTDATA), new Message<RALSAVO.CDSGetAccountDataResp>());
	}
}
