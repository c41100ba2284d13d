/*
 * Fills MessageMap with one entry per MSGID_CONTROLSERVER message ID, so each ID is matched to a
 * message object. Each request ID (prefix MSGID_CCOS_REQ_) goes to RegisterReqMessage with a new
 * instance of its request class. Each response or notification ID (prefix MSGID_COSC_RESP_ or
 * MSGID_COSC_NOTI_) goes to RegisterCallBackMessage with a new Message<T> whose type argument is
 * the matching class. Every ID first passes through Convert.ToUInt16, so MessageMap receives
 * 16-bit unsigned numbers rather than enum values. No entries exist until a caller invokes init,
 * and the registered state lives in MessageMap, not in this class.
 */
using RALSAVO;
using System;

/// <summary>
/// Holds no fields or state of its own; it only groups the registration calls for the
/// MSGID_CONTROLSERVER enum behind one static entry point.
/// </summary>
public class MsgRegist_controlserver
{
	/// <summary>
	/// Runs every registration in a fixed sequence with no try/catch, so an exception from any call
	/// leaves the earlier entries registered and the later ones missing. Each call builds fresh
	/// message objects, so calling init twice registers new instances for IDs that are already
	/// present; how a repeated ID is treated is decided by MessageMap. The method lists each ID by
	/// hand, so an enum member with no line here is never registered by init.
	/// </summary>
	public static void init()
	{
		// Convert.ToUInt16 boxes the enum member and converts its underlying number, throwing
		// OverflowException when that number is outside 0 to 65535. For example, a member valued
		// 513 becomes the key 513, while a member valued 70000 would stop init on this line. A
		// request is registered as a ready instance of its own class, here COSLoginReq, and is not
		// wrapped in Message<T>.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_LOGIN), new COSLoginReq());
		// A response is registered as Message<COSLoginResp>, a generic wrapper typed by the
		// response class, rather than as a bare COSLoginResp; every RESP and NOTI line in this
		// method uses this form.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_LOGIN), new Message<COSLoginResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROLE), new COSCreateRoleReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_CREATEROLE), new Message<COSCreateRoleResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_LOGOUT), new COSLogoutReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_LOGOUT), new Message<COSLogoutResp>());
		// The forced-logout ID has no request of its own registered here; it is registered only on
		// the callback side, in the same form as a response.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_FORCELOGOUT), new Message<COSForceLogoutNoti>());
		// The heartbeat and reconnect IDs that follow are plain request/response pairs with no
		// notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_HEARTBEAT), new COSHeartBeatReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_HEARTBEAT), new Message<COSHeartBeatResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_RECONNECT), new COSReconnectReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_RECONNECT), new Message<COSReconnectResp>());
		// Ban and cancel-ban each register exactly one request and one response.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_BAN), new COSBanReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_BAN), new Message<COSBanResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CANCELBAN), new COSCancelBanReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_CANCELBAN), new Message<COSCancelBanResp>());
		// This server heartbeat ID is separate from the heartbeat request/response pair above and
		// is registered only as a callback.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_SERVERHEARTBEAT), new Message<COSServerHeartBeatNoti>());
		// Setting and reading zone state use two distinct request IDs, each paired with its own
		// response class.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_SETZONESTATE), new COSSetZoneStateReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_SETZONESTATE), new Message<COSSetZoneStateResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETZONESTATE), new COSGetZoneStateReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETZONESTATE), new Message<COSGetZoneStateResp>());
		// Kick-all is a request/response pair, while the single-player kick and relogin IDs right
		// after it are notification-only.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_KICKALLPLAYER), new COSKickAllPlayerReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_KICKALLPLAYER), new Message<COSKickAllPlayerResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_KICKPLAYER), new Message<COSKickPlayerNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_RELOGIN), new Message<COSReloginNoti>());
		// Role state and realm info are request/response pairs; the role-info-updated ID after
		// them has no request and is callback-only.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETROLESTATE), new COSGetRoleStateReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETROLESTATE), new Message<COSGetRoleStateResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETREALMINFO), new COSGetRealmInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETREALMINFO), new Message<COSGetRealmInfoResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ROLEINFOUPDATED), new Message<COSRoleInfoUpdatedNoti>());
		// Music download setting registers a request, a response and a notification. The create,
		// join and exit room, invite, answer-invite, help-answer, FIXUPROOM, and transfer ask and
		// answer groups below share this three-entry shape.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_SETMUSICDOWNLOAD), new COSSetMusicDownLoadReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_SETMUSICDOWNLOAD), new Message<COSSetMusicDownLoadResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_SETMUSICDOWNLOAD), new Message<COSSetMusicDownLoadNoti>());
		// Creating, joining and exiting a room each register three entries, and the general-update
		// and delete-room IDs placed between them are notification-only.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROOM), new COSCreateRoomReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_CREATEROOM), new Message<COSCreateRoomResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_CREATEROOM), new Message<COSCreateRoomNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_JOINROOM), new COSJoinRoomReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_JOINROOM), new Message<COSJoinRoomResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_JOINROOM), new Message<COSJoinRoomNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ROOMGENERALUPDATE), new Message<COSRoomGeneralUpdateNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_DELETEROOM), new Message<COSDeleteRoomNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_EXITROOM), new COSExitRoomReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_EXITROOM), new Message<COSExitRoomResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_EXITROOM), new Message<COSExitRoomNoti>());
		// Entering a channel and listing its idle players are plain request/response pairs with no
		// notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_ENTERCHANNEL), new COSEnterChannelReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_ENTERCHANNEL), new Message<COSEnterChannelResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETCHANNELIDLEPLAYERS), new COSGetChannelIdlePlayersReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETCHANNELIDLEPLAYERS), new Message<COSGetChannelIdlePlayersResp>());
		// Inviting a player and answering an invite each register a request, a response and a
		// notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_INVITEPLAYER), new COSInvitePlayerReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_INVITEPLAYER), new Message<COSInvitePlayerResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_INVITEPLAYER), new Message<COSInvitePlayerNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_ANSWERINVITE), new COSAnswerInviteReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_ANSWERINVITE), new Message<COSAnswerInviteResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ANSWERINVITE), new Message<COSAnswerInviteNoti>());
		// The track ID is a single request/response pair.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRACK), new COSTrackReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRACK), new Message<COSTrackResp>());
		// The FIXUP IDs mix shapes: apply, cancel, answer, info and match are request/response
		// pairs, while the SUCC and RESULT IDs have no request and are registered only as
		// callbacks.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPAPPLY), new COSFixupApplyReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPAPPLY), new Message<COSFixupApplyResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPCANCEL), new COSFixupCancelReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPCANCEL), new Message<COSFixupCancelResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_FIXUPSUCC), new Message<COSFixupSuccNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPANSWER), new COSFixupAnswerReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPANSWER), new Message<COSFixupAnswerResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETFIXUPINFO), new COSGetFixupInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETFIXUPINFO), new Message<COSGetFixupInfoResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_FIXUPRESULT), new Message<COSFixupResultNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPMATCH), new COSFixupMatchReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPMATCH), new Message<COSFixupMatchResp>());
		// The help flow starts with a notification-only ask ID. The answer request gets both a
		// response and a notification, and the confirm request gets a response only.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_HELPASK), new Message<COSHelpAskNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_HELPANSWER), new COSHelpAnswerReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_HELPANSWER), new Message<COSHelpAnswerResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_HELPANSWER), new Message<COSHelpAnswerNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_HELPCONFIRM), new COSHelpConfirmReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_HELPCONFIRM), new Message<COSHelpConfirmResp>());
		// FIXUPROOM registers a request, a response and a notification, unlike the other FIXUP
		// request IDs above, which have only a response.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPROOM), new COSFixupRoomReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPROOM), new Message<COSFixupRoomResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_FIXUPROOM), new Message<COSFixupRoomNoti>());
		// Transfer is the largest group. Ask and answer have three entries each. Add item, remove
		// item, modify asset, confirm item, confirm and cancel are request/response pairs. The
		// info-update and result IDs at its end are callback-only.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERASK), new COSTransferAskReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERASK), new Message<COSTransferAskResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERASK), new Message<COSTransferAskNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERANSWER), new COSTransferAnswerReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERANSWER), new Message<COSTransferAnswerResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERANSWER), new Message<COSTransferAnswerNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERADDITEM), new COSTransferAddItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERADDITEM), new Message<COSTransferAddItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERREMOVEITEM), new COSTransferRemoveItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERREMOVEITEM), new Message<COSTransferRemoveItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERMODIFYASSET), new COSTransferModifyAssetReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERMODIFYASSET), new Message<COSTransferModifyAssetResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERCONFIRMITEM), new COSTransferConfirmItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERCONFIRMITEM), new Message<COSTransferConfirmItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERCONFIRM), new COSTransferConfirmReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERCONFIRM), new Message<COSTransferConfirmResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERCANCEL), new COSTransferCancelReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERCANCEL), new Message<COSTransferCancelResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERINFOUPDATE), new Message<COSTransferInfoUpdateNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERRESULT), new Message<COSTransferResultNoti>());
		// The music list ID is a single request/response pair.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETMUSICLIST), new COSGetMusicListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETMUSICLIST), new Message<COSGetMusicListResp>());
		// The GM delete-room ID has a request and a response only; it is separate from the
		// delete-room notification registered with the room group.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMDELETEROOM), new COSGMDeleteRoomReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMDELETEROOM), new Message<COSGMDeleteRoomResp>());
		// Anchor lookup is a request/response pair, followed by a notification-only anchor-work
		// ID. The GM add, remove, switch-voice and anchor-work requests after it each register one
		// response, and only switch-voice also has a notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETANCHOR), new COSGetAnchorReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETANCHOR), new Message<COSGetAnchorResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ANCHORWORK), new Message<COSAnchorWorkNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMADDANCHOR), new COSGMAddAnchorReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMADDANCHOR), new Message<COSGMAddAnchorResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMREMOVEANCHOR), new COSGMRemoveAnchorReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMREMOVEANCHOR), new Message<COSGMRemoveAnchorResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMSWITCHVOICE), new COSGMSwitchVoiceReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMSWITCHVOICE), new Message<COSGMSwitchVoiceResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_SWITCHVOICE), new Message<COSSwitchVoiceNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMANCHORWORK), new COSGMAnchorWorkReq());
		// The last registration; every ID the control server uses must appear above this point to
		// be found in MessageMap after init returns.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMANCHORWORK), new Message<COSGMAnchorWorkResp>());
	}
}
