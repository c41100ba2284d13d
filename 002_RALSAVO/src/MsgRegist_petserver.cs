/// <summary>
/// Binds each pet-server message ID to a prototype object in MessageMap, so that requests and
/// replies can be matched to their types by a 16-bit ID. Client requests are registered as concrete
/// request instances through RegisterReqMessage. Server responses and notifications are registered
/// through RegisterCallBackMessage, wrapped in the generic Message&lt;T&gt; type. Registrations are
/// laid out in pairs, with each request ID followed by the response ID for the same operation. Two
/// notification IDs are registered only as callbacks, with no request registered beside them.
/// </summary>
public class MsgRegist_petserver
{
	/// <summary>
	/// Performs all registrations in one straight pass with no branching, and each call builds new
	/// prototype objects. What happens when an ID is registered a second time is decided inside
	/// MessageMap, not here.
	/// </summary>
	public static void init()
	{
		// Enum values go through Convert.ToUInt16, which throws OverflowException for any value
		// outside 0 to 65535, so every ID in MSGID_PETSERVER has to fit a 16-bit key. The
		// change-name request is the first of 18 request registrations.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_CHANGENAME), new RALSAVO.PESChangeNameReq());
		// This is the reply side of the same operation. The type argument of Message<T> selects
		// the response class tied to this ID, while the request above is registered as a bare
		// instance.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_CHANGENAME), new Message<RALSAVO.PESChangeNameResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_SMASHEGG), new RALSAVO.PESSmashEggReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_SMASHEGG), new Message<RALSAVO.PESSmashEggResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_GETSPRITEINFO), new RALSAVO.PESGetSpriteInfoReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_GETSPRITEINFO), new Message<RALSAVO.PESGetSpriteInfoResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_FEEDSPRITE), new RALSAVO.PESFeedSpriteReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_FEEDSPRITE), new Message<RALSAVO.PESFeedSpriteResp>());
		// The sprite-info change notification is registered only as a callback and breaks the
		// request/response pairing. It sits between the feed pair and the carry pair, so an edit
		// that assumes strict alternation of requests and responses would go wrong here.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_NOTI_SPRITEINFOCHANGE), new Message<RALSAVO.PESSpriteInfoChangeNoti>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_CARRYSPRITE), new RALSAVO.PESCarrySpriteReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_CARRYSPRITE), new Message<RALSAVO.PESCarrySpriteResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_UPGRADERARITY), new RALSAVO.PESUpgradeRarityReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_UPGRADERARITY), new Message<RALSAVO.PESUpgradeRarityResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_GETFEEDSTATUS), new RALSAVO.PESGetFeedStatusReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_GETFEEDSTATUS), new Message<RALSAVO.PESGetFeedStatusResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_CHANGEMEDALSTATUS), new RALSAVO.PESChangeMedalStatusReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_CHANGEMEDALSTATUS), new Message<RALSAVO.PESChangeMedalStatusResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_GETCARRIEDSPRITE), new RALSAVO.PESGetCarriedSpriteReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_GETCARRIEDSPRITE), new Message<RALSAVO.PESGetCarriedSpriteResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_CLEARCOLDTIME), new RALSAVO.PESClearColdTimeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_CLEARCOLDTIME), new Message<RALSAVO.PESClearColdTimeResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_COMPOSITE), new RALSAVO.PESCompositeReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_COMPOSITE), new Message<RALSAVO.PESCompositeResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_ACHIEVEMENT), new RALSAVO.PESAchievementReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_ACHIEVEMENT), new Message<RALSAVO.PESAchievementResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_STARTWORK), new RALSAVO.PESStartWorkReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_STARTWORK), new Message<RALSAVO.PESStartWorkResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_GETWORKSTATUS), new RALSAVO.PESGetWorkStatusReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_GETWORKSTATUS), new Message<RALSAVO.PESGetWorkStatusResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_GETWORKREWARD), new RALSAVO.PESGetWorkRewardReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_GETWORKREWARD), new Message<RALSAVO.PESGetWorkRewardResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_CHANGEHORSESTATUS), new RALSAVO.PESChangeHorseStatusReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_CHANGEHORSESTATUS), new Message<RALSAVO.PESChangeHorseStatusResp>());
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_CHANGEHOSTTITLE), new RALSAVO.PESChangeHostTitleReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_CHANGEHOSTTITLE), new Message<RALSAVO.PESChangeHostTitleResp>());
		// This is the second callback-only registration, for in-scene sprite changes. Together
		// with the earlier notification, it brings the total to 20 callback registrations against
		// 18 requests.
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_NOTI_SPRITEINFOCHANGEINSCENE), new Message<RALSAVO.PESSpriteInfoChangeInSceneNoti>());
		// This is the last pair, for the GM copy-sprite operation. Any new operation added below
		// must register both its request ID and its response ID, or the missing side has no entry
		// in MessageMap from this method.
		MessageMap.RegisterReqMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_CPES_REQ_GMCOPYSPRITE), new RALSAVO.PESGMCopySpriteReq());
		MessageMap.RegisterCallBackMessage(System.Convert.ToUInt16(RALSAVO.MSGID_PETSERVER.MSGID_PESC_RESP_GMCOPYSPRITE), new Message<RALSAVO.PESGMCopySpriteResp>());
	}

}
