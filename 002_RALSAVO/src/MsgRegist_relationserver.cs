/*
 * Fills MessageMap's lookup tables for the relation server by pairing each MSGID_RELATIONSERVER
 * member, converted to a ushort key, with an object that MessageMap keeps for that key. Ids whose
 * names contain CRLS_REQ go to RegisterReqMessage with a new instance of the matching Req class.
 * Ids named RLSC_RESP or RLSC_NOTI go to RegisterCallBackMessage with a new Message<T> whose T is
 * the matching Resp or Noti class. The single static method holds no state of its own, so
 * everything it sets up lives inside MessageMap. Nothing is caught: an exception from a conversion
 * or a registration stops init midway, leaving earlier entries registered and later ones not.
 */
using System;
using RALSAVO;

/// <summary>
/// Has no fields and no instance members, so an instance would carry nothing; the static init below
/// is reached through the class name.
/// </summary>
public class MsgRegist_relationserver
{
    /// <summary>
    /// Registration happens only when this method runs, so lookups in MessageMap for these ids rely
    /// on it having been called first. A second call repeats every registration with fresh objects,
    /// and the result of that depends on how MessageMap treats a key it already holds.
    /// </summary>
    public static void init()
    {
        // Convert.ToUInt16 on an enum member converts the member's underlying numeric value, so a
        // member whose value is 515 becomes the key 515. A value below 0 or above 65535 throws
        // OverflowException rather than wrapping, which would end init at that line. The request
        // side gets a plain Req instance, unlike the response and notification calls that follow.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND),new RLSAddFriendReq());
        // Responses are never passed bare: the payload class is given as the type argument of
        // Message<T>, so MessageMap receives the wrapper and learns the payload type only through
        // T.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ADDFRIEND),new Message<RLSAddFriendResp>());
        // The notification goes through the same RegisterCallBackMessage method as the response,
        // so at the MessageMap level the two differ only by key and by the T of Message<T>.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIEND),new Message<RLSAddFriendNoti>());
        // Adding to the blacklist uses the same three-call shape as adding a friend: one request
        // object, then Message<T> for the response and another for the notification. Keeping the
        // trio adjacent makes a missing member easy to see when ids change.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDBLACKLIST),new RLSAddBlackListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ADDBLACKLIST),new Message<RLSAddBlackListResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDBLACKLIST),new Message<RLSAddBlackListNoti>());
        // Removal mirrors the add trio above it, with its own request, response and notification
        // ids and types.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_REMOVEBLACKLIST),new RLSRemoveBlackListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_REMOVEBLACKLIST),new Message<RLSRemoveBlackListResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_REMOVEBLACKLIST),new Message<RLSRemoveBlackListNoti>());
        // Recent-playmate registration is another full trio, so both a direct response and a
        // separate notification type are known to MessageMap for it.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDRECENTPLAYMATE),new RLSAddRecentPlayMateReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ADDRECENTPLAYMATE),new Message<RLSAddRecentPlayMateResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDRECENTPLAYMATE),new Message<RLSAddRecentPlayMateNoti>());
        // The response to answering a friend request is followed by a notification whose id and
        // type are named ADDFRIENDFINISH and RLSAddFriendFinishNoti, so searching for
        // ANSWERADDFRIEND alone will not find it.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ANSWERADDFRIEND),new RLSAnswerAddFriendReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ANSWERADDFRIEND),new Message<RLSAnswerAddFriendResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIENDFINISH),new Message<RLSAddFriendFinishNoti>());
        // From here several features register only a request and its response with no
        // notification, as with the recommend lookup; giving one a notification means adding a
        // third RegisterCallBackMessage call next to its pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETSYSTEMRECOMMENDPLAYER),new RLSGetSystemRecommendPlayerReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETSYSTEMRECOMMENDPLAYER),new Message<RLSGetSystemRecommendPlayerResp>());
        // Friend info is a plain request-response pair; only the Req type is instantiated
        // directly.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDINFO),new RLSGetFriendInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETFRIENDINFO),new Message<RLSGetFriendInfoResp>());
        // Nickname updates register no notification, so this pair is the only path MessageMap
        // knows for that feature.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEFRIENDNICKNAME),new RLSUpdateFriendNickNameReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEFRIENDNICKNAME),new Message<RLSUpdateFriendNickNameResp>());
        // Friend-list retrieval is likewise a two-call pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDLIST),new RLSGetFriendListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETFRIENDLIST),new Message<RLSGetFriendListResp>());
        // Deleting a friend registers a notification beside the response, unlike the lookup pairs
        // just above.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DELETEFRIEND),new RLSDeleteFriendReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DELETEFRIEND),new Message<RLSDeleteFriendResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_DELETEFRIEND),new Message<RLSDeleteFriendNoti>());
        // Intimacy updates follow the full trio pattern: request, response, notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEFRIENDINTIMACY),new RLSUpdateFriendIntimacyReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEFRIENDINTIMACY),new Message<RLSUpdateFriendIntimacyResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_UPDATEFRIENDINTIMACY),new Message<RLSUpdateFriendIntimacyNoti>());
        // Confessing is a trio; the answer to a confession is registered separately right after
        // it.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CONFESS),new RLSConfessReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_CONFESS),new Message<RLSConfessResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CONFESS),new Message<RLSConfessNoti>());
        // The answer to a confession gets its own request and response ids, distinct from the
        // confession itself.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ANSWERCONFESS),new RLSAnswerConfessReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ANSWERCONFESS),new Message<RLSAnswerConfessResp>());
        // The notification after the answer response is keyed by CONFESSRESULT and typed
        // RLSConfessResultNoti, named after the outcome rather than after the answer request.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CONFESSRESULT),new Message<RLSConfessResultNoti>());
        // Lover info is a request-response pair with no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERINFO),new RLSGetLoverInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERINFO),new Message<RLSGetLoverInfoResp>());
        // Declaration updates register a notification as well, so changes can arrive through a
        // second key beside the direct response.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATELOVERDECLARATION),new RLSUpdateLoverDeclarationReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATELOVERDECLARATION),new Message<RLSUpdateLoverDeclarationResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_UPDATELOVERDECLARATION),new Message<RLSUpdateLoverDeclarationNoti>());
        // Lover value updates repeat the same trio shape with their own three ids and types.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATELOVERVALUE),new RLSUpdateLoverValueReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATELOVERVALUE),new Message<RLSUpdateLoverValueResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_UPDATELOVERVALUE),new Message<RLSUpdateLoverValueNoti>());
        // Breakup, marriage and divorce that follow are each registered as a full trio, in that
        // order.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_BREAKUP),new RLSBreakupReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_BREAKUP),new Message<RLSBreakupResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_BREAKUP),new Message<RLSBreakupNoti>());
        // The marriage trio uses RLSMarryReq, Message<RLSMarryResp> and Message<RLSMarryNoti>,
        // keyed by the three MARRY ids.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_MARRY),new RLSMarryReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_MARRY),new Message<RLSMarryResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_MARRY),new Message<RLSMarryNoti>());
        // The divorce trio closes the lover-state section before the stamina ids.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DIVORCE),new RLSDivorceReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DIVORCE),new Message<RLSDivorceResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_DIVORCE),new Message<RLSDivorceNoti>());
        // Sending stamina is a trio, while the stamina record and receive calls below register
        // only request-response pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SENDSTAMINA),new RLSSendStaminaReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SENDSTAMINA),new Message<RLSSendStaminaResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SENDSTAMINA),new Message<RLSSendStaminaNoti>());
        // The stamina record lookup registers no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETSTAMINARECORD),new RLSGetStaminaRecordReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETSTAMINARECORD),new Message<RLSGetStaminaRecordResp>());
        // Receiving stamina is also a pair, so no separate notification type exists for it in
        // MessageMap.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_RECEIVESTAMINA),new RLSReceiveStaminaReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_RECEIVESTAMINA),new Message<RLSReceiveStaminaResp>());
        // Updating recent interaction time is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATERECENTINTERACTIONTIME),new RLSUpdateRecentInteractionTimeReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATERECENTINTERACTIONTIME),new Message<RLSUpdateRecentInteractionTimeResp>());
        // Sending a gift to a friend registers a response and a notification, giving two callback
        // keys for the one request.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SENDGIFTTOFRIEND),new RLSSendGiftToFriendReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SENDGIFTTOFRIEND),new Message<RLSSendGiftToFriendResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SENDGIFTTOFRIEND),new Message<RLSSendGiftToFriendNoti>());
        // The keepsake update request is followed by its response and by two notifications, not
        // the usual one.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_KEEPSAKEUPDATE),new RLSKeepsakeUpdateReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_KEEPSAKEUPDATE),new Message<RLSKeepsakeUpdateResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_KEEPSAKEUPDATE),new Message<RLSKeepsakeUpdateNoti>());
        // This KEEPSAKEVALUEUPDATE notification has no request of its own in this method; it is
        // registered only as a callback.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_KEEPSAKEVALUEUPDATE),new Message<RLSKeepsakeValueUpdateNoti>());
        // Wearing a keepsake is a full trio.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_WEARKEEPSAKE),new RLSWearKeepsakeReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_WEARKEEPSAKE),new Message<RLSWearKeepsakeResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_WEARKEEPSAKE),new Message<RLSWearKeepsakeNoti>());
        // The SE suffix appears unchanged in the id, Req, Resp and Noti names, and this trio
        // follows the same three-call shape.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CHOOSEKEEPSAKESE),new RLSChooseKeepsakeSEReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_CHOOSEKEEPSAKESE),new Message<RLSChooseKeepsakeSEResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CHOOSEKEEPSAKESE),new Message<RLSChooseKeepsakeSENoti>());
        // Getting a lover task registers a response and a notification, and two more task
        // notifications follow without a request of their own.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERTASK),new RLSGetLoverTaskReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERTASK),new Message<RLSGetLoverTaskResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GETLOVERTASK),new Message<RLSGetLoverTaskNoti>());
        // The COMPLETELOVERTASK and REFRESHSINGLELOVERTASK notifications have only callback
        // registrations; nothing here pairs them with a Req type.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_COMPLETELOVERTASK),new Message<RLSCompleteLoverTaskNoti>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_REFRESHSINGLELOVERTASK),new Message<RLSRefreshSingleLoverTaskNoti>());
        // Claiming the lover-task prize is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERTASKPRIZE),new RLSGetLoverTaskPrizeReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERTASKPRIZE),new Message<RLSGetLoverTaskPrizeResp>());
        // Force-completing a lover task is a request-response pair with no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_FORCECOMPLETELOVERTASK),new RLSForceCompleteLoverTaskReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_FORCECOMPLETELOVERTASK),new Message<RLSForceCompleteLoverTaskResp>());
        // The today-count and task-info lookups that follow are both two-call pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETTODAYLOVERTASKCOUNT),new RLSGetTodayLoverTaskCountReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETTODAYLOVERTASKCOUNT),new Message<RLSGetTodayLoverTaskCountResp>());
        // Task info is the last lover-task registration before the nearby-people lookup.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERTASKINFO),new RLSGetLoverTaskInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERTASKINFO),new Message<RLSGetLoverTaskInfoResp>());
        // Nearby-people retrieval is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETNEARBYPEOPLE),new RLSGetNearbyPeopleReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETNEARBYPEOPLE),new Message<RLSGetNearbyPeopleResp>());
        // Adding a love crystal registers no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDLOVECRYSTAL),new RLSAddLoveCrystalReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ADDLOVECRYSTAL),new Message<RLSAddLoveCrystalResp>());
        // Lover rank info is a pair, separate from the guild rank ids registered further down.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERRANKINFO),new RLSGetLoverRankInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERRANKINFO),new Message<RLSGetLoverRankInfoResp>());
        // The wedding-act ids here and below are four request-response pairs, none with a
        // notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETWEDDINGACTINFO),new RLSGetWeddingActInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETWEDDINGACTINFO),new Message<RLSGetWeddingActInfoResp>());
        // The operate call is the only wedding-act id that is not a get.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_WEDDINGACTOPERATE),new RLSWeddingActOperateReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_WEDDINGACTOPERATE),new Message<RLSWeddingActOperateResp>());
        // The chest-record lookup is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETWEDDINGACTCHESTRECORD),new RLSGetWeddingActChestRecordReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETWEDDINGACTCHESTRECORD),new Message<RLSGetWeddingActChestRecordResp>());
        // The exchange-info lookup ends the wedding-act group.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETWEDDINGACTEXCHANGEINFO),new RLSGetWeddingActExchangeInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETWEDDINGACTEXCHANGEINFO),new Message<RLSGetWeddingActExchangeInfoResp>());
        // The send-record lookup is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETSENDRECORD),new RLSGetSendRecordReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETSENDRECORD),new Message<RLSGetSendRecordResp>());
        // The GM get and set ids that follow are separate pairs, each with its own Req and Resp
        // types.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GMGETLOVERINFO),new RLSGMGetLoverInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GMGETLOVERINFO),new Message<RLSGMGetLoverInfoResp>());
        // The set pair mirrors the get pair just above it.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GMSETLOVERINFO),new RLSGMSetLoverInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GMSETLOVERINFO),new Message<RLSGMSetLoverInfoResp>());
        // Guild registrations begin here with count, list and member-list lookups, each a two-call
        // pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDCOUNT),new RLSGetGuildCountReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDCOUNT),new Message<RLSGetGuildCountResp>());
        // Guild info list is a pair; a by-id variant with its own ids is registered further down.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDINFOLIST),new RLSGetGuildInfoListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDINFOLIST),new Message<RLSGetGuildInfoListResp>());
        // Member info list is a pair with no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDMEMBERINFOLIST),new RLSGetGuildMemberInfoListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDMEMBERINFOLIST),new Message<RLSGetGuildMemberInfoListResp>());
        // Creating a guild registers only a response, with no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD),new RLSCreateGuildReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_CREATEGUILD),new Message<RLSCreateGuildResp>());
        // Joining a guild registers a response and a notification, followed by four more guild
        // notifications that have no request in this method.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD),new RLSJoinGuildReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_JOINGUILD),new Message<RLSJoinGuildResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_JOINGUILD),new Message<RLSJoinGuildNoti>());
        // Member-update, info-update, apply and kicked-out notifications are callback-only
        // registrations.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDMEMBERUPDATED),new Message<RLSGuildMemberUpdatedNoti>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDINFOUPDATED),new Message<RLSGuildInfoUpdatedNoti>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDAPPLY),new Message<RLSGuildApplyNoti>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_BEKICKEDOUT),new Message<RLSBeKickedOutNoti>());
        // Apply-list retrieval and join handling that follow are plain pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETAPPLYLIST),new RLSGetApplyListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETAPPLYLIST),new Message<RLSGetApplyListResp>());
        // Join handling is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_HANDLEJOIN),new RLSHandleJoinReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_HANDLEJOIN),new Message<RLSHandleJoinResp>());
        // Exiting a guild registers no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_EXITGUILD),new RLSExitGuildReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_EXITGUILD),new Message<RLSExitGuildResp>());
        // The post-list and post-member-list lookups are pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETPOSTLIST),new RLSGetPostListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETPOSTLIST),new Message<RLSGetPostListResp>());
        // The post-member list lookup is a pair with no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETPOSTMEMBERLIST),new RLSGetPostMemberListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETPOSTMEMBERLIST),new Message<RLSGetPostMemberListResp>());
        // Setting a post member is a pair, while setting a post name below adds a notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETPOSTMEMBER),new RLSSetPostMemberReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETPOSTMEMBER),new Message<RLSSetPostMemberResp>());
        // The post-name trio is the only post-related registration with a notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETPOSTNAME),new RLSSetPostNameReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETPOSTNAME),new Message<RLSSetPostNameResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SETPOSTNAME),new Message<RLSSetPostNameNoti>());
        // Setting post power is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETPOSTPOWER),new RLSSetPostPowerReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETPOSTPOWER),new Message<RLSSetPostPowerResp>());
        // Finding a guild and setting its declaration that follow are pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_FINDGUILD),new RLSFindGuildReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_FINDGUILD),new Message<RLSFindGuildResp>());
        // The declaration setting is a pair with no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETDECLARATION),new RLSSetDeclarationReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETDECLARATION),new Message<RLSSetDeclarationResp>());
        // Guild event and role-guild info lookups are pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDEVENT),new RLSGetGuildEventReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDEVENT),new Message<RLSGetGuildEventResp>());
        // Role guild info is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETROLEGUILDINFO),new RLSGetRoleGuildInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETROLEGUILDINFO),new Message<RLSGetRoleGuildInfoResp>());
        // Donating is followed by a GUILDITEMUPDATE notification whose name differs from DONATE,
        // so it is keyed and typed independently.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DONATE),new RLSDonateReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DONATE),new Message<RLSDonateResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDITEMUPDATE),new Message<RLSGuildItemUpdateNoti>());
        // Transferring the master role is a pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TRANSFERMASTER),new RLSTransferMasterReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TRANSFERMASTER),new Message<RLSTransferMasterResp>());
        // Sending a group message registers no notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SENDGROUPMSG),new RLSSendGroupMsgReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SENDGROUPMSG),new Message<RLSSendGroupMsgResp>());
        // Join-type setting and the medal set and list calls below are pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETGUILDJOINTYPE),new RLSSetGuildJoinTypeReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETGUILDJOINTYPE),new Message<RLSSetGuildJoinTypeResp>());
        // The medal set and medal list ids are separate pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETGUILDMEDAL),new RLSSetGuildMedalReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETGUILDMEDAL),new Message<RLSSetGuildMedalResp>());
        // The medal list is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDMEDALLIST),new RLSGetGuildMedalListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDMEDALLIST),new Message<RLSGetGuildMedalListResp>());
        // Renaming a guild registers a response and a notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETGUILDNAME),new RLSSetGuildNameReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETGUILDNAME),new Message<RLSSetGuildNameResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SETGUILDNAME),new Message<RLSSetGuildNameNoti>());
        // Guild task get, receive, refresh, drop, force-complete and prize ids follow, each a
        // two-call pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDTASK),new RLSGetGuildTaskReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDTASK),new Message<RLSGetGuildTaskResp>());
        // Receiving a guild task is a pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_RECEIVEGUILDTASK),new RLSReceiveGuildTaskReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_RECEIVEGUILDTASK),new Message<RLSReceiveGuildTaskResp>());
        // Refreshing guild tasks is a pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_REFRESHGUILDTASK),new RLSRefreshGuildTaskReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_REFRESHGUILDTASK),new Message<RLSRefreshGuildTaskResp>());
        // Dropping a guild task is a pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DROPGUILDTASK),new RLSDropGuildTaskReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DROPGUILDTASK),new Message<RLSDropGuildTaskResp>());
        // Force-completing a guild task is a pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_FORCECOMPLETEGUILDTASK),new RLSForceCompleteGuildTaskReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_FORCECOMPLETEGUILDTASK),new Message<RLSForceCompleteGuildTaskResp>());
        // The prize pair is the last guild-task request before the two task notifications.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GUILDTASKGETPRIZE),new RLSGuildTaskGetPrizeReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GUILDTASKGETPRIZE),new Message<RLSGuildTaskGetPrizeResp>());
        // The task notifications are callback-only; RLSCompleteTaskNoti differs from the lover
        // RLSCompleteLoverTaskNoti registered earlier.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_COMPLETETASK),new Message<RLSCompleteTaskNoti>());
        // The single guild task refresh notification is callback-only.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_REFRESHSINGLEGUILDTASK),new Message<RLSRefreshSingleGuildTaskNoti>());
        // The theme-music lookup is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDTHEMEMUSIC),new RLSGetGuildThemeMusicReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDTHEMEMUSIC),new Message<RLSGetGuildThemeMusicResp>());
        // The today guild-task count lookup is a pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETTODAYGUILDTASKCOUNT),new RLSGetTodayGuildTaskCountReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETTODAYGUILDTASKCOUNT),new Message<RLSGetTodayGuildTaskCountResp>());
        // Info list by id has ids and types separate from the plain guild info list pair above.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDINFOLISTBYID),new RLSGetGuildInfoListByIDReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDINFOLISTBYID),new Message<RLSGetGuildInfoListByIDResp>());
        // Guild rank info and guild rank below are two distinct pairs with different ids and
        // types.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDRANKINFO),new RLSGetGuildRankInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDRANKINFO),new Message<RLSGetGuildRankInfoResp>());
        // Disbanding a guild is a full trio.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DISBANDGUILD),new RLSDisbandGuildReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DISBANDGUILD),new Message<RLSDisbandGuildResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_DISBANDGUILD),new Message<RLSDisbandGuildNoti>());
        // The by-force donate and money updates are plain pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEGUILDDONATEBYFORCE),new RLSUpdateGuildDonateByForceReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEGUILDDONATEBYFORCE),new Message<RLSUpdateGuildDonateByForceResp>());
        // The by-force money update is a request-response pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEGUILDMONEYBYFORCE),new RLSUpdateGuildMoneyByForceReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEGUILDMONEYBYFORCE),new Message<RLSUpdateGuildMoneyByForceResp>());
        // Guild active registers a response and a notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GUILDACTIVE),new RLSGuildActiveReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GUILDACTIVE),new Message<RLSGuildActiveResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDACTIVE),new Message<RLSGuildActiveNoti>());
        // The guild rank lookup is a pair distinct from rank info above.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDRANK),new RLSGetGuildRankReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDRANK),new Message<RLSGetGuildRankResp>());
        // Guild value, build and build speed-up are pairs with no notifications.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEGUILDVALUE),new RLSUpdateGuildValueReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEGUILDVALUE),new Message<RLSUpdateGuildValueResp>());
        // The build update is a pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEGUILDBUILD),new RLSUpdateGuildBuildReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEGUILDBUILD),new Message<RLSUpdateGuildBuildResp>());
        // Speeding up a build is a pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SPEEDUPGUILDBUILD),new RLSSpeedUpGuildBuildReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SPEEDUPGUILDBUILD),new Message<RLSSpeedUpGuildBuildResp>());
        // The TB-prefixed ids from here are six request-response pairs, none with a notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBBASEINFO),new RLSTBBaseInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBBASEINFO),new Message<RLSTBBaseInfoResp>());
        // Collecting is a TB pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBCOLLECTBOTTLE),new RLSTBCollectBottleReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBCOLLECTBOTTLE),new Message<RLSTBCollectBottleResp>());
        // Throwing is a TB pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBTHROWBOTTLE),new RLSTBThrowBottleReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBTHROWBOTTLE),new Message<RLSTBThrowBottleResp>());
        // The Opera variant is a TB pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBOPERABOTTLE),new RLSTBOperaBottleReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBOPERABOTTLE),new Message<RLSTBOperaBottleResp>());
        // Push is a TB pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBPUSH),new RLSTBPushReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBPUSH),new Message<RLSTBPushResp>());
        // My-new-bottle info is the last TB pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBMYNEWBOTTLEINFO),new RLSTBMyNewBottleInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBMYNEWBOTTLEINFO),new Message<RLSTBMyNewBottleInfoResp>());
        // The TL-prefixed ids from here are seven request-response pairs, also without
        // notifications.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLSENDLOT),new RLSTLSendLotReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLSENDLOT),new Message<RLSTLSendLotResp>());
        // Player base info is a TL pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLPLAYERBASEINFO),new RLSTLPlayerBaseInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLPLAYERBASEINFO),new Message<RLSTLPlayerBaseInfoResp>());
        // Getting a lot is a TL pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLGETLOT),new RLSTLGetLotReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLGETLOT),new Message<RLSTLGetLotResp>());
        // Refresh is a TL pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLREFRESH),new RLSTLRefreshReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLREFRESH),new Message<RLSTLRefreshResp>());
        // Setting a label is a TL pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLSETLABEL),new RLSTLSetLabelReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLSETLABEL),new Message<RLSTLSetLabelResp>());
        // Reading a lot is a TL pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLREADLOT),new RLSTLReadLotReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLREADLOT),new Message<RLSTLReadLotResp>());
        // Modifying a lot is the last TL pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLMODIFYLOT),new RLSTLModifyLotReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLMODIFYLOT),new Message<RLSTLModifyLotResp>());
        // The combined friend-and-lover lookup is a pair, separate from the friend and lover
        // lookups registered earlier.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDANDLOVER),new RLSGetFriendAndLoverReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETFRIENDANDLOVER),new Message<RLSGetFriendAndLoverResp>());
        // Garden info registers a response and a notification.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENINFO),new RLSGardenInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENINFO),new Message<RLSGardenInfoResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GARDENINFO),new Message<RLSGardenInfoNoti>());
        // Sowing, reaping, watering, grubbing up, adding a pot and speeding up are pairs with no
        // notifications.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENSOW),new RLSGardenSowReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENSOW),new Message<RLSGardenSowResp>());
        // Reaping is a garden pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENREAP),new RLSGardenReapReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENREAP),new Message<RLSGardenReapResp>());
        // Watering is a garden pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENWATER),new RLSGardenWaterReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENWATER),new Message<RLSGardenWaterResp>());
        // Grubbing up is a garden pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENGRUBUP),new RLSGardenGrubUpReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENGRUBUP),new Message<RLSGardenGrubUpResp>());
        // Adding a pot is a garden pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDPOT),new RLSGardenAddPotReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENADDPOT),new Message<RLSGardenAddPotResp>());
        // Speeding up is a garden pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENSPEEDUP),new RLSGardenSpeedUpReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENSPEEDUP),new Message<RLSGardenSpeedUpResp>());
        // The inter-event and reap-event ids are pairs.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENINTEREVENT),new RLSGardenInterEventReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENINTEREVENT),new Message<RLSGardenInterEventResp>());
        // The reap-event pair follows the inter-event pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENREAPEVENT),new RLSGardenReapEventReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENREAPEVENT),new Message<RLSGardenReapEventResp>());
        // Getting garden messages registers a response and a notification, unlike adding and
        // deleting messages below.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENGETMSG),new RLSGardenGetMsgReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENGETMSG),new Message<RLSGardenGetMsgResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GARDENGETMSG),new Message<RLSGardenGetMsgNoti>());
        // Adding a garden message is a pair.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDMSG),new RLSGardenAddMsgReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENADDMSG),new Message<RLSGardenAddMsgResp>());
        // This is the final registration. init returns nothing, so a caller can tell it finished
        // only because no exception escaped.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENDELMSG),new RLSGardenDelMsgReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENDELMSG),new Message<RLSGardenDelMsgResp>());
    }
}
