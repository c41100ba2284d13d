/*
 * Registers the activity-server message ids listed here with MessageMap, pairing each id with a
 * freshly created RALSAVO message object, all from the single static init method. Each id is a
 * RALSAVO.MSGID_ACTIVITYSERVER member narrowed to a 16-bit value with Convert.ToUInt16 before it
 * is passed on. Ids whose names carry REQ go through RegisterReqMessage with a bare body object.
 * Ids carrying RESP or NOTI go through RegisterCallBackMessage with the body wrapped in
 * Message<T>. The class holds no state and reads nothing back, so its only effect is this sequence
 * of calls, and nothing from the list reaches MessageMap until init has run.
 */
using System;

public class MsgRegist_activityserver
{
	/// <summary>
	/// Static and parameterless, so any caller can run it at any time. It keeps no flag of its own,
	/// so a second call repeats every registration with new objects. Whether a repeated id replaces
	/// the earlier entry, is ignored or fails is decided inside MessageMap, not here.
	/// </summary>
	public static void init()
	{
		// Convert.ToUInt16 on an enum member goes through its IConvertible conversion. A member
		// whose value lies outside 0..65535 throws OverflowException at registration time rather
		// than being truncated. A member of value 300, for example, arrives as the ushort 300.
		// Each line creates its own instance, so no two ids share an object from this method.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETACTINFO), new RALSAVO.ACSGetActInfoReq());
		// Callbacks are registered as a generic Message<T> wrapper around the body type, while
		// requests above are registered as the bare RALSAVO object; the two families are kept apart
		// and must not be swapped when adding a new pair.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETACTINFO), new Message<RALSAVO.ACSGetActInfoResp>());
		// A NOTI id has no request of its own. Here it joins the GETACTINFO request and reply as a
		// third registration, so a single feature can contribute one, two or three ids to the map.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTINFO), new Message<RALSAVO.ACSActInfoNoti>());
		// From here the list runs feature by feature, usually a REQ line followed by its RESP
		// line. The id and the type on each line are tied together only by what is written. Any
		// enum member compiles alongside any RALSAVO type, so a RESP id paired with the wrong Resp
		// class is not caught by the compiler.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RECVPRIZE), new RALSAVO.ACSRecvPrizeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RECVPRIZE), new Message<RALSAVO.ACSRecvPrizeResp>());
		// RAFFLE contributes the full trio of request, reply and notification, the same shape used
		// by ACTION, ACTDATA and ACTRECORD below.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RAFFLE), new RALSAVO.ACSRaffleReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RAFFLE), new Message<RALSAVO.ACSRaffleResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_RAFFLE), new Message<RALSAVO.ACSRaffleNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTION), new RALSAVO.ACSActionReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTION), new Message<RALSAVO.ACSActionResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTION), new Message<RALSAVO.ACSActionNoti>());
		// ACTITEM has only a request and a reply; no NOTI id is registered for it in this method.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTITEM), new RALSAVO.ACSActItemReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTITEM), new Message<RALSAVO.ACSActItemResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTDATA), new RALSAVO.ACSActDataReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTDATA), new Message<RALSAVO.ACSActDataResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTDATA), new Message<RALSAVO.ACSActDataNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTRECORD), new RALSAVO.ACSActRecordReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTRECORD), new Message<RALSAVO.ACSActRecordResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTRECORD), new Message<RALSAVO.ACSActRecordNoti>());
		// REGETACT is registered as a callback with no REQ counterpart anywhere in this method. It
		// is the first of the ids that appear only on the callback side.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_REGETACT), new Message<RALSAVO.ACSReGetActNoti>());
		// CDKEY, GETSIGNINFO, SIGN and GETACTIVEVALUE follow as plain request/reply pairs, two
		// calls each.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_CDKEY), new RALSAVO.ACSCDKeyReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_CDKEY), new Message<RALSAVO.ACSCDKeyResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETSIGNINFO), new RALSAVO.ACSGetSignInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETSIGNINFO), new Message<RALSAVO.ACSGetSignInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SIGN), new RALSAVO.ACSSignReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_SIGN), new Message<RALSAVO.ACSSignResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETACTIVEVALUE), new RALSAVO.ACSGetActiveValueReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETACTIVEVALUE), new Message<RALSAVO.ACSGetActiveValueResp>());
		// GETACTIVITYINFO is a separate id family from GETACTINFO at the top of the method. Both
		// have Req, Resp and Noti types with near-identical names, so check both the enum member
		// and the type when editing either one.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETACTIVITYINFO), new RALSAVO.ACSGetActivityInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETACTIVITYINFO), new Message<RALSAVO.ACSGetActivityInfoResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_GETACTIVITYINFO), new Message<RALSAVO.ACSGetActivityInfoNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETPRIZE), new RALSAVO.ACSGetPrizeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETPRIZE), new Message<RALSAVO.ACSGetPrizeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTACTION), new RALSAVO.ACSActActionReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTACTION), new Message<RALSAVO.ACSActActionResp>());
		// GETSPECIALACTINFO registers a trio, and SPECIALACTION after it registers only a request
		// and a reply.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETSPECIALACTINFO), new RALSAVO.ACSGetSpecialActInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETSPECIALACTINFO), new Message<RALSAVO.ACSGetSpecialActInfoResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_GETSPECIALACTINFO), new Message<RALSAVO.ACSGetSpecialActInfoNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SPECIALACTION), new RALSAVO.ACSSpecialActionReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_SPECIALACTION), new Message<RALSAVO.ACSSpecialActionResp>());
		// ACTFOROTHERSERVER is the second callback-only id here. Like REGETACT, no request is
		// registered for it.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTFOROTHERSERVER), new Message<RALSAVO.ACSActForOtherServerNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETGUILDACTINFO), new RALSAVO.ACSGetGuildActInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETGUILDACTINFO), new Message<RALSAVO.ACSGetGuildActInfoResp>());
		// The three invite-code features through GETMYINVITELIST are independent request/reply
		// pairs, each with its own Req and Resp types.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GENERATEINVITECODE), new RALSAVO.ACSGenerateInviteCodeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GENERATEINVITECODE), new Message<RALSAVO.ACSGenerateInviteCodeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_BINDINVITECODE), new RALSAVO.ACSBindInviteCodeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_BINDINVITECODE), new Message<RALSAVO.ACSBindInviteCodeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETMYINVITELIST), new RALSAVO.ACSGetMyInviteListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETMYINVITELIST), new Message<RALSAVO.ACSGetMyInviteListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETPOINTONLINEACT), new RALSAVO.ACSGetPointOnlineActReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETPOINTONLINEACT), new Message<RALSAVO.ACSGetPointOnlineActResp>());
		// The two consume-rank ids are separate pairs. The activity query and the prize request do
		// not share types.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETCONSUMERANKACT), new RALSAVO.ACSGetConsumeRankActReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETCONSUMERANKACT), new Message<RALSAVO.ACSGetConsumeRankActResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETCONSUMERANKPRIZE), new RALSAVO.ACSGetConsumeRankPrizeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETCONSUMERANKPRIZE), new Message<RALSAVO.ACSGetConsumeRankPrizeResp>());
		// GMPRIZEMAIL is registered exactly like the others. This method makes no distinction
		// between kinds of request beyond the REQ/RESP/NOTI split.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GMPRIZEMAIL), new RALSAVO.ACSGmPrizeMailReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GMPRIZEMAIL), new Message<RALSAVO.ACSGmPrizeMailResp>());
		// The raffle pairs from here through GETRAFFLERECORD use ids distinct from the REQ_RAFFLE
		// trio near the top. None of them registers a NOTI.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRAFFLEFRAMEINFO), new RALSAVO.ACSGetRaffleFrameInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRAFFLEFRAMEINFO), new Message<RALSAVO.ACSGetRaffleFrameInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRAFFLEINFO), new RALSAVO.ACSGetRaffleInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRAFFLEINFO), new Message<RALSAVO.ACSGetRaffleInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRAFFLEPRIZE), new RALSAVO.ACSGetRafflePrizeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRAFFLEPRIZE), new Message<RALSAVO.ACSGetRafflePrizeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RAFFLEOPERATE), new RALSAVO.ACSRaffleOperateReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RAFFLEOPERATE), new Message<RALSAVO.ACSRaffleOperateResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRAFFLERECORD), new RALSAVO.ACSGetRaffleRecordReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRAFFLERECORD), new Message<RALSAVO.ACSGetRaffleRecordResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETKIKIMAP), new RALSAVO.ACSGetKiKiMapReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETKIKIMAP), new Message<RALSAVO.ACSGetKiKiMapResp>());
		// For KIKIOPERATE the NOTI is registered before the RESP, the reverse of the order used by
		// every other trio in this list. Keep that in mind when comparing blocks line by line.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_KIKIOPERATE), new RALSAVO.ACSKiKiOperateReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_KIKIOPERATE), new Message<RALSAVO.ACSKiKiOperateNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_KIKIOPERATE), new Message<RALSAVO.ACSKiKiOperateResp>());
		// EXCHANGE and WISHSTAR are plain request/reply pairs.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_EXCHANGE), new RALSAVO.ACSExchangeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_EXCHANGE), new Message<RALSAVO.ACSExchangeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_WISHSTAR), new RALSAVO.ACSWishStarReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_WISHSTAR), new Message<RALSAVO.ACSWishStarResp>());
		// The enum member and the type names are spelled as they stand, and any new entry must use
		// them exactly as defined in RALSAVO or it will not compile.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_FACKBOOKINVITEFRIEND), new RALSAVO.ACSFackbookInviteFriendReq());
		// The reply id uses the same spelling as the request on the line above. Both must be
		// changed together if that enum member is ever renamed.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_FACKBOOKINVITEFRIEND), new Message<RALSAVO.ACSFackbookInviteFriendResp>());
		// GETPLAYERCARDSTATE, VOTESTARS and CLICKSCREEN follow as plain request/reply pairs.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETPLAYERCARDSTATE), new RALSAVO.ACSGetPlayerCardStateReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETPLAYERCARDSTATE), new Message<RALSAVO.ACSGetPlayerCardStateResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_VOTESTARS), new RALSAVO.ACSVoteStarsReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_VOTESTARS), new Message<RALSAVO.ACSVoteStarsResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_CLICKSCREEN), new RALSAVO.ACSClickScreenReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_CLICKSCREEN), new Message<RALSAVO.ACSClickScreenResp>());
		// ACHIEVEMENTINFO registers a trio. ACHIEVEMENTPRIZE and SETACHIEVEMENT after it are
		// separate pairs with their own types.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACHIEVEMENTINFO), new RALSAVO.ACSAchievementInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACHIEVEMENTINFO), new Message<RALSAVO.ACSAchievementInfoResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACHIEVEMENTINFO), new Message<RALSAVO.ACSAchievementInfoNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACHIEVEMENTPRIZE), new RALSAVO.ACSAchievementPrizeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACHIEVEMENTPRIZE), new Message<RALSAVO.ACSAchievementPrizeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SETACHIEVEMENT), new RALSAVO.ACSSetAchievementReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_SETACHIEVEMENT), new Message<RALSAVO.ACSSetAchievementResp>());
		// This pair follows the plain REQ/RESP shape. Nothing besides the names sets it apart from
		// its neighbours.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_VIETNAMFACEBOOKACT), new RALSAVO.ACSVietnamFacebookActReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_VIETNAMFACEBOOKACT), new Message<RALSAVO.ACSVietnamFacebookActResp>());
		// RAFFLELUCKYSCORE is another raffle-related id kept apart from both the REQ_RAFFLE trio
		// and the raffle pairs above.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RAFFLELUCKYSCORE), new RALSAVO.ACSRaffleLuckyScoreReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RAFFLELUCKYSCORE), new Message<RALSAVO.ACSRaffleLuckyScoreResp>());
		// USUALACT registers the full trio of request, reply and notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_USUALACT), new RALSAVO.ACSUsualActReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_USUALACT), new Message<RALSAVO.ACSUsualActResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_USUALACT), new Message<RALSAVO.ACSUsualActNoti>());
		// NYUANPAY also registers a trio, with the NOTI last as in most other trios.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_NYUANPAY), new RALSAVO.ACSNYuanPayReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_NYUANPAY), new Message<RALSAVO.ACSNYuanPayResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_NYUANPAY), new Message<RALSAVO.ACSNYuanPayNoti>());
		// HUNTTREASURE is a single request/reply pair.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_HUNTTREASURE), new RALSAVO.ACSHuntTreasureReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_HUNTTREASURE), new Message<RALSAVO.ACSHuntTreasureResp>());
		// The two DREAMAUTUMN ids, one for the info query and one for receiving the reward, are
		// separate pairs with distinct types.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETDREAMAUTUMNREWARDINFO), new RALSAVO.ACSGetDreamAutumnRewardInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETDREAMAUTUMNREWARDINFO), new Message<RALSAVO.ACSGetDreamAutumnRewardInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RECEIVEDREAMAUTUMNREWARD), new RALSAVO.ACSReceiveDreamAutumnRewardReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RECEIVEDREAMAUTUMNREWARD), new Message<RALSAVO.ACSReceiveDreamAutumnRewardResp>());
		// The recharge-turntable feature spans three request/reply pairs followed by one
		// notification. Each pair carries its own Req and Resp class.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRECHARGETURNTABLEINFO), new RALSAVO.ACSGetRechargeTurntableInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRECHARGETURNTABLEINFO), new Message<RALSAVO.ACSGetRechargeTurntableInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRECHARGETURNTABLEAWARDSITUATION), new RALSAVO.ACSGetRechargeTurntableAwardSituationReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRECHARGETURNTABLEAWARDSITUATION), new Message<RALSAVO.ACSGetRechargeTurntableAwardSituationResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RECEIVERECHARGETURNTABLEREWARD), new RALSAVO.ACSReceiveRechargeTurntableRewardReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RECEIVERECHARGETURNTABLEREWARD), new Message<RALSAVO.ACSReceiveRechargeTurntableRewardResp>());
		// The last registration is a NOTI whose id differs from the three pairs above it, and no
		// request of that name is registered. A new feature appended after it keeps the same
		// pattern: RegisterReqMessage with the bare Req object, then RegisterCallBackMessage with
		// Message<T> around each Resp or Noti.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_RECHARGETURNTABLEINFO), new Message<RALSAVO.ACSRechargeTurntableInfoNoti>());
	}
}
