/*
 * Registers the game-server message set in the shared MessageMap, one call per message id. Each id
 * is a MSGID_GAMESERVER enum member turned into a ushort key by System.Convert.ToUInt16. Ids named
 * CGAS_REQ go to RegisterReqMessage with a new instance of their own request class. Ids named
 * GASC_RESP or GASC_NOTI go to RegisterCallBackMessage with a Message<T> wrapper over their
 * payload type. Each request registration is directly followed by its response id, and sometimes
 * by a notification id, so each exchange reads as one block.
 */
using UnityEngine;
using RALSAVO;

/// <summary>
/// Has no fields or instance members, only the static init, so it is used without creating an
/// instance.
/// </summary>
public class MsgRegist_gameserver
{
	/// <summary>
	/// Runs every registration below in a single straight pass with no try/catch. If one ToUInt16
	/// call throws, the rest never run and their ids stay unregistered. For example, an enum member
	/// with value 70000, above ushort's maximum of 65535, makes Convert.ToUInt16 throw
	/// OverflowException, and so does a negative value.
	/// </summary>
	public static void init ()
	{
		// ToUInt16 reads the enum through IConvertible, so the key is the member's numeric value:
		// a member worth 1001 is stored under ushort 1001. The request side gets a ready object of
		// a concrete class, not a generic wrapper.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_CREATEROOM), new GASCreateRoomReq ());
		// The response is registered only by its payload type, given as the generic argument of
		// Message<T>. No GASCreateRoomResp object is created here.
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_CREATEROOM), new Message<GASCreateRoomResp> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_JOINROOM), new GASJoinRoomReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_JOINROOM), new Message<GASJoinRoomResp> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_FIXUP), new GASFixupReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_FIXUP), new Message<GASFixupResp> ());
		// Like create, join and fixup above, room detail registers only a request and a response,
		// with no notification under a matching name.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_GETROOMDETAIL), new GASGetRoomDetailReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_GETROOMDETAIL), new Message<GASGetRoomDetailResp> ());
		// From here through ROOMTIMELIMIT, each id is registered only on the callback side. No
		// request in this file shares its suffix.
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_REPORT), new Message<GASReportNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMDATAUPDATED), new Message<GASRoomDataUpdatedNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMINFOUPDATED), new Message<GASRoomInfoUpdatedNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMDELETE), new Message<GASRoomDeleteNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMMSG), new Message<GASRoomMsgNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMTIMELIMIT), new Message<GASRoomTimeLimitNoti> ());
			
		
		// Ready, cancel-ready and kick each register three ids in a fixed order: request,
		// response, then a notification with the same suffix.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_READY), new GASReadyReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_READY), new Message<GASReadyResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_READY), new Message<GASReadyNoti> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_CANCELREADY), new GASCancelReadyReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_CANCELREADY), new Message<GASCancelReadyResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_CANCELREADY), new Message<GASCancelReadyNoti> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_KICKPLAYER), new GASKickPlayerReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_KICKPLAYER), new Message<GASKickPlayerResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_KICKPLAYER), new Message<GASKickPlayerNoti> ());
		
		// The room settings calls (base info, param, game means, do action, change host) follow
		// the same three-id pattern as ready.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_SETROOMBASEINFO), new GASSetRoomBaseInfoReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_SETROOMBASEINFO), new Message<GASSetRoomBaseInfoResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_SETROOMBASEINFO), new Message<GASSetRoomBaseInfoNoti> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_SETROOMPARAM), new GASSetRoomParamReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_SETROOMPARAM), new Message<GASSetRoomParamResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_SETROOMPARAM), new Message<GASSetRoomParamNoti> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_UPDATEGAMEMEANS), new GASUpdateGameMeansReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_UPDATEGAMEMEANS), new Message<GASUpdateGameMeansResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_UPDATEGAMEMEANS), new Message<GASUpdateGameMeansNoti> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_DOACTION), new GASDoActionReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_DOACTION), new Message<GASDoActionResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_DOACTION), new Message<GASDoActionNoti> ());
		// Change host is the last block in this run whose notification keeps the request's suffix.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_CHANGEHOST), new GASChangeHostReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_CHANGEHOST), new Message<GASChangeHostResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_CHANGEHOST), new Message<GASChangeHostNoti> ());
		// Set team breaks the suffix pattern. Its notification is registered under TEAMUPDATED, so
		// a search for a SETTEAM notification id finds nothing.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_SETTEAM), new GASSetTeamReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_SETTEAM), new Message<GASSetTeamResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_TEAMUPDATED), new Message<GASTeamUpdatedNoti> ());
		// Two more callback-only ids, with no request registered beside them.
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMDETAILUPDATED), new Message<GASRoomDetailUpdatedNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ROLEROOMINFOUPDATED), new Message<GASRoleRoomInfoUpdatedNoti> ());
		// Change room type and room tips each register a request and a response only.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_CHANGEROOMTYPE), new GASChangeRoomTypeReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_CHANGEROOMTYPE), new Message<GASChangeRoomTypeResp> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_GETROOMTIPS), new GASGetRoomTipsReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_GETROOMTIPS), new Message<GASGetRoomTipsResp> ());
		// The voice id notification is registered under VOICEIDUPDATED rather than under the
		// SETVOICEID suffix.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_SETVOICEID), new GASSetVoiceIDReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_SETVOICEID), new Message<GASSetVoiceIDResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_VOICEIDUPDATED), new Message<GASVoiceIDUpdatedNoti> ());
		// Room renew returns to the full request, response and same-suffix notification triple.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_ROOMRENEW), new GASRoomRenewReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_ROOMRENEW), new Message<GASRoomRenewResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMRENEW), new Message<GASRoomRenewNoti> ());
		// Ask-marry and answer-marry are both three-id blocks. They are followed by STARTWEDDING,
		// which has no request of its own.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_ASKMARRY), new GASAskMarryReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_ASKMARRY), new Message<GASAskMarryResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ASKMARRY), new Message<GASAskMarryNoti> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_ANSWERMARRY), new GASAnswerMarryReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_ANSWERMARRY), new Message<GASAnswerMarryResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ANSWERMARRY), new Message<GASAnswerMarryNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTWEDDING), new Message<GASStartWeddingNoti> ());
		// The gift list pair has no notification. The role gift info pair is followed by
		// GIFTINFOUPDATED, which does not share its suffix.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_GETGIFTLIST), new GASGetGiftListReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_GETGIFTLIST), new Message<GASGetGiftListResp> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_GETROLEGIFTINFO), new GASGetRoleGiftInfoReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_GETROLEGIFTINFO), new Message<GASGetRoleGiftInfoResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_GIFTINFOUPDATED), new Message<GASGiftInfoUpdatedNoti> ());
		// Barrage is a full three-id block.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_BARRAGE), new GASBarrageReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_BARRAGE), new Message<GASBarrageResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_BARRAGE), new Message<GASBarrageNoti> ());
		// Wedding video, wedding rank and my wedding register request and response pairs only.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_GETWEDDINGVIDEO), new GASGetWeddingVideoReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_GETWEDDINGVIDEO), new Message<GASGetWeddingVideoResp> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_GETWEDDINGRANK), new GASGetWeddingRankReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_GETWEDDINGRANK), new Message<GASGetWeddingRankResp> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_GETMYWEDDING), new GASGetMyWeddingReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_GETMYWEDDING), new Message<GASGetMyWeddingResp> ());
		// CHESTSTART is callback-only and sits before the GETCHEST request. GETCHEST then
		// registers its own request, response and notification, and CHESTRESULT follows as another
		// callback-only id.
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_CHESTSTART), new Message<GASChestStartNoti> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_GETCHEST), new GASGetChestReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_GETCHEST), new Message<GASGetChestResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_GETCHEST), new Message<GASGetChestNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_CHESTRESULT), new Message<GASChestResultNoti> ());
		// Clear wedding record, get arrange and set arrange are plain request and response pairs.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_CLEARWEDDINGRECORD), new GASClearWeddingRecordReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_CLEARWEDDINGRECORD), new Message<GASClearWeddingRecordResp> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_GETARRANGE), new GASGetArrangeReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_GETARRANGE), new Message<GASGetArrangeResp> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_SETARRANGE), new GASSetArrangeReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_SETARRANGE), new Message<GASSetArrangeResp> ());
		// The start request and its response come first. The STARTLOADING notification is
		// registered right after them, although its suffix differs from START.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_START), new GASStartReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_START), new Message<GASStartResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING), new Message<GASStartLoadingNoti> ());
		// Load percent is a full triple. It is followed by the callback-only STARTPLAY, so four
		// ids in this area are never paired with a same-named request.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_LOADPERCENT), new GASLoadPercentReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_LOADPERCENT), new Message<GASLoadPercentResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_LOADPERCENT), new Message<GASLoadPercentNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTPLAY), new Message<GASStartPlayNoti> ());
		// Commit operation registers request, response and notification. The three end
		// notifications after it are callback-only.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION), new GASCommitOperationReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_COMMITOPERATION), new Message<GASCommitOperationResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_COMMITOPERATION), new Message<GASCommitOperationNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_ROUNDEND), new Message<GASRoundEndNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND), new Message<GASMatchEndNoti> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_GAMEEND), new Message<GASGameEndNoti> ());
		// Cast skill is a full three-id block.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_CASTSKILL), new GASCastSkillReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_CASTSKILL), new Message<GASCastSkillResp> ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_CASTSKILL), new Message<GASCastSkillNoti> ());
		// Exit game and flop card register request and response only.
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_EXITGAME), new GASExitGameReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_EXITGAME), new Message<GASExitGameResp> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_FLOPCARD), new GASFlopCardReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_FLOPCARD), new Message<GASFlopCardResp> ());
		// STARTANALYTIC is callback-only. ANALYTICCOMPLETE then registers its own request and
		// response. A new message needs a matching enum member and its own lines here, placed
		// before the end of init.
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTANALYTIC), new Message<GASStartAnalyticNoti> ());
		MessageMap.RegisterReqMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_CGAS_REQ_ANALYTICCOMPLETE), new GASAnalyticCompleteReq ());
		MessageMap.RegisterCallBackMessage (System.Convert.ToUInt16 (MSGID_GAMESERVER.MSGID_GASC_RESP_ANALYTICCOMPLETE), new Message<GASAnalyticCompleteResp> ());

		
	}

}
