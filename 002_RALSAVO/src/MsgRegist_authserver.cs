/*
 * Registers the auth-server ids with MessageMap. Request types are passed as instances, and
 * response types are passed wrapped in Message<T>.
 */
using System;

public class MsgRegist_authserver
{
	public static void init() 
	{ 
		// Three request/response pairs are registered here and no notification ids. Each id is
		// converted to ushort before it is passed in.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_CAUS_REQ_GETAUTHINFO), new RALSAVO.AUSGetAuthInfoReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_AUSC_RESP_GETAUTHINFO), new Message<RALSAVO.AUSGetAuthInfoResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_CAUS_REQ_PUSHAUTHINFO), new RALSAVO.AUSPushAuthInfoReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_AUSC_RESP_PUSHAUTHINFO), new Message<RALSAVO.AUSPushAuthInfoResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_CAUS_REQ_GENERATELOGINSESSION), new RALSAVO.AUSGenerateLoginSessionReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_AUSC_RESP_GENERATELOGINSESSION), new Message<RALSAVO.AUSGenerateLoginSessionResp>());
	}
}
