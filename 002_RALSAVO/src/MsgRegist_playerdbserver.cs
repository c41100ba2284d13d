/*
 * Registers the player database message set with MessageMap. Each call converts an
 * MSGID_PLAYERDBSERVER member to a ushort id and stores a freshly built object under that id.
 * Request ids go through RegisterReqMessage with a concrete request instance. Response and
 * notification ids go through RegisterCallBackMessage, with their payload type wrapped in
 * Message<T>. Each request line is followed directly by the line for its matching RESP id, and the
 * 22 NOTI ids are registered as callbacks only, with no request. The class keeps no state of its
 * own: init builds objects and passes them to MessageMap, and none of it runs until init is
 * called.
 */
using RALSAVO;
using System;
/// <summary>
/// The class has no fields and no instance members, so it serves only as a holder for the static
/// init. Creating an instance of it gives nothing beyond that.
/// </summary>
public class MsgRegist_playerdbserver
{
    /// <summary>
    /// Makes 200 registrations as a straight run of calls, with no branches or loops. There are 89
    /// RegisterReqMessage calls and 111 RegisterCallBackMessage calls, the latter being 89 RESP
    /// plus 22 NOTI. Nothing guards against a second call, so calling init twice repeats every
    /// registration with new objects. If any line throws, the lines below it never run, while the
    /// lines above it have already registered.
    /// </summary>
    public static void init()
    {
        // Convert.ToUInt16 takes the enum member boxed as object and converts its underlying value
        // with an overflow check. Every MSGID_PLAYERDBSERVER member used here must therefore lie
        // in 0..65535. A member worth 1025 becomes id 1025, while one worth 70000 or -1 throws
        // OverflowException and ends init at that line. Each init call constructs a new request
        // object, one per request id.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETACCOUNTINFO), new PDBGetAccountInfoReq());
        // Callbacks pass the generic Message<T> with the response type as T, whereas requests pass
        // an instance of the request type itself. A new response id therefore needs both a payload
        // type and this wrapper. The RESP line sits directly under the REQ line it answers, and
        // all 89 pairs in init keep that pattern.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETACCOUNTINFO), new Message<PDBGetAccountInfoResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_CREATEROLE), new PDBCreateRoleReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_CREATEROLE), new Message<PDBCreateRoleResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEROLEASSET), new PDBUpdateRoleAssetReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEROLEASSET), new Message<PDBUpdateRoleAssetResp>());
        // First of the callback-only NOTI ids: it has no REQ line and no request type in this
        // table. It shares the UPDATEROLEASSET name with the pair above, but it is a distinct id
        // with its own payload type, PDBUpdateRoleAssetNoti. Dropping this line would leave the
        // pair intact and remove only the notification's entry.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_UPDATEROLEASSET), new Message<PDBUpdateRoleAssetNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEINFO), new PDBGetRoleInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEINFO), new Message<PDBGetRoleInfoResp>());
        // This notification is named ROLEINFOUPDATE, not GETROLEINFO like the pair above it. So a
        // NOTI line's placement is not tied to the request before it, and nothing in init links
        // the two beyond their position in the list.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ROLEINFOUPDATE), new Message<PDBRoleInfoUpdateNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEGAMEDATA), new PDBUpdateGameDataReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEGAMEDATA), new Message<PDBUpdateGameDataResp>());
        // VIPUPDATE is another callback-only id, placed after the UPDATEGAMEDATA pair. Every NOTI
        // payload type here ends in Noti, and each goes into Message<T> exactly as a Resp type
        // does, so the registration call alone does not tell a response from a notification.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_VIPUPDATE), new Message<PDBVIPUpdateNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEROLEPERSON), new PDBUpdateRolePersonReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEROLEPERSON), new Message<PDBUpdateRolePersonResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ROLEPERSONUPDATE), new Message<PDBRolePersonUpdateNoti>());
        // The picture messages are spread out: this GETROLEPIC pair, the ADDROLEPIC pair just
        // below, and the REMOVEROLEPIC pair further down. No line in init depends on another, so
        // each pair can be moved or removed without touching the others. Deleting only the REQ
        // line of a pair would leave its RESP callback here with no request type. Deleting only
        // the RESP line would leave the request with no callback.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEPIC), new PDBGetRolePicReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEPIC), new Message<PDBGetRolePicResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ADDROLEPIC), new PDBAddRolePicReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ADDROLEPIC), new Message<PDBAddRolePicResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLELISTINFO), new PDBGetRoleListInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLELISTINFO), new Message<PDBGetRoleListInfoResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLERANKINFO), new PDBGetRoleRankInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLERANKINFO), new Message<PDBGetRoleRankInfoResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_REMOVEROLEPIC), new PDBRemoveRolePicReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_REMOVEROLEPIC), new Message<PDBRemoveRolePicResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEASSET), new PDBGetRoleAssetReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEASSET), new Message<PDBGetRoleAssetResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEGMINFO), new PDBGetRoleGMInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEGMINFO), new Message<PDBGetRoleGMInfoResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEIDBYNAME), new PDBGetRoleIDByNameReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEIDBYNAME), new Message<PDBGetRoleIDByNameResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETPRIZEINFO), new PDBGetPrizeInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETPRIZEINFO), new Message<PDBGetPrizeInfoResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_RECEIVEPRIZE), new PDBReceivePrizeReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_RECEIVEPRIZE), new Message<PDBReceivePrizeResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETSUITPRIZEINFO), new PDBGetSuitPrizeInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETSUITPRIZEINFO), new Message<PDBGetSuitPrizeInfoResp>());
        // PAY is a plain two-line pair with no notification, like most entries in this stretch
        // from PAY through DATAFLAG. Adding a notification for it later would mean one more
        // RegisterCallBackMessage line with its own NOTI id and Noti type. The two existing lines
        // would stay unchanged.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_PAY), new PDBPayReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_PAY), new Message<PDBPayResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GUIDESTAGE), new PDBGuideStageReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GUIDESTAGE), new Message<PDBGuideStageResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETRANDNAME), new PDBGetRandNameReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETRANDNAME), new Message<PDBGetRandNameResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_CHECKROLENAME), new PDBCheckRoleNameReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_CHECKROLENAME), new Message<PDBCheckRoleNameResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUTTUNCLICK), new PDBButtunClickReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUTTUNCLICK), new Message<PDBButtunClickResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UISTAY), new PDBUIStayReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UISTAY), new Message<PDBUIStayResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DATAFLAG), new PDBDataFlagReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DATAFLAG), new Message<PDBDataFlagResp>());
        // ITEMUPDATE comes before the ADDITEM pair rather than after one, so NOTI lines can sit
        // anywhere in the list. Moving this line within init changes only when during the call it
        // registers, not what ends up registered once init returns.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ITEMUPDATE), new Message<PDBItemUpdateNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ADDITEM), new PDBAddItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ADDITEM), new Message<PDBAddItemResp>());
        // USEITEM has a request, a response and a notification of the same name. PDBUseItemResp
        // and PDBUseItemNoti are separate types under separate ids, so both callback lines below
        // are needed for each to have an entry.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_USEITEM), new PDBUseItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_USEITEM), new Message<PDBUseItemResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_USEITEM), new Message<PDBUseItemNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETITEMLIST), new PDBGetItemListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETITEMLIST), new Message<PDBGetItemListResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DELETEITEM), new PDBDeleteItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DELETEITEM), new Message<PDBDeleteItemResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEAVATAR), new PDBUpdateAvatarReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEAVATAR), new Message<PDBUpdateAvatarResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SALEITEM), new PDBSaleItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SALEITEM), new Message<PDBSaleItemResp>());
        // ITEMUNITUPDATE follows the SALEITEM pair but does not share its name. It is one of
        // several item notifications, along with ITEMUPDATE and ITEMDELETE, each registered on its
        // own line with its own payload type.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ITEMUNITUPDATE), new Message<PDBItemUnitUpdateNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_LEVELUPITEM), new PDBLevelUpItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_LEVELUPITEM), new Message<PDBLevelUpItemResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_RANKUPITEM), new PDBRankUpItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_RANKUPITEM), new Message<PDBRankUpItemResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_LEARNSKILL), new PDBLearnSkillReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_LEARNSKILL), new Message<PDBLearnSkillResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SYNTHITEM), new PDBSynthItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SYNTHITEM), new Message<PDBSynthItemResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DECOMITEM), new PDBDecomItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DECOMITEM), new Message<PDBDecomItemResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETAVATARPLAN), new PDBGetAvatarPlanReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETAVATARPLAN), new Message<PDBGetAvatarPlanResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_CHANGEAVATARPLAN), new PDBChangeAvatarPlanReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_CHANGEAVATARPLAN), new Message<PDBChangeAvatarPlanResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEPLANNAME), new PDBUpdatePlanNameReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEPLANNAME), new Message<PDBUpdatePlanNameResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATESKILLSLOT), new PDBUpdateSkillSlotReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATESKILLSLOT), new Message<PDBUpdateSkillSlotResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETITEMINFO), new PDBGetItemInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETITEMINFO), new Message<PDBGetItemInfoResp>());
        // ITEMDELETE is a notification id separate from the DELETEITEM request and response pair
        // registered earlier. Registering one does not cover the other, so both entries must stay
        // for both ids to be known.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ITEMDELETE), new Message<PDBItemDeleteNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ADVANCEITEM), new PDBAdvanceItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ADVANCEITEM), new Message<PDBAdvanceItemResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATETITLE), new PDBUpdateTitleReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATETITLE), new Message<PDBUpdateTitleResp>());
        // MAKEEFFECT is a three-line group, REQ then RESP then NOTI. It is followed by the
        // SETEFFECT, TAKEOUTEFFECT and GETEFFECT pairs, which have no notifications. So of the
        // four effect requests, only MAKEEFFECT has a callback beyond its response.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_MAKEEFFECT), new PDBMakeEffectReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_MAKEEFFECT), new Message<PDBMakeEffectResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_MAKEEFFECT), new Message<PDBMakeEffectNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SETEFFECT), new PDBSetEffectReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SETEFFECT), new Message<PDBSetEffectResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_TAKEOUTEFFECT), new PDBTakeOutEffectReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_TAKEOUTEFFECT), new Message<PDBTakeOutEffectResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETEFFECT), new PDBGetEffectReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETEFFECT), new Message<PDBGetEffectResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY), new PDBBuyReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUY), new Message<PDBBuyResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GIVE), new PDBGiveReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GIVE), new Message<PDBGiveResp>());
        // ASKFOR and ANSWERASKFOR each form a REQ, RESP, NOTI triple, six lines in all. Their
        // notification payloads, PDBAskForNoti and PDBAnswerAskForNoti, are distinct types, so
        // each needs its own callback line.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ASKFOR), new PDBAskForReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ASKFOR), new Message<PDBAskForResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ASKFOR), new Message<PDBAskForNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ANSWERASKFOR), new PDBAnswerAskForReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ANSWERASKFOR), new Message<PDBAnswerAskForResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ANSWERASKFOR), new Message<PDBAnswerAskForNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_TRANSFER), new PDBTransferReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_TRANSFER), new Message<PDBTransferResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUYASSET), new PDBBuyAssetReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUYASSET), new Message<PDBBuyAssetResp>());
        // The sale list and mall entries mix pairs and notifications. GETSALELIST is a pair
        // followed by the MALLUPDATE notification, then the REFRESHSALELIST and BUYSALELIST pairs.
        // Later, MALLOPEN stands after the GETMALLACTINFO pair. Neither mall notification shares a
        // name with the request above it.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETSALELIST), new PDBGetSaleListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETSALELIST), new Message<PDBGetSaleListResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_MALLUPDATE), new Message<PDBMallUpdateNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_REFRESHSALELIST), new PDBRefreshSaleListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_REFRESHSALELIST), new Message<PDBRefreshSaleListResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUYSALELIST), new PDBBuySaleListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUYSALELIST), new Message<PDBBuySaleListResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ADDCART), new PDBAddCartReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ADDCART), new Message<PDBAddCartResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DELETECART), new PDBDeleteCartReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DELETECART), new Message<PDBDeleteCartResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETCART), new PDBGetCartReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETCART), new Message<PDBGetCartResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_EXPERINFO), new PDBExperInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_EXPERINFO), new Message<PDBExperInfoResp>());
        // EXPERINFO is a REQ, RESP, NOTI triple whose three ids share one name. This notification
        // sits directly under the response of the same name, as MAKEEFFECT's does.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_EXPERINFO), new Message<PDBExperInfoNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETMALLACTINFO), new PDBGetMallActInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETMALLACTINFO), new Message<PDBGetMallActInfoResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_MALLOPEN), new Message<PDBMallOpenNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SENDMAIL), new PDBSendMailReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SENDMAIL), new Message<PDBSendMailResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETMAILLIST), new PDBGetMailListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETMAILLIST), new Message<PDBGetMailListResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETMAILDETAIL), new PDBGetMailDetailReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETMAILDETAIL), new Message<PDBGetMailDetailResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_RECEIVEMAIL), new PDBReceiveMailReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_RECEIVEMAIL), new Message<PDBReceiveMailResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DELETEMAIL), new PDBDeleteMailReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DELETEMAIL), new Message<PDBDeleteMailResp>());
        // DELETEMAIL's notification and the MAILUPDATE notification are the only two NOTI lines
        // adjacent to each other in init. Every other NOTI line has a REQ or RESP line on at least
        // one side.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_DELETEMAIL), new Message<PDBDeleteMailNoti>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_MAILUPDATE), new Message<PDBMailUpdateNoti>());
        // SENDREDBAG and CATCHREDBAG are each a REQ, RESP, NOTI triple. Their three list queries
        // (GETREDBAGDETAIL, GETREDBAGSENDLIST, GETREDBAGCATCHLIST) are plain pairs without
        // notifications.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_SENDREDBAG), new PDBSendRedBagReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SENDREDBAG), new Message<PDBSendRedBagResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_SENDREDBAG), new Message<PDBSendRedBagNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_CATCHREDBAG), new PDBCatchRedBagReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_CATCHREDBAG), new Message<PDBCatchRedBagResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_CATCHREDBAG), new Message<PDBCatchRedBagNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETREDBAGDETAIL), new PDBGetRedBagDetailReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETREDBAGDETAIL), new Message<PDBGetRedBagDetailResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETREDBAGSENDLIST), new PDBGetRedBagSendListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETREDBAGSENDLIST), new Message<PDBGetRedBagSendListResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETREDBAGCATCHLIST), new PDBGetRedBagCatchListReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETREDBAGCATCHLIST), new Message<PDBGetRedBagCatchListResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GRADEAVATAR), new PDBGradeAvatarReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GRADEAVATAR), new Message<PDBGradeAvatarResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEPOWER), new PDBGetRolePowerReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETROLEPOWER), new Message<PDBGetRolePowerResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETAVATARGAIN), new PDBGetAvatarGainReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETAVATARGAIN), new Message<PDBGetAvatarGainResp>());
        // AVATARGAINUPDATE is registered as a callback only and follows the GETAVATARGAIN pair. It
        // is the last NOTI before the GM entries.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_AVATARGAINUPDATE), new Message<PDBAvatarGainUpdateNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETFAVOUR), new PDBGetFavourReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETFAVOUR), new Message<PDBGetFavourResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEFAVOUR), new PDBUpdateFavourReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_UPDATEFAVOUR), new Message<PDBUpdateFavourResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETRENEWITEM), new PDBGetRenewItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETRENEWITEM), new Message<PDBGetRenewItemResp>());
        // From here through GMSETITEMUNIT come ten GM pairs, with two notifications among them,
        // GMCLOSEGUIDE and GMCHANGEACCOUNTID. They use the same two registration calls as every
        // other pair, so nothing in init sets them apart from the rest of the table.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMUPDATEASSET), new PDBGMUpdateAssetReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMUPDATEASSET), new Message<PDBGMUpdateAssetResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMOPERATEITEM), new PDBGMOperateItemReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMOPERATEITEM), new Message<PDBGMOperateItemResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMUPDATEVIP), new PDBGMUpdateVIPReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMUPDATEVIP), new Message<PDBGMUpdateVIPResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMCLOSEGUIDE), new PDBGMCloseGuideReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMCLOSEGUIDE), new Message<PDBGMCloseGuideResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_GMCLOSEGUIDE), new Message<PDBGMCloseGuideNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMSETROLETYPE), new PDBGMSetRoleTypeReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMSETROLETYPE), new Message<PDBGMSetRoleTypeResp>());
        // GMGETACCOUNTINFO is a different id from GETACCOUNTINFO at the top of init, with its own
        // request type PDBGMGetAccountInfoReq and response type PDBGMGetAccountInfoResp. Changing
        // one pair does not affect the other.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMGETACCOUNTINFO), new PDBGMGetAccountInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMGETACCOUNTINFO), new Message<PDBGMGetAccountInfoResp>());
        // GMCHANGEACCOUNTID is the only GM request besides GMCLOSEGUIDE that also has a
        // notification. The next line is that notification, and its payload type is
        // PDBGMChangeAccountIDNoti.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMCHANGEACCOUNTID), new PDBGMChangeAccountIDReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMCHANGEACCOUNTID), new Message<PDBGMChangeAccountIDResp>());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_GMCHANGEACCOUNTID), new Message<PDBGMChangeAccountIDNoti>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMBINDACCOUNTID), new PDBGMBindAccountIDReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMBINDACCOUNTID), new Message<PDBGMBindAccountIDResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMSETROLESKILL), new PDBGMSetRoleSkillReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMSETROLESKILL), new Message<PDBGMSetRoleSkillResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GMSETITEMUNIT), new PDBGMSetItemUnitReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GMSETITEMUNIT), new Message<PDBGMSetItemUnitResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETWORLDPRIZE), new PDBGetWorldPrizeReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETWORLDPRIZE), new Message<PDBGetWorldPrizeResp>());
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_CHECKITEMINFO), new PDBCheckItemInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_CHECKITEMINFO), new Message<PDBCheckItemInfoResp>());
        // VERSIONUPDATE is a callback-only id placed after the CHECKITEMINFO pair, whose name it
        // does not share. It is the last of the 22 notifications.
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_VERSIONUPDATE), new Message<PDBVersionUpdateNoti>());
        // This is the last pair in init. A new message is added in the same shape: a REQ line with
        // a request instance, then a RESP line with Message<T>. A request that also has a
        // notification adds three lines, as ASKFOR does, raising the total from 200 calls to 203.
        // A NOTI id is converted with Convert.ToUInt16 like any other, so it too must fit in
        // 0..65535 or init throws at that line.
        MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETQQINFO), new PDBGetQQInfoReq());
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_GETQQINFO), new Message<PDBGetQQInfoResp>());
    }
}
