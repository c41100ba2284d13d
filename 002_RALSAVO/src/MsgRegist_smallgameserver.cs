/// <summary>
/// Fills the shared MessageMap with every small-game message type, keyed by its numeric id.
/// Outgoing requests are registered as bare instances through RegisterReqMessage. Responses and
/// notifications are wrapped in Message&lt;T&gt; and registered through RegisterCallBackMessage.
/// Each MSGID_SMALLGAMESERVER value is turned into a ushort before it becomes a key. init keeps no
/// state of its own, so everything it sets up lives in MessageMap.
/// </summary>
public class MsgRegist_smallgameserver
{
	/// <summary>
	/// Registers the small-game service messages of MSGID_SMALLGAMESERVER that have a message class.
	/// </summary>
	public static void init()
	{
		// Convert.ToUInt16 reads the enum's underlying value through IConvertible. A value outside
		// 0 to 65535 would throw OverflowException and stop init, leaving every later id in this
		// method unregistered.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_GETOPPONENTS), new Message<RALSAVO.SGSGetOpponentsResp>());
		// From here on each request id is followed by its response id. A new small-game call is
		// therefore added as two adjacent lines: a plain instance for the CSGS request and a
		// Message<T> wrapper for the SGSC response.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_PK), new RALSAVO.SGSPKReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_PK), new Message<RALSAVO.SGSPKResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_GETPKRECORD), new RALSAVO.SGSGetPKRecordReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_GETPKRECORD), new Message<RALSAVO.SGSGetPKRecordResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_CLEARCD), new RALSAVO.SGSClearCDReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_CLEARCD), new Message<RALSAVO.SGSClearCDResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_BUYPKTIMES), new RALSAVO.SGSBuyPKTimesReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_BUYPKTIMES), new Message<RALSAVO.SGSBuyPKTimesResp>());
		// A NOTI id has only a callback registration, with no request beside it; the arena, stage
		// and fete-report notices at the end follow the same rule.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_NOTI_RANKCHANGED), new Message<RALSAVO.SGSRankChangedNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_GAMEINFO), new RALSAVO.SGSGameInfoReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_GAMEINFO), new Message<RALSAVO.SGSGameInfoResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_GETFETEPLAYERINFO), new RALSAVO.SGSGetFetePlayerInfoReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_GETFETEPLAYERINFO), new Message<RALSAVO.SGSGetFetePlayerInfoResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_GETRANKLIST), new RALSAVO.SGSGetRankListReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_GETRANKLIST), new Message<RALSAVO.SGSGetRankListResp>());
		// Each registration passes a freshly built instance, so the message classes here need a
		// public parameterless constructor, which the shown RALSAVO messages declare.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_GAMESTART), new RALSAVO.SGSGameStartReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_GAMESTART), new Message<RALSAVO.SGSGameStartResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_FETERECORD), new RALSAVO.SGSFeteRecordReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_FETERECORD), new Message<RALSAVO.SGSFeteRecordResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_FETEMATCHCANCEL), new RALSAVO.SGSFeteMatchCancelReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_FETEMATCHCANCEL), new Message<RALSAVO.SGSFeteMatchCancelResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_GETMYFETERANK), new RALSAVO.SGSGetMyFeteRankReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_GETMYFETERANK), new Message<RALSAVO.SGSGetMyFeteRankResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_GETFETEREPORT), new RALSAVO.SGSGetFeteReportReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_GETFETEREPORT), new Message<RALSAVO.SGSGetFeteReportResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_GETFETEHISTORY), new RALSAVO.SGSGetFeteHistoryReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_GETFETEHISTORY), new Message<RALSAVO.SGSGetFeteHistoryResp>());
		// Arena has three registrations in a row: the request, its response, and a separate notice
		// type, each under its own id.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_CSGS_REQ_ARENA), new RALSAVO.SGSArenaReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_RESP_ARENA), new Message<RALSAVO.SGSArenaResp>());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_NOTI_ARENA), new Message<RALSAVO.SGSArenaNoti>());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_NOTI_STAGE), new Message<RALSAVO.SGSStageNoti>());
		// Registering a type under the wrong enum value would still compile, because every id goes
		// through the same ushort conversion. Only the matching of names keeps ids and classes
		// paired.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_SMALLGAMESERVER.MSGID_SGSC_NOTI_UPDATEFETEREPORT), new Message<RALSAVO.SGSUpdateFeteReportNoti>());
	}
}
