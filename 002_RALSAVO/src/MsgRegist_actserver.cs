/*
 * Makes the activity-server message types known to MessageMap so their ids can be matched to
 * concrete types. Each request id is registered with a fresh instance of its request class through
 * RegisterReqMessage. Each response or notification id is registered through
 * RegisterCallBackMessage with a fresh Message<T> wrapping its payload type. The calls come in
 * request/response pairs, and notification ids are slotted in next to the pair they belong with.
 * Nothing in this class keeps state of its own; all the effect lies in what MessageMap does with
 * each call.
 */
using System;

public class MsgRegist_actserver
{
	/// <summary>
	/// init has no guard. Calling it a second time hands every id and a new object to MessageMap
	/// again, and the result of that depends on MessageMap. Each id in this method is registered
	/// exactly once per call.
	/// </summary>
	public static void init() 
	{ 
		// Convert.ToUInt16 turns the enum member into its numeric value as a ushort. If a member
		// were negative or above 65535 it would throw an OverflowException, and every registration
		// after the failing line would be skipped.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_GETACTFRAME), new RALSAVO.ACTGetActFrameReq());
		// The response is not registered as its own type the way the request is on the line above.
		// Its type is only the generic argument of Message<T>, so one wrapper class serves every
		// callback id.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_GETACTFRAME), new Message<RALSAVO.ACTGetActFrameResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_GETACTINFO), new RALSAVO.ACTGetActInfoReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_GETACTINFO), new Message<RALSAVO.ACTGetActInfoResp>());
		// This notification id has no request id of its own. Only its callback is registered, and
		// it sits right after the GETACTINFO pair.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_NOTI_ACTINFOUPDATE), new Message<RALSAVO.ACTActInfoUpdateNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_RECEIVEPRIZE), new RALSAVO.ACTReceivePrizeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_RECEIVEPRIZE), new Message<RALSAVO.ACTReceivePrizeResp>());
		// The GETPRIZE notification is registered right after the RECEIVEPRIZE pair and, like
		// every notification here, only as a callback.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_NOTI_GETPRIZE), new Message<RALSAVO.ACTGetPrizeNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_GETRAFFLEINFO), new RALSAVO.ACTGetRaffleInfoReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_GETRAFFLEINFO), new Message<RALSAVO.ACTGetRaffleInfoResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_RAFFLE), new RALSAVO.ACTRaffleReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_RAFFLE), new Message<RALSAVO.ACTRaffleResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_RAFFLEREFRESH), new RALSAVO.ACTRaffleRefreshReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_RAFFLEREFRESH), new Message<RALSAVO.ACTRaffleRefreshResp>());
		// RAFFLEREFRESH has both a RESP id and a NOTI id. Each gets its own payload type and its
		// own Message<T> registration, so the two are separate entries.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_NOTI_RAFFLEREFRESH), new Message<RALSAVO.ACTRaffleRefreshNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_RAFFLEBATCH), new RALSAVO.ACTRaffleBatchReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_RAFFLEBATCH), new Message<RALSAVO.ACTRaffleBatchResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_GETEXCHANGELIST), new RALSAVO.ACTGetExchangeListReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_GETEXCHANGELIST), new Message<RALSAVO.ACTGetExchangeListResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_EXCHANGE), new RALSAVO.ACTExchangeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_EXCHANGE), new Message<RALSAVO.ACTExchangeResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_GETINVITECODE), new RALSAVO.ACTGetInviteCodeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_GETINVITECODE), new Message<RALSAVO.ACTGetInviteCodeResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_BINDINVITECODE), new RALSAVO.ACTBindInviteCodeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_BINDINVITECODE), new Message<RALSAVO.ACTBindInviteCodeResp>());
		// BINDINVITECODE follows the same shape as RAFFLEREFRESH: one request, a response callback
		// and a separate notification callback, each with its own type.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_NOTI_BINDINVITECODE), new Message<RALSAVO.ACTBindInviteCodeNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_GETINVITELIST), new RALSAVO.ACTGetInviteListReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_GETINVITELIST), new Message<RALSAVO.ACTGetInviteListResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_STARTPUZZLE), new RALSAVO.ACTStartPuzzleReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_STARTPUZZLE), new Message<RALSAVO.ACTStartPuzzleResp>());
		// The puzzle notification is registered between the STARTPUZZLE and ANSWERPUZZLE pairs. It
		// has no request of its own.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_NOTI_PUZZLE), new Message<RALSAVO.ACTPuzzleNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_CACT_REQ_ANSWERPUZZLE), new RALSAVO.ACTAnswerPuzzleReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_ACTSERVER.MSGID_ACTC_RESP_ANSWERPUZZLE), new Message<RALSAVO.ACTAnswerPuzzleResp>());
	}
}
