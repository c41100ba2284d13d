/*
 * Makes the chat-server message types known to MessageMap. Each request id is registered with a
 * fresh request instance through RegisterReqMessage. Each response or notification id is
 * registered with a Message<T> through RegisterCallBackMessage. Several operations have more than
 * one callback id, and those are registered as separate entries with their own payload types. No
 * state is kept here, and the method can be called more than once without any guard.
 */
using System;

public class MsgRegist_chatserver
{
	/// <summary>
	/// Every id goes through Convert.ToUInt16, so an enum member outside 0 to 65535 would throw.
	/// All registrations after that line would then be skipped.
	/// </summary>
	public static void init() 
	{ 
		// Each request is registered as its own type, while its matching response on the next line
		// is only the type argument of Message<T>.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_MULTICASTCHAT), new RALSAVO.CHSMultiCastChatReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_MULTICASTCHAT), new Message<RALSAVO.CHSMultiCastChatResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT), new RALSAVO.CHSBroadCastChatReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_BROADCASTCHAT), new Message<RALSAVO.CHSBroadCastChatResp>());
		// These two notification ids have no requests of their own. They are registered only as
		// callbacks, right after the BROADCASTCHAT pair.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT), new Message<RALSAVO.CHSChatNoti>());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_BROADCASTCHAT), new Message<RALSAVO.CHSBroadCastChatNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_SYSTEMCOMMONMSG), new RALSAVO.CHSSystemCommonMsgReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_SYSTEMCOMMONMSG), new Message<RALSAVO.CHSSystemCommonMsgResp>());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_SYSTEMCOMMONMSG), new Message<RALSAVO.CHSSystemCommonMsgNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_GETMSG), new RALSAVO.CHSGetMsgReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_GETMSG), new Message<RALSAVO.CHSGetMsgResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_READMSG), new RALSAVO.CHSReadMsgReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_READMSG), new Message<RALSAVO.CHSReadMsgResp>());
		// The CENTER variants of multicast and broadcast use their own ids and types, separate
		// from the plain multicast and broadcast pairs above.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_CENTERMULTICASTCHAT), new RALSAVO.CHSCenterMultiCastChatReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_CENTERMULTICASTCHAT), new Message<RALSAVO.CHSCenterMultiCastChatResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_CENTERBROADCASTCHAT), new RALSAVO.CHSCenterBroadCastChatReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_CENTERBROADCASTCHAT), new Message<RALSAVO.CHSCenterBroadCastChatResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_ANCHORTEXT), new RALSAVO.CHSAnchorTextReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_ANCHORTEXT), new Message<RALSAVO.CHSAnchorTextResp>());
		// ANCHORTEXT has a response and a notification. The ANCHORINFO notification after it
		// stands alone, with no request or response.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_ANCHORTEXT), new Message<RALSAVO.CHSAnchorTextNoti>());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_ANCHORINFO), new Message<RALSAVO.CHSAnchorInfoNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_LISTENANCHOR), new RALSAVO.CHSListenAnchorReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_LISTENANCHOR), new Message<RALSAVO.CHSListenAnchorResp>());
		// LISTENANCHOR, like ANCHORGIFT below, registers a request, a response and a notification
		// as three separate entries.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_LISTENANCHOR), new Message<RALSAVO.CHSListenAnchorNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_ANCHORGIFT), new RALSAVO.CHSAnchorGiftReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_ANCHORGIFT), new Message<RALSAVO.CHSAnchorGiftResp>());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_ANCHORGIFT), new Message<RALSAVO.CHSAnchorGiftNoti>());
	}
}
