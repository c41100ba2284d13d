/*
 * Fetches leaderboard data from the server and hands it to the view supplied by BaseProxy.
 * getRankReq routes each request by tab, mode and rank type to one request coroutine. Friend
 * requests send every friend's ID plus the player's own ID, while self requests send only the own
 * ID. Paged rank responses go through RASGetRankResp or RASGetAllRankResp, which show the server's
 * error text and stop on a failing nErrorCode; the per-role lover, guild and role requests pass
 * responses to the view without that check. Helpers map menu indexes to rank types and rank types
 * to localized titles.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using RALSAVO;

/// <summary>
/// RankProxy
/// 排行榜
/// </summary>
public class RankProxy : BaseProxy<IRankProxy> {

    //查看的玩家ID
    public static long lastID = 0;

    /// <summary>
    /// 排行榜的Tab页顶部切换
    /// </summary>
    public enum RankTabIndex
    {
        /// <summary>
        /// 单项排行
        /// </summary>
        Single = 1,

        /// <summary>
        /// 总排行
        /// </summary>
        All = 2,

        /// <summary>
        /// 好友排行
        /// </summary>
        Friend = 3
    }

    protected override void Awake()
    {
        base.Awake();
    }

    public static void ShowRankPanel()
    {
        // Returns without opening anything when CheckAndLoadPackage reports the UI package is not
        // ready.
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
        {
            return;
        }
        // The panel is opened by whatever handles showRankPanel, not here.
        Singleton<EventManager>.instance.DispatchEvent(Singleton<EventManager>.instance.showRankPanel);
    }

    public void getRankReq(int mode, RankType type, int page, RankTabIndex index){
        if (index == RankTabIndex.Single)
        {
            // On the single tab, mode 2 sends the consumption rank through the paged request, and
            // asks only for the player's own entry for other types. With mode 2 and
            // RANK_TYPE_LOVE, for example, it goes to getSelfLoverRankReq.
            if (mode == 2)
            {
                if (type == RankType.RANK_TYPE_TOP_COMSUMES)
                {
                    StartCoroutine(getSingleRankReq(mode, type, page));       
                }
                else if (type == RankType.RANK_TYPE_LOVE)
                { 
                    StartCoroutine(getSelfLoverRankReq(type)); 
                }
                else if (type == RankType.RANK_TYPE_GUILD)
                { 
                    StartCoroutine(getSelfGuildRankReq(type));
                }
                else{ 
                    StartCoroutine(getSelfRoleRankReq(type));
                }
            }
            else
            {
                StartCoroutine(getSingleRankReq(mode, type, page));
            }
        }
        else if (index == RankTabIndex.All)
        {
            // The all tab sends every type through the same paged request.
            StartCoroutine(getAllRankReq(mode, type, page));
        }
        else if (index == RankTabIndex.Friend)
        {
            // The friend tab ignores mode and page, and picks the request by type alone; an index
            // that is none of the three tabs starts no request.
            if (type == RankType.RANK_TYPE_LOVE){
                StartCoroutine(getFriendLoverRankReq2(type));
            }else if (type == RankType.RANK_TYPE_GUILD) {
                StartCoroutine(getFriendGuildRankReq2(type));
            }else{
                StartCoroutine(getFriendsRankReq2(type));
            }
        }
    }

    //请求好友排行榜
    IEnumerator getFriendsRankReq(int mode, RankType type, int page)
    {
	    var friendList = SingletonMonoBehaviour<FriendManager>.instance.GetAllFriends();
        RASGetRankReq req = new RASGetRankReq();
        req.mode = mode;
        req.rankType = type;
        req.pageID = page;
        // IDs are added to the request's own optionArr list, with every friend first and the
        // player's own ID last.
        List<long> list = req.optionArr;
	    foreach(var friend in friendList){
		    list.Add(friend.friendShip.friendID);
        }
        list.Add(SingletonMonoBehaviour<RoleManager>.instance.RoleId);

        WaitForResp<RASGetRankReq, RASGetRankResp> net = new WaitForResp<RASGetRankReq, RASGetRankResp>(req);
        yield return StartCoroutine(net);
        // A transport error is dropped silently here; only responses that arrive are checked for
        // nErrorCode in RASGetRankResp.
        if (!net.error.HasValue)
        {
		    RASGetRankResp(net.resp);
	    }
    }

    //请求自己的单身排行
    IEnumerator getSelfLoverRankReq(RankType type)
    { 
        RLSGetLoverRankInfoReq req = new RLSGetLoverRankInfoReq();
        req.rankType = type;
        // Only the player's own role ID is sent, so the view gets just the player's own lover-rank
        // entry.
        req.arrRoleID.Add(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
        
        WaitForResp<RLSGetLoverRankInfoReq, RLSGetLoverRankInfoResp> net = new WaitForResp<RLSGetLoverRankInfoReq, RLSGetLoverRankInfoResp>(req);
        yield return StartCoroutine(net);
        if (!net.error.HasValue)
        { 
            view.getSelfRankResp_Lover(type, net.resp);
        }
    }

    //请求自己的工会排行
    IEnumerator getSelfGuildRankReq(RankType type)
    { 
        RLSGetGuildRankInfoReq req = new RLSGetGuildRankInfoReq();
        req.rankType = type;
        // The guild request also carries just the player's role ID, not a guild ID.
        req.arrRoleID.Add(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
        
        WaitForResp<RLSGetGuildRankInfoReq, RLSGetGuildRankInfoResp> net = new WaitForResp<RLSGetGuildRankInfoReq, RLSGetGuildRankInfoResp>(req);
        yield return StartCoroutine(net);
        if (!net.error.HasValue)
        { 
            view.getSelfRankResp_Guild(type, net.resp);
        }
    }

    //请求自己的人物属性排行
    IEnumerator getSelfRoleRankReq(RankType type)
    { 
        PDBGetRoleRankInfoReq req = new PDBGetRoleRankInfoReq();
        req.rankType = type;
        req.arrRoleID.Add(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
        
        WaitForResp<PDBGetRoleRankInfoReq, PDBGetRoleRankInfoResp> net = new WaitForResp<PDBGetRoleRankInfoReq, PDBGetRoleRankInfoResp>(req);
        yield return StartCoroutine(net);
        if (!net.error.HasValue)
        { 
            // The response goes to the view without an nErrorCode check, unlike the paged rank
            // requests.
            view.getSelfRankResp_Role(type, net.resp);
        }
    }


    
    //请求好友的人物属性排行
    IEnumerator getFriendsRankReq2(RankType type)
    { 
        // Every friend's ID plus the player's own ID is sent, so a player with no friends sends
        // only their own ID.
        var friendList = SingletonMonoBehaviour<FriendManager>.instance.GetAllFriends();
        PDBGetRoleRankInfoReq req = new PDBGetRoleRankInfoReq();
        req.rankType = type;
        foreach(var friend in friendList){
            req.arrRoleID.Add(friend.friendShip.friendID);
        }
        req.arrRoleID.Add(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
        
        WaitForResp<PDBGetRoleRankInfoReq, PDBGetRoleRankInfoResp> net = new WaitForResp<PDBGetRoleRankInfoReq, PDBGetRoleRankInfoResp>(req);
        yield return StartCoroutine(net);
        if (!net.error.HasValue)
        { 
            view.getFriendRankResp_Role(type, net.resp);
        }
    }

    //请求好友的单身排行
    IEnumerator getFriendLoverRankReq2(RankType type)
    { 
        var friendList = SingletonMonoBehaviour<FriendManager>.instance.GetAllFriends();
        RLSGetLoverRankInfoReq req = new RLSGetLoverRankInfoReq();
        req.rankType = type;
        foreach(var friend in friendList){
            req.arrRoleID.Add(friend.friendShip.friendID);
        }
        req.arrRoleID.Add(SingletonMonoBehaviour<RoleManager>.instance.RoleId);

        WaitForResp<RLSGetLoverRankInfoReq, RLSGetLoverRankInfoResp> net = new WaitForResp<RLSGetLoverRankInfoReq, RLSGetLoverRankInfoResp>(req);
        yield return StartCoroutine(net);
        if (!net.error.HasValue)
        {
            view.getFriendRankResp_Lover(type, net.resp);
        }
    }

    //请求好友的工会排行
    IEnumerator getFriendGuildRankReq2(RankType type)
    { 
        var friendList = SingletonMonoBehaviour<FriendManager>.instance.GetAllFriends();        
        RLSGetGuildRankInfoReq req = new RLSGetGuildRankInfoReq();
        req.rankType = type;
        foreach(var friend in friendList){
            req.arrRoleID.Add(friend.friendShip.friendID);
        }
        req.arrRoleID.Add(SingletonMonoBehaviour<RoleManager>.instance.RoleId);

        WaitForResp<RLSGetGuildRankInfoReq, RLSGetGuildRankInfoResp> net = new WaitForResp<RLSGetGuildRankInfoReq, RLSGetGuildRankInfoResp>(req);
        yield return StartCoroutine(net);
        if (!net.error.HasValue)
        {
            view.getFriendRankResp_Guild(type, net.resp);
        }
    }

    //请求单项排行
    IEnumerator getSingleRankReq(int mode, RankType type, int page)
    {
        // The request is built inline with mode, type and page; with mode 2 this path serves only
        // the consumption rank.
        WaitForResp<RASGetRankReq, RASGetRankResp> net = new WaitForResp<RASGetRankReq, RASGetRankResp>(new RASGetRankReq()
		{
		    mode = mode,
            rankType = type,
		    pageID = page
		});
	    yield return StartCoroutine(net);
	    if (!net.error.HasValue)
	    {
		    RASGetRankResp(net.resp);
	    }
    }

    public void RASGetRankResp(RASGetRankResp resp)
    {
        // On failure the player sees NetworkManager's text for the code, and the view is not
        // updated.
        if (resp.nErrorCode != (int)ErrorCode.RET_SUCCESS)
        {
            Singleton<MessageBoxManager>.instance.ShowMessageBox(SingletonBehaviour<NetworkManager>.instance.GetErrorMessage(resp.nErrorCode));
            return;
        }
        view.getRankResp(resp);
    }

    //请求总排行
    public IEnumerator getAllRankReq(int mode, RankType type, int page)
    {
        WaitForResp<RASGetAllRankReq, RASGetAllRankResp> net = new WaitForResp<RASGetAllRankReq, RASGetAllRankResp>(new RASGetAllRankReq()
        {
            mode = mode,
            rankType = type,
            pageID = page
        });
        yield return StartCoroutine(net);
        if (!net.error.HasValue)
        {
            RASGetAllRankResp(net.resp);
        }
    }

    public void RASGetAllRankResp(RASGetAllRankResp resp)
    {
        // Same error handling as RASGetRankResp, but for the all-rank response.
        if (resp.nErrorCode != (int)ErrorCode.RET_SUCCESS)
        {
            Singleton<MessageBoxManager>.instance.ShowMessageBox(SingletonBehaviour<NetworkManager>.instance.GetErrorMessage(resp.nErrorCode));
            return;
        }
        view.getRankAllResp(resp);
    }

    public RankType getRankTypeByMenuIndex(int index)
    {
        // Index 0 and any unlisted index fall back to RANK_TYPE_TOP_COMSUMES, which is a different
        // member from RANK_TOP_COMSUMES returned for index 1; index 9, for example, gives
        // RANK_TYPE_TOP_COMSUMES.
        var rankType = RankType.RANK_TYPE_TOP_COMSUMES;
        switch (index)
        {
            case 3:
                rankType = RankType.RANK_ROLE_LEVEL;
                break;
            case 1:
                rankType = RankType.RANK_TOP_COMSUMES;
                break;
            case 2:
                rankType = RankType.RANK_TOP_LOGIN;
                break;
            case 4:
                rankType = RankType.RANK_TYPE_GUILD;
                break;
            case 5:
                rankType = RankType.RANK_TYPE_HORNSCORE;
                break;
            case 6:
                rankType = RankType.RANK_TYPE_LOVE;
                break;
            case 8:
                rankType = RankType.RANK_TYPE_CHARM;
                break;
            case 7:
                rankType = RankType.RANK_TYPE_SUIT;
                break;
        }
        return rankType;
    }

    //得到排行榜排行示例名称
    public string getRankNameType(RankType type)
    {
        // Types without a case, such as RANK_TYPE_CHARM, pass string.Empty to LanguageManager.Get;
        // RANK_TOP_LOGIN maps to the "TodayConsumeRank" key.
        var name = string.Empty;
        switch (type)
        {
            case RankType.RANK_ROLE_LEVEL:
                name = "LevelRank";
                break;
            case RankType.RANK_TOP_COMSUMES:
                name = "AllConsumeRank";
                break;
            case RankType.RANK_TOP_LOGIN:
                name = "TodayConsumeRank";
                break;
            case RankType.RANK_TYPE_GUILD:
                name = "GuildRank";
                break;
            case RankType.RANK_TYPE_HORNSCORE:
                name = "HornScoreRank";
                break;
            case RankType.RANK_TYPE_LOVE:
                name = "LoverRank";
                break;
            case RankType.RANK_TYPE_SUIT:
                name = "ClothRank";
                break;
            case RankType.RANK_TYPE_CHALLENGE:
                name = "ChallengeRank";
                break;

        }
        // The key is looked up through LanguageManager, so the shown title comes from its table
        // and not from the key text.
        return LanguageManager.Get(name);
    }

    
}
