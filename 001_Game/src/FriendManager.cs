/*
 * Keeps the client's picture of the player's social ties (friends, bottle friends, recent
 * playmates, blacklist entries and the single lover) and runs the requests and incoming messages
 * that change it. Each relation object sits both in the ordered relations list and in relationDic
 * keyed by role id; AddRelationVO, DeleteRelationVO and Clear are the only code here that changes
 * the two, and the first two also fire OnAddRelationAction and OnRemoveRelationAction. Requests go
 * out as WaitForResp coroutines, and the response or notification handlers update the stored
 * objects before calling listener lists such as OnFriendShipChangedAction and
 * OnLoverInfoChangedAction. Friend lists arrive in two steps: ids first create relation objects
 * with no friendShip, then one batched RLSGetFriendInfoReq fills them in. Gift notifications are
 * queued in m_GiftTimes and shown one after another by a single PlayGiftEffect coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;
using RALSAVO;
using SLua;
using LitJson;
using Pathfinding.Util;

/// <summary>
/// One queued gift effect: the effect type handed to EffectManager.PlayEffect, how long
/// PlayGiftEffect waits before the next one, and the text shown with it.
/// </summary>
public class GiftTime
{
    public int animationType;
	/// <summary>
	/// Seconds, because PlayGiftEffect passes it straight to WaitForSeconds before dropping this
	/// entry from the queue.
	/// </summary>
	public int time;
    /// <summary>
    /// Already formatted with sender, receiver and quantity when RLSSendGiftToFriendNoti builds it;
    /// PlayGiftEffect escapes it before placing it in a script string.
    /// </summary>
    public string desc;
}

/// <summary>
/// Exposed to Lua through SLua's CustomLuaClass attribute; other code reaches the single instance
/// via SingletonMonoBehaviour&lt;FriendManager&gt;.instance, which several methods here also use on
/// themselves.
/// </summary>
[CustomLuaClass]
public class FriendManager : NetSingletonMonoBehaviour<FriendManager>
{
    /// <summary>
    /// True while a PlayGiftEffect coroutine is draining m_GiftTimes; new gifts are only queued
    /// then, so a second player coroutine never starts alongside the first.
    /// </summary>
    private bool m_playFlag;
    /// <summary>
    /// FIFO of pending gift effects; PlayGiftEffect plays index 0 and removes it only after its
    /// wait, so the entry on screen stays at the head.
    /// </summary>
    List<GiftTime> m_GiftTimes = new List<GiftTime>();

	/// <summary>
	/// The two item ids treated as confession cards: GiveGiftToFriend(uint,int) sends them through
	/// the confession hint instead of the gift request.
	/// </summary>
	public static uint NormalConfessionCardId  = 200;
	public static uint LuxuryConfessionCardId  = 202;

    /// <summary>
    /// ShowConfession refuses a friend whose friendShip.intimacyLevel is below this value, e.g.
    /// level 1 is refused and level 2 passes.
    /// </summary>
    public static int ConfessionIntimacyLevel = 2;
    public static int WeddingLoveLevel = 2;
    // Whether a friend request pops up its answer box (set on the manager's prefab, which is not here).
    public bool ShowAddFreindApply = true;

    /// <summary>
    /// Set after the first PlayerPrefs read of the show-barrage setting; Clear resets it so the
    /// next read uses the key of whichever role is current.
    /// </summary>
    bool GetWeddingBarrageIsShowInPrefs;
    /// <summary>
    /// Cached copy of the show-barrage setting, valid only while GetWeddingBarrageIsShowInPrefs is
    /// true.
    /// </summary>
    bool MWeddingBarrageIsShow = true;

    /// <summary>
    /// Cached barrage color, valid after a getter read or setter write.
    /// </summary>
    Color MWeddingBarrageColor;
    bool GetWeddingBarrageColorInPrefs;
    /// <summary>
    /// Backing field for LoverInfoLevel, written from RLSGetLoverInfoResp and
    /// RLSUpdateLoverValueNoti.
    /// </summary>
    int loverInfoLevel;

    // callback
    public List<Action> OnRelationLoadAction = new List<Action>();
    /// <summary>
    /// Called with a relation after its friendShip data changes: nickname, intimacy, fresh friend
    /// info or an entry rebuilt after leaving the blacklist.
    /// </summary>
    public List<Action<RelationVO>> OnFriendShipChangedAction = new List<Action<RelationVO>>();

    /// <summary>
    /// Fired by AddRelationVO and DeleteRelationVO for every entry that enters or leaves
    /// relationDic.
    /// </summary>
    public List<Action<RelationVO>> OnAddRelationAction = new List<Action<RelationVO>>();
    public List<Action<RelationVO>> OnRemoveRelationAction = new List<Action<RelationVO>>();

    /// <summary>
    /// Fired once a lover is loaded from RLSGetLoverInfoResp; OnLostLoverAction fires from
    /// BreakLoverVO after lover is set to null.
    /// </summary>
    public List<Action<LoverVO>> OnGetLoverAction = new List<Action<LoverVO>>();
    public List<Action> OnLostLoverAction = new List<Action>();
    public List<Action<LoverVO>> OnLoverInfoChangedAction = new List<Action<LoverVO>>();

    /// <summary>
    /// Fired from RLSWearKeepsakeNoti only when the worn keepsake id actually changes.
    /// </summary>
    public List<Action> OnLoverKeepsakeChangedAction = new List<Action>();

    // relations
    private List<RelationVO> relations = new List<RelationVO>();
    /// <summary>
    /// Index over the relations list by role id. At most one relation per role is kept here; the
    /// list keeps insertion order and both are changed together by AddRelationVO, DeleteRelationVO
    /// and Clear.
    /// </summary>
    private Dictionary<long, RelationVO> relationDic = new Dictionary<long, RelationVO>();

    /// <summary>
    /// Pending incoming friend requests, at most one per adder id; its count drives the friend red
    /// point through CalculateFriendRedPointCount.
    /// </summary>
    private List<AddFriendRecordVO> addFriendRecords = new List<AddFriendRecordVO>();

    /// <summary>
    /// Filled in Awake with two entries, looked up by type through GetNPC.
    /// </summary>
    public List<SystemNPC> SystemNPCs = new List<SystemNPC>();

    public List<FriendVO> LeftFriend = new List<FriendVO>();
    public List<ActRecordInfo> SucLeftFriend = new List<ActRecordInfo>();
    public List<Action> LeftFriendUpdate = new List<Action>();
    public List<Action> SucFriendUpdate = new List<Action>();

    public static string GetConfessionUIPath(uint cardId)
    {
        return UIPath.LoverConfessionPanel + cardId;
    }
    public static string GetLoverConfessionConfirmUIPath(uint cardId)
    {
        return UIPath.LoverConfessionConfirmPanel + cardId;
    }
    /// <summary>
    /// Per-role setting in PlayerPrefs, keyed by a prefix plus the current role id and stored as an
    /// int from NGUIMath.ColorToInt. When the key is absent the getter yields white.
    /// GetWeddingBarrageColorInPrefs is set only by the setter, so until a color is set the getter
    /// reads PlayerPrefs on every call.
    /// </summary>
    public Color WeddingBarrageColor
    {
        get
        {
            if (!GetWeddingBarrageColorInPrefs)
            {
                string key = string.Format("FriendManager_WeddingBarrageColor_" + SingletonMonoBehaviour<RoleManager>.instance.RoleId);
                if (PlayerPrefs.HasKey(key))
                {
                    MWeddingBarrageColor = NGUIMath.IntToColor(PlayerPrefs.GetInt(key));
                }
                else
                {
                    MWeddingBarrageColor = Color.white;
                }
            }
            return MWeddingBarrageColor;
        }
        set
        {
            // Writes to PlayerPrefs only when the value differs from the cached field, so repeated
            // sets of the same color cost nothing.
            if (MWeddingBarrageColor != value)
            {
                MWeddingBarrageColor = value;
                string key = string.Format("FriendManager_WeddingBarrageColor_" + SingletonMonoBehaviour<RoleManager>.instance.RoleId);
                PlayerPrefs.SetInt(key, NGUIMath.ColorToInt(value));
                GetWeddingBarrageColorInPrefs = true;
            }
        }
    }
    /// <summary>
    /// Per-role on/off setting stored as 1 or 0; a role with no saved key reads as shown because
    /// the default passed to GetInt is 1. After the first read the cached value is used until
    /// Clear.
    /// </summary>
    public bool WeddingBarrageIsShow
    {
        get
        {
            if (!GetWeddingBarrageIsShowInPrefs)
            {
                string key = string.Format("FriendManager_WeddingBarrageIsShow_" + SingletonMonoBehaviour<RoleManager>.instance.RoleId);
                MWeddingBarrageIsShow = PlayerPrefs.GetInt(key, 1) == 1;
                GetWeddingBarrageIsShowInPrefs = true;
            }
            return MWeddingBarrageIsShow;
        }
        set
        {
            if (MWeddingBarrageIsShow != value)
            {
                MWeddingBarrageIsShow = value;
                string key = string.Format("FriendManager_WeddingBarrageIsShow_" + SingletonMonoBehaviour<RoleManager>.instance.RoleId);
                PlayerPrefs.SetInt(key, value ? 1 : 0);
                GetWeddingBarrageIsShowInPrefs = true;
            }
        }
    }

    /// <summary>
    /// True only with a loaded lover and loverInfo, and then if a keepsake is worn or has a level,
    /// or the player's VIP level gives a nonzero PatternOfLove value; without a lover the VIP
    /// benefit alone is not enough.
    /// </summary>
    public bool IsOpenLoveToken
    {
        get
        {
            if (lover == null) return false;
            if (lover.loverInfo == null) return false;

            if (lover.loverInfo.curKeepsakeID != 0 || lover.loverInfo.nKeepsakeLevel != 0) return true;

            if (VIPReader.GetVipValue(VIPConfigType.PatternOfLove, SingletonMonoBehaviour<RoleManager>.instance.RoleVipLevel) != 0) return true;


            return false;
        }
    }

    /// <summary>
    /// Looks up a preset barrage text by index, e.g. index 3 uses the string table key
    /// "QuickBarrage3"; returns null when the table has no such key so callers can fall back to
    /// their own text.
    /// </summary>
    public string GetQuickBarrageMessage(int index)
    {
        string key = "QuickBarrage" + index;

        if (Singleton<StringTableReader>.instance.HasItem(key))
        {
            return Singleton<StringTableReader>.instance.GetItem(key);
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Returns a new array so callers cannot add or remove pending requests directly.
    /// </summary>
    public AddFriendRecordVO[] AddFriendRecords
    {
        get
        {
            return addFriendRecords.ToArray();
        }
    }

    public int LoverInfoLevel
    {
        get
        {
            return loverInfoLevel;
        }
        set
        {
            loverInfoLevel = value;
        }
    }
    /// <summary>
    /// The current lover or null. RLSGetLoverInfoResp sets it; LoadLover and BreakLoverVO clear it.
    /// </summary>
    public LoverVO lover;
    /// <summary>
    /// Holds the last lover level seen; RLSUpdateLoverValueNoti compares it with LoverInfoLevel to
    /// decide whether to send an unlock notice.
    /// </summary>
    public int curLoverValue;

    /// <summary>
    /// Registers the friend-screen opener and creates the system NPC entries in a fixed order,
    /// SystemMessage then KIKI.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // The menus' friend buttons open the friends screen through this event.
        Singleton<EventManager>.instance.showFriend = () => SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.FriendPanel);

        SystemNPC npc = new SystemNPC();
        npc.npcType = SystemNPC.NPCType.SystemMessage;
        SystemNPCs.Add(npc);

        npc = new SystemNPC();
        npc.npcType = SystemNPC.NPCType.KIKI;
        SystemNPCs.Add(npc);
    }

    /// <summary>
    /// Linear search returning the first NPC with that type, or null if none was registered.
    /// </summary>
    public SystemNPC GetNPC(SystemNPC.NPCType npcType)
    {
        foreach (SystemNPC npc in SystemNPCs)
        {
            if (npc.npcType == npcType)
                return npc;
        }

        return null;
    }

    void Start()
    {
    }

    /// <summary>
    /// Writes through ref into the caller's PlayerPublicInfo, copying only the role id and
    /// nickname.
    /// </summary>
    public static void SetRoleInfo(FriendVO friend, ref PlayerPublicInfo role)
    {
        role.RoleID = friend.RoleId;
        role.Nick = friend.NickName;
    }

    /// <summary>
    /// Sets lover to null before asking, so while waiting and after a failed request the player
    /// reads as having no lover. On success RLSGetLoverInfoResp rebuilds the relation and lover;
    /// the coroutine yields 1 only in that case.
    /// </summary>
    public IEnumerator LoadLover()
    {
        lover = null;

        RLSGetLoverInfoReq getLoverReq = new RLSGetLoverInfoReq();
        getLoverReq.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;

        var net = new WaitForResp<RLSGetLoverInfoReq, RLSGetLoverInfoResp>(getLoverReq);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            RLSGetLoverInfoResp(net.resp);
            yield return 1;
        }
    }
    /// <summary>
    /// Fetches another role's lover info without touching local state; backHandler runs only when
    /// the request succeeds.
    /// </summary>
    public IEnumerator getOtherLoadLover(long roleId, Action<RLSGetLoverInfoResp> backHandler)
    {
        RLSGetLoverInfoReq getLoverReq = new RLSGetLoverInfoReq();
        getLoverReq.roleID = roleId;
        var net = new WaitForResp<RLSGetLoverInfoReq, RLSGetLoverInfoResp>(getLoverReq);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            backHandler(net.resp);
        }
    }

    /// <summary>
    /// Does nothing without a lover or when the text is unchanged, so no request is sent for a
    /// no-op edit.
    /// </summary>
    public void UpdateLoverDeclaration(string newLoverDeclaration)
    {
        if (lover == null)
        {
            return;
        }

        if (lover.LoverDeclaration == newLoverDeclaration)
        {
            return;
        }

        StartCoroutine(UpdateLoverDeclarationNet(newLoverDeclaration));
    }

    /// <summary>
    /// On success nothing is changed here; the stored declaration is updated when
    /// RLSUpdateLoverDeclarationNoti arrives.
    /// </summary>
    IEnumerator UpdateLoverDeclarationNet(string newLoverDeclaration)
    {
        RLSUpdateLoverDeclarationReq req = new RLSUpdateLoverDeclarationReq();
        req.szDeclaration = newLoverDeclaration;
        var net = new WaitForResp<RLSUpdateLoverDeclarationReq, RLSUpdateLoverDeclarationResp>(req, true);
        yield return StartCoroutine(net);

        // 失败恢复原先的值
        if (net.error != null)
        {
            WeakAction.Execute(OnLoverInfoChangedAction, lover);
        }
    }

    /// <summary>
    /// Stores the new declaration only when it differs from the current one, then notifies
    /// listeners and shows the "save_ok" message; a repeated identical text shows nothing.
    /// </summary>
    private void RLSUpdateLoverDeclarationNoti(RLSUpdateLoverDeclarationNoti noti)
    {
        if (lover == null) return;
        if (lover.loverInfo == null) return;
        if (lover.LoverDeclaration != noti.szDeclaration)
        {
            lover.loverInfo.loveDeclaration = noti.szDeclaration;
            WeakAction.Execute(OnLoverInfoChangedAction, lover);

            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("save_ok");
        }
    }

    /// <summary>
    /// FriendType.None leaves the request's friendType unset, so only a specific type narrows the
    /// request. The response is applied through RLSGetFriendListResp; the coroutine yields 1 on
    /// success and 0 on error.
    /// </summary>
    public IEnumerator LoadFriends(FriendType ft = FriendType.None)
    {
        RLSGetFriendListReq req = new RLSGetFriendListReq();
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        if (ft != FriendType.None)
        {
            req.friendType = ft;
        }

        var net = new WaitForResp<RLSGetFriendListReq, RLSGetFriendListResp>(req);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            RLSGetFriendListResp(net.resp);
            // After the list is applied, chat history is cleared for every role that is now on the
            // blacklist.
            for (var i = 0; i < relations.Count; ++i)
            {
                RelationVO relationVo = relations[i];

                if (isBlankList(relationVo.RoleId))
                {
                    SingletonMonoBehaviour<ChatManager>.instance.ClearMessage(relationVo.RoleId);
                }
            }
            yield return 1;
        }
        else
        {
            yield return 0;
        }
    }

    /// <summary>
    /// Drops every relation and forces the show-barrage setting to be read again, which matters
    /// when a different role uses this manager next.
    /// </summary>
    public void Clear()
    {
        GetWeddingBarrageIsShowInPrefs = false;

        relationDic.Clear();
        relations.Clear();
    }

    /// <summary>
    /// Starts the video fetch; playback is launched from the coroutine only if the response carries
    /// a video.
    /// </summary>
    public void LoadWeddingVideo(int weddingId)
    {
        StartCoroutine(GetWeddingVideoNet(weddingId));
    }

    //获取视频
    IEnumerator GetWeddingVideoNet(int weddingId)
    {
        GASGetWeddingVideoReq req = new GASGetWeddingVideoReq();
        req.nWeddingID = weddingId;
        WaitForResp<GASGetWeddingVideoReq, GASGetWeddingVideoResp> net = new WaitForResp<GASGetWeddingVideoReq, GASGetWeddingVideoResp>(req);
        yield return StartCoroutine(net);

        // Nothing happens on error, on a null response or when stVideo is missing.
        if (net.error == null && net.resp != null)
        {
            if (net.resp.stVideo != null)
            {
                WeddingCgGameInfo gameInfo = new WeddingCgGameInfo();
                foreach (var itemId in net.resp.stVideo.arrWeddingItem)
                {
                    // Item ids the local WeddingItemReader does not know are skipped rather than
                    // added as nulls.
                    WeddingItemReader.TInfo item = Singleton<WeddingItemReader>.instance.GetItem((uint)itemId);
                    if (item != null)
                    {
                        gameInfo.weddingItems.Add(item);
                    }
                }
                gameInfo.weddingTime = net.resp.stVideo.nTime;
                List<PlayerPublicInfo> list = new List<PlayerPublicInfo>();
                int i = 0;
                // Players keep their response order; the first one is recorded as groom and the
                // second as bride, and any further players are only added to the list.
                foreach (PlayerVideo player in net.resp.stVideo.arrPlayer)
                {
                    DancePlayerPublicInfo playerPublicInfo = new DancePlayerPublicInfo();
                    playerPublicInfo.Gender = (uint)player.gender;
                    playerPublicInfo.RoleID = player.nRoleID;

                    //新郎新娘信息
                    switch (i)
                    {
                        case 0:
                            gameInfo.GroomRoleId = player.nRoleID;
                            break;
                        case 1:
                            gameInfo.BrideRoleId = player.nRoleID;
                            break;
                    }

                    playerPublicInfo.avatarList.Clear();
                    foreach (int avatarId in player.arrAvatarID)
                    {
                        playerPublicInfo.avatarList.Add((uint)avatarId);
                    }
                    playerPublicInfo.Nick = player.szRoleName;
                    list.Add(playerPublicInfo);
                    i++;
                }
                gameInfo.playerInfos = list.ToArray();

                // Every recorded barrage is converted through GetBarrageData, so preset texts and
                // colors show the same way as in the live ceremony.
                List<BarrageData> barrages = new List<BarrageData>();
                foreach (BarrageInfo barrageInfo in net.resp.stVideo.arrBarrage)
                {
                    BarrageData barrageData = GetBarrageData(barrageInfo);
                    barrages.Add(barrageData);
                }
                gameInfo.Barrages = barrages.ToArray();
                // Marks the game as a replay before handing it to WaitingRoomManager.StartGame.
                gameInfo.isPlayBack = true;                
                SingletonMonoBehaviour<WaitingRoomManager>.instance.StartGame(gameInfo, true);
            }
        }
    }
    /// <summary>
    /// Prefers the preset text for barrageInfo.nID and uses szContent when the preset is missing or
    /// empty; the time tick is copied unchanged.
    /// </summary>
    public static BarrageData GetBarrageData(BarrageInfo barrageInfo)
    {
        BarrageData barrageData = new BarrageData();
        string str = SingletonMonoBehaviour<FriendManager>.instance.GetQuickBarrageMessage(barrageInfo.nID);

        if (string.IsNullOrEmpty(str))
        {
            str = barrageInfo.szContent;
        }

        // Colored barrages are wrapped in a color tag with a six-digit hex color, e.g. white
        // becomes "[t=color:FFFFFF]text[/t]"; without a color the text is used as is.
        if (barrageInfo.nColorSpecified)
        {
            Color color = NGUIMath.IntToColor(barrageInfo.nColor);
            barrageData.message = string.Format("[t=color:{0}]{1}[/t]", NGUIText.EncodeColor24(color), str);
        }
        else
        {
            barrageData.message = str;
        }
        barrageData.time = barrageInfo.nTimeTick;
        return barrageData;
    }

    /// <summary>
    /// Any stored relation allows a rename, not only a FriendVO; a role with no relation gets the
    /// "not_friend" message and no request.
    /// </summary>
    public void SetFriendNickName(long roleId, string newNickName)
    {
        if (HasRelation(roleId) == false)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("not_friend"));
            return;
        }

        StartCoroutine(SetFriendNickNameNet(roleId, newNickName));
    }

    /// <summary>
    /// Returns an empty string when there is no relation for the role.
    /// </summary>
    public string GetFriendNickName(long roleId)
    {
        if (HasRelation(roleId))
            return  GetRelationVO(roleId).NickName;

        return string.Empty;
    }

    /// <summary>
    /// On success the new nickname goes into the relation's friendShip, listeners are told, and
    /// RoleManager receives it so other displays of that role pick it up; a relation without
    /// friendShip is left alone.
    /// </summary>
    IEnumerator SetFriendNickNameNet(long roleId, string newNickName)
    {
        RLSUpdateFriendNickNameReq req = new RLSUpdateFriendNickNameReq();
        req.friendID = roleId;
        req.newNickName = newNickName;
        WaitForResp<RLSUpdateFriendNickNameReq, RLSUpdateFriendNickNameResp> net = new WaitForResp<RLSUpdateFriendNickNameReq, RLSUpdateFriendNickNameResp>(req);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            RelationVO relationVo = GetRelationVO(roleId);
            if (relationVo != null && relationVo.friendShip != null)
            {
                relationVo.friendShip.friendNickName = newNickName;
                WeakAction.Execute(OnFriendShipChangedAction, relationVo);
                SingletonMonoBehaviour<RoleManager>.instance.SetRoleNickName(relationVo.RoleId, newNickName);
            }
        }
    }

    /// <summary>
    /// roleId如果是玩伴，返回该对象。
    /// 如果是好友，新生成玩伴对象并复制好友关系。
    /// 否则拉取角色信息，新生成玩伴对象并加入关系列表
    /// </summary>
    public IEnumerator GetPlaymateVO(long roleId,RefData<PlaymateVO> refData)
    {
        // Every path sets refData.data before finishing, and addTime is stamped with server
        // seconds. An existing playmate is reused and only its addTime moves. A friend yields a
        // new playmate that takes the friend's friendShip but is not stored. Any other role costs
        // a public-info request, and the new playmate is stored with AddRelationVO before roleInfo
        // is assigned, so OnAddRelationAction listeners run while roleInfo is still unset.
        PlaymateVO playmate = null;
        if (isPlayMeta(roleId))
        {
            playmate = GetRelationVO(roleId) as PlaymateVO;
            playmate.addTime = Singleton<TimeManager>.instance.GetServerSeconds();
            refData.data = playmate;
            yield break;
        }

        playmate = new PlaymateVO();
        playmate.addTime = Singleton<TimeManager>.instance.GetServerSeconds();
        playmate.RoleId = roleId;

        //如果是好友,则把好友关系复制过来，但不添加
        if (isFriend(roleId))
        {
            playmate.friendShip = GetFriendVO(roleId).friendShip;
            refData.data = playmate;
            yield break;
        }

        //不是好友，且不是玩伴的人
        RefData<PlayerPublicInfo> getRole = new RefData<PlayerPublicInfo>();
        yield return StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRolePublicInfo(roleId, getRole));
        refData.data = playmate;

        AddRelationVO(playmate);
        playmate.roleInfo = getRole.data;
    }

    /// <summary>
    /// resultAction gets 1 only when the invite request succeeds; it gets 0 when the request fails,
    /// when the chosen role is not a friend, or when the panel is closed.
    /// </summary>
    public void ShowAskForFriend(int stageId,Action<int> resultAction)
    {
        SelectFriendPanel.UIInitData initData = new SelectFriendPanel.UIInitData()
        {
            okLabel = Singleton<StringTableReader>.instance.GetItem("Invite"),
            SingleSelectCallBack = (roleId) =>
            {
                
                //如果存在
                if (isFriend(roleId))
                {
                    //发请求
                    COSFixupMatchReq req = new COSFixupMatchReq();
                    req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
                    req.nID = stageId;
                    req.source = SourceChannel.FixUpMatch;
                    req.arrTarget.Add(roleId);
                    // The request coroutine runs on CoroutineProvider, not on this manager.
                    SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(HelpAskFriendNet(req, resultAction));
                }
                else
                {
                    resultAction(0);
                }
            },
            CloseCallBack = () =>
            {
                resultAction(0);
            }
        };

        UIData<SelectFriendPanel.UIInitData> data = new UIData<SelectFriendPanel.UIInitData>(initData);

        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SelectFriendPanel, data);
    }

    //协助好友请求
    IEnumerator HelpAskFriendNet(COSFixupMatchReq req, Action<int> resultAction)
    {
        // Reports the outcome to resultAction as 1 for success and 0 for any error.
        WaitForResp<COSFixupMatchReq, COSFixupMatchResp> net = new WaitForResp<COSFixupMatchReq, COSFixupMatchResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error == null)
        {
            resultAction(1);
        }
        else
        {
            resultAction(0);
        }
    }

    /// <summary>
    /// 我的婚礼回顾，view出现时向服务器请求数据
    /// </summary>
    public void OpenWeddingRecord(long roleId)
    {
        // Checks run in order: the Wedding module toggle, then having a lover, then the UI package
        // load; the first failure shows its message or simply stops, and the panel opens only if
        // all pass.
        bool canUse = Singleton<ModuleToggleReader>.instance.GetItem("Wedding");
        if (canUse == false)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("YetOpen");
            return;
        }
        if (SingletonMonoBehaviour<FriendManager>.instance.lover == null)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("not_lover");
            return;
        }
        if (SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI) == false)
        {
            return;
        }  
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MyWeddingRecordPanel, new UIData<long>(roleId));
    }

    /// <summary>
    /// 婚礼大厅，Panel出现时向服务器请求数据
    /// </summary>
    public void OpenWeddingHall()
    {
        // Same module and package checks as OpenWeddingRecord, without requiring a lover.
        bool canUse = Singleton<ModuleToggleReader>.instance.GetItem("Wedding");
        if (canUse == false)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("YetOpen");
            return;
        }

        if (SingletonMonoBehaviour<PreLoadManager>.instance.CheckAndLoadPackage(MultiExternalPackage.UI) == false)
        {
            return;
        }

        // An even random number picks the first voice clip and an odd one the second.
        SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect(string.Format("voice/{0}", Util.Random(0, 100) % 2 == 0 ? "jiaofu_01" : "jiaofu_02"));
        
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.WeddingHallPanel);
    }

    /// <summary>
    /// Opens the card selection for a friend. A friend whose friendShip is not yet loaded passes
    /// the intimacy check, because the check only runs when friendShip exists.
    /// </summary>
    public void ShowConfession(long roleId )
    {
        if (isFriend(roleId) == false)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("not_friend"));
            return;
        }
        FriendVO friendSummary =  GetFriendVO(roleId);
        if (friendSummary.friendShip != null && friendSummary.friendShip.intimacyLevel < FriendManager.ConfessionIntimacyLevel)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("IntimacyLevelNotEnough"));
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SelectConfessionPanel, new UIData<long>(roleId));
    }

    /// <summary>
    /// Both this and ShowConfessionConfirm queue a ShowConfessionHint through HintProxy; they
    /// differ in the boolean passed and in whether a message and sender name go with it.
    /// </summary>
    public void ShowConfession(long roleId, uint itemId)
    {
		ShowConfessionHint hint = new ShowConfessionHint(roleId, true, itemId,null,null);
		Singleton<HintProxy>.instance.Register(hint, false);
    }

    public void ShowConfessionConfirm(long roleId,uint itemId,string message,string roleName)
    {
		ShowConfessionHint hint = new ShowConfessionHint(roleId, false, itemId,message,roleName);
		Singleton<HintProxy>.instance.Register(hint, false);
    }

    public void OpenPrivateChat(long roleId)
    {
        SingletonMonoBehaviour<ChatManager>.instance.PrivateChat(roleId);
    }

    /// <summary>
    /// Lists the lover-value items that are either owned or purchasable, sorted by owned count, and
    /// uses the chosen ones on the player's own role. Does nothing without a lover.
    /// </summary>
    public void UseAddLoverValueItems()
    {
        if (lover == null)
        {
            return;
        }
        SelectItemsPanel.UIData uidata = new SelectItemsPanel.UIData();
        uidata.title = "使用";
        List<uint> list = new List<uint>();
        foreach (ItemData item in Singleton<ItemReader>.instance.AttributeHearts)
        {
            // An item is offered when the player holds any of it or when a GoodsData entry exists
            // for it, so unowned items can still be shown if they can be bought.
            bool flag = false;
            if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)item.Id) > 0)
            {
                flag = true;
            }
            GoodsData goodsData = Singleton<GoodsReader>.instance.GetItem(item.Id);
            if (goodsData != null)
            {
                flag = true;
            }
            if (flag)
            {
                list.Add(item.Id);
            }
        }
        // Sorts by owned count descending, e.g. counts 5, 0 and 2 order as 5, 2, 0.
        list.Sort((i1, i2) =>
        {
            return Singleton<ItemProxy>.instance.GetItemCountByItemID((int)i2) - Singleton<ItemProxy>.instance.GetItemCountByItemID((int)i1);
        });
        uidata.itemIdList = list.ToArray();
        uidata.title = Singleton<StringTableReader>.instance.GetItem("send");
        // The selection maps item id to quantity; both become parallel arrays for Req_UseItem, and
        // an empty selection sends nothing.
        uidata.SelectCallBack = (dic) =>
        {
            List<int> list2 = new List<int>();
            List<uint> list3 = new List<uint>();
            if (dic.Count > 0)
            {
                foreach (KeyValuePair<uint, int> kv in dic)
                {
                    list2.Add((int)kv.Key);
                    list3.Add((uint)kv.Value);
                }
                StartCoroutine(Singleton<ItemProxy>.instance.Req_UseItem(SingletonMonoBehaviour<RoleManager>.instance.RoleId, list2.ToArray(), list3.ToArray()));
            }
        };
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SelectItemsPanel, new UIData<SelectItemsPanel.UIData>(uidata));
    }

    /// <summary>
    /// Same item filtering and ordering as UseAddLoverValueItems but over gift items; all chosen
    /// items go to one friend in a single request.
    /// </summary>
    public void GiveGiftToFriend(long roleId)
    {
        if (isFriend(roleId) == false)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("not_friend"));
            return;
        }
        SelectItemsPanel.UIData uidata = new SelectItemsPanel.UIData();
        List<uint> list = new List<uint>();
        foreach (ItemData item in Singleton<ItemReader>.instance.giftItems)
        {
            bool flag = false;
            if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)item.Id) > 0)
            {
                flag = true;
            }
            GoodsData goodsData = Singleton<GoodsReader>.instance.GetItem(item.Id);
            if (goodsData != null)
            {
                flag = true;
            }
            if (flag)
            {
                list.Add(item.Id);
            }
        }
        list.Sort((i1, i2) =>
        {
            return Singleton<ItemProxy>.instance.GetItemCountByItemID((int)i2) - Singleton<ItemProxy>.instance.GetItemCountByItemID((int)i1);
        });
        uidata.itemIdList = list.ToArray();
        uidata.title = Singleton<StringTableReader>.instance.GetItem("send");
        uidata.SelectCallBack = (dic) =>
        {
            // One request carries every chosen item as an ItemBase with id and quantity.
            if (dic.Count > 0)
            {
                RLSSendGiftToFriendReq req = new RLSSendGiftToFriendReq();
                req.friendID = roleId;
                foreach (KeyValuePair<uint, int> kv in dic)
                {
                    RALSAVO.ItemBase itemBase = new RALSAVO.ItemBase();
                    itemBase.nItemID = (int)kv.Key;
                    itemBase.nQuantity = (uint)kv.Value;
                    req.arrGiftList.Add(itemBase);
                }
                StartCoroutine(GiveItemToFriendNet(req));
            }
        };
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SelectItemsPanel, new UIData<SelectItemsPanel.UIData>(uidata));
    }

    /// <summary>
    /// Selecting a friend goes through ShowConfession, so the intimacy check there still applies
    /// after the pick.
    /// </summary>
    public void ConfessionToFriend()
    {
        SelectFriendPanel.UIInitData initData = new SelectFriendPanel.UIInitData()
        {
            maskLabel = Singleton<StringTableReader>.instance.GetItem("IntimacyLevelNotEnough"),
            okLabel = Singleton<StringTableReader>.instance.GetItem("confession"),
            SingleSelectCallBack = (roleId) =>
            {
                if (isFriend(roleId))
                {
                    SingletonMonoBehaviour<FriendManager>.instance.ShowConfession(roleId);
                }
            }
        };

        UIData<SelectFriendPanel.UIInitData> data = new UIData<SelectFriendPanel.UIInitData>(initData);

        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SelectFriendPanel, data);
    }
	/// <summary>
	/// With none of the item held the buy panel opens instead. Otherwise the friend picker opens,
	/// labeled for confession when the item is one of the two confession cards and for sending
	/// otherwise.
	/// </summary>
	public void GiveGiftToFriend(uint itemId,int count)
	{
		if (Singleton<ItemProxy>.instance.GetItemCountByItemID ((int)itemId) <= 0) {
			Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(itemId, null);
			return;
		}
        SelectFriendPanel.UIInitData initData = new SelectFriendPanel.UIInitData();
		if (itemId == NormalConfessionCardId || itemId == LuxuryConfessionCardId) {
			initData.maskLabel = Singleton<StringTableReader>.instance.GetItem("IntimacyLevelNotEnough");
			initData.okLabel = Singleton<StringTableReader>.instance.GetItem("confession");
				
		} else {
			initData.okLabel = Singleton<StringTableReader>.instance.GetItem("send");
		}
			
        initData.SingleSelectCallBack = (roleId) =>
        {
            if (isFriend(roleId))
			{
				// Confession cards become a confession hint; any other item is sent as count
				// copies in one gift request.
				if(itemId==NormalConfessionCardId||itemId==LuxuryConfessionCardId)
				{
					ShowConfession(roleId,itemId);
				}
				else
				{
                    RALSAVO.RLSSendGiftToFriendReq req = new RALSAVO.RLSSendGiftToFriendReq();
					req.friendID = roleId;
					RALSAVO.ItemBase itemBase = new RALSAVO.ItemBase();
					itemBase.nItemID = (int)itemId;
					itemBase.nQuantity = (uint)count;
					req.arrGiftList.Add(itemBase);
					StartCoroutine(GiveItemToFriendNet(req));	
				}
			}
        };

        UIData<SelectFriendPanel.UIInitData> data = new UIData<SelectFriendPanel.UIInitData>(initData);

        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SelectFriendPanel, data);
	}


    /// <summary>
    /// Non-friends picked in the panel are ignored without any message.
    /// </summary>
    public void SelectFriendAction(string okDesc, Action<long> action)
    {
        SelectFriendPanel.UIInitData initData = new SelectFriendPanel.UIInitData()
        {
            okLabel = okDesc,
            SingleSelectCallBack = (roleId) =>
            {
                if (isFriend(roleId))
                {
                    action(roleId);
                }
            }
        };

        UIData<SelectFriendPanel.UIInitData> data = new UIData<SelectFriendPanel.UIInitData>(initData);

        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SelectFriendPanel, data);
    }

    /// <summary>
    /// Only success shows a message; failures are left to WaitForResp.
    /// </summary>
    IEnumerator GiveItemToFriendNet(RLSSendGiftToFriendReq req)
    {
        WaitForResp<RLSSendGiftToFriendReq, RLSSendGiftToFriendResp> net = new WaitForResp<RLSSendGiftToFriendReq, RLSSendGiftToFriendResp>(req);
        yield return StartCoroutine(net);

        //发送成功
        if (net.error == null)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("send_ok"));
        }
    }

    /// <summary>
    /// Sends a request only; the relation is created later by GetNewFriend when
    /// RLSAddFriendFinishNoti reports an agreed answer.
    /// </summary>
    public void AddFriend(long friendId, SourceChannel source)
    {
        StartCoroutine(AddFriendNet(friendId, source));
    }

    IEnumerator AddFriendNet(long friendId, SourceChannel source)
    {
        RLSAddFriendReq req = new RLSAddFriendReq();
        req.addDestType = AddDestType.SingleAdd;
        req.nSourceID = source;
        req.addeeID = friendId;
        var net = new WaitForResp<RLSAddFriendReq, RLSAddFriendResp>(req, true);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            //呼出好友申请
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("success_friend_apply"));
        }
    }

    /// <summary>
    /// The lover cannot be removed this way; the player is told to break up first. The local entry
    /// is removed by RLSDeleteFriendNoti.
    /// </summary>
    public void RemoveFriend(long friendId)
    {
        if (lover != null && lover.RoleId == friendId)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("remove_lover_first"));
            return;
        }
        new WaitForResp<RLSDeleteFriendReq, RLSDeleteFriendResp>(new RLSDeleteFriendReq(){deleteeID = friendId , type  = FriendType.Friend});
    }

    /// <summary>
    /// Same delete request with the BottleFriend type and without the lover check.
    /// </summary>
    public void RemoveBFriend(long friendId)
    {
        new WaitForResp<RLSDeleteFriendReq, RLSDeleteFriendResp>(new RLSDeleteFriendReq() { deleteeID = friendId, type = FriendType.BottleFriend });
    }

    /// <summary>
    /// Toggles the blacklist for a role: own id is ignored, a blacklisted role gets a confirm to
    /// remove it, anyone else gets a confirm to add.
    /// </summary>
    public void JoinRoleToBlankList(long roleId)
    {
        if (SingletonMonoBehaviour<RoleManager>.instance.RoleId == roleId)
        {
            return;
        }
        if (SingletonMonoBehaviour<FriendManager>.instance.isBlankList(roleId))
        {
            BlankListFriendVO blf = SingletonMonoBehaviour<FriendManager>.instance.GetRelationVO(roleId) as BlankListFriendVO;
            Singleton<MessageBoxManager>.instance.ShowConfirmBox(string.Format(Singleton<StringTableReader>.instance.GetItem("confirm_removeblacklist"), blf.NickName),
            delegate(MessageBoxManager.Result result)
            {
                if (result == MessageBoxManager.Result.OK)
                {
                    RemoveRoleForBlankList(roleId);
                }
            });
        }
        else
        {
            StartCoroutine(PopBlankComfirm(roleId));
        }
    }

    /// <summary>
    /// Fetches the role's public info first so the confirm text can include the nickname; if
    /// nothing comes back the generic text without a name is used.
    /// </summary>
    IEnumerator PopBlankComfirm(long roleId)
    {       
        //拉取数据
        RefData<PlayerPublicInfo> getRole = new RefData<PlayerPublicInfo>();
        yield return StartCoroutine(SingletonMonoBehaviour<RoleManager>.instance.GetRolePublicInfo(roleId, getRole));
        string comfimStr = Singleton<StringTableReader>.instance.GetItem("confirm_addblacklist");
        if (getRole.data != null)
            comfimStr = string.Format(Singleton<StringTableReader>.instance.GetItem("confirm_addblacklist2"), getRole.data.Nick);

        Singleton<MessageBoxManager>.instance.ShowConfirmBox(comfimStr,
        delegate(MessageBoxManager.Result result)
        {
            if (result == MessageBoxManager.Result.OK)
            {
                SingletonMonoBehaviour<FriendManager>.instance.AddRoleToBlankList(roleId);
            }
        });
    }

    /// <summary>
    /// Skips roles already blacklisted and refuses the current lover, which must be broken up with
    /// first.
    /// </summary>
    private void AddRoleToBlankList(long friendId)
    {
        if (isBlankList(friendId))
        {
            return;
        }
        if (lover != null && lover.RoleId == friendId)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage("对方是你情侣，要先解除情侣关系");
            return;
        }

        StartCoroutine(AddRoleToBlankListNet(friendId));
    }

    IEnumerator AddRoleToBlankListNet(long roleId)
    {
        RLSAddBlackListReq req = new RLSAddBlackListReq();
        req.addeeID = roleId;
        var net = new WaitForResp<RLSAddBlackListReq, RLSAddBlackListResp>(req, true);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            // A friend's entry is replaced by a BlankListFriendVO filled from the old FriendVO, so
            // its existing data carries over.
            if (isFriend(roleId))
            {
                FriendVO fvo = GetFriendVO(roleId);
                DeleteRelationVO(roleId);
                BlankListFriendVO blf = new BlankListFriendVO();
                blf.CopyForm(fvo);
                AddRelationVO(blf);
            }
            else
            {
                // Anyone else goes through GetNewFriend with a blank blacklist object, which also
                // drops any pending friend request from that role and fetches its info.
                var blf = new BlankListFriendVO();
                blf.RoleId = roleId;
                GetNewFriend(roleId, blf);
            }

            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("ok_add_blacklist"));
        }
    }

    /// <summary>
    /// Sends the removal request only for roles currently blacklisted.
    /// </summary>
    public void RemoveRoleForBlankList(long roleId)
    {
        if (!isBlankList(roleId))
        {
            return;
        }

        StartCoroutine(RemoveRoleForBlankListNet(roleId));
    }

    IEnumerator RemoveRoleForBlankListNet(long friendId)
    {
       
            RLSRemoveBlackListReq req = new RLSRemoveBlackListReq();
            req.removeeID = friendId;
            var net = new WaitForResp<RLSRemoveBlackListReq, RLSRemoveBlackListResp>(req, true);
            yield return StartCoroutine(net);

            if (net.error == null)
            {
                // Rechecked after the wait because the relation may have changed while the request
                // was out.
                if (isBlankList(friendId))
                {
                    DeleteRelationVO(friendId);

                    RLSGetFriendInfoReq GetFriendReq = new RLSGetFriendInfoReq();
                    GetFriendReq.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
                    GetFriendReq.friendID.Add(friendId);
                    WaitForResp<RLSGetFriendInfoReq, RLSGetFriendInfoResp> GetFriendNet = new WaitForResp<RLSGetFriendInfoReq, RLSGetFriendInfoResp>(GetFriendReq);
                    yield return StartCoroutine(GetFriendNet);
                    if (GetFriendNet.error == null)
                    {
                        if (GetFriendNet.resp.nErrorCode == 0)
                        {
                            // Only one id was asked for, so the first entry is the answer; a zero
                            // friendType leaves the role with no local relation, any other type
                            // rebuilds the matching object.
                            if (GetFriendNet.resp.friendInfo[0].friendType != 0)
                            {
                                FriendInfo friendInfo = GetFriendNet.resp.friendInfo[0];
                                RelationVO vo = GetAndCreateFriendVO((FriendType)friendInfo.friendType);
                                if (vo != null)
                                {
                                    vo.RoleId = friendInfo.friendID;
                                    AddRelationVO(vo);
                                    vo.friendShip = friendInfo;
                                    WeakAction.Execute(OnFriendShipChangedAction, vo); 
                                }
                                else
                                {
                                    GetNewFriend(friendId);
                                }
                            }
                        }
                    }
                }
            }
        
    }

    /// <summary>
    /// Returns null for a role with no relation.
    /// </summary>
    public RelationVO GetRelationVO(long RoleId)
    {
        RelationVO result;
        relationDic.TryGetValue(RoleId, out  result);
        return result;
    }
    
    public BottleFriendVO GetBottleFriendVO(long RoleId)
    {
        return GetRelationVO(RoleId) as BottleFriendVO;
    }

    public FriendVO GetFriendVO(long RoleId)
    {
        return GetRelationVO(RoleId) as FriendVO;
    }

    public bool HasRelation(long roleId)
    {
        return relationDic.ContainsKey(roleId);
    }

    /// <summary>
    /// These tests check the runtime type of the stored object, so a subclass of the tested type
    /// also counts.
    /// </summary>
    public bool isFriend(long RoleId)
    {
        RelationVO relation = GetRelationVO(RoleId);
        return relation is FriendVO ? true : false;
    }

    public bool isBFriend(long RoleId)
    {
        RelationVO relation = GetBottleFriendVO(RoleId);
        return relation is BottleFriendVO ? true : false;
    }

    public bool isPlayMeta(long RoleId)
    {
        RelationVO relation = GetRelationVO(RoleId);
        return relation is PlaymateVO ? true : false;
    }
    public bool isBlankList(long RoleId)
    {
        RelationVO relation = GetRelationVO(RoleId);
        return relation is BlankListFriendVO ? true : false;
    }

    /// <summary>
    /// Copy of the list in insertion order; changes to the array do not affect stored relations.
    /// </summary>
    public RelationVO[] GetAllRelations()
    {
        return relations.ToArray();
    }

    public FriendVO[] GetAllFriends()
    {
        List<FriendVO> list = new List<FriendVO>();
        foreach (RelationVO vo in relations)
        {
            if (vo is FriendVO)
            {
                list.Add((FriendVO)vo);
            }
        }
        
        return list.ToArray();
    }

    /// <summary>
    /// Keeps friends whose id is in list and stops once as many were found as ids given, e.g. three
    /// ids that are all friends stop the scan at the third match.
    /// </summary>
    public List<FriendVO> GetFriends(List<long> list)
    {
        var l = new List<FriendVO>();
        var all = GetAllFriends();
        for (int i = 0, l2 = all.Length; i < l2; i++)
        {
            var fri = all[i];
            if (list.Contains(fri.RoleId))
            {
                l.Add(fri);
                if (l.Count == list.Count)
                {
                    break;
                }
            }
        }

        return l;
    }

    /// <summary>
    /// Shows how long the relationship has lasted and asks for confirmation; the breakup request
    /// starts only on OK. A married couple also needs at least one of the item checked below,
    /// otherwise its buy panel opens and nothing else happens.
    /// </summary>
    public void BreakLover()
    {
        if (lover == null)
        {
            return;
        }
        string str = string.Empty;
        // Seconds since the confession, computed from server time and the stored confession time,
        // then formatted for the confirm text.
        uint confessTime = (uint) Singleton<TimeManager>.instance.GetServerSeconds() -
            (uint)lover.loverInfo.confressTime;
        
        if (lover.isMarray)
        {
            if (Singleton<ItemProxy>.instance.GetItemCountByItemID(3517) <= 0)
            {
                Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(3517u, null);
                return;
            }
            str = Singleton<StringTableReader>.instance.GetItem("confirm_remove_lover_inmarray", DateTimeUtils.TimeFormat2(confessTime));
        }
        else
        {
            str = Singleton<StringTableReader>.instance.GetItem("confirm_remove_lover", DateTimeUtils.TimeFormat2(confessTime));
        }
        
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(str, delegate(MessageBoxManager.Result result)
        {
            if (result == MessageBoxManager.Result.OK)
            {
                StartCoroutine(BreakLoverCoroutine());
            }
        });
    }

    /// <summary>
    /// On success every pending request from that role is dropped and the red point count is
    /// updated.
    /// </summary>
    public IEnumerator AnswerAddFriendRecord(long roleId, AnswerResultType type)
    {
        RLSAnswerAddFriendReq req = new RLSAnswerAddFriendReq();
        req.adderID = roleId;
        req.answerAddFriend = type;
        var net = new WaitForResp<RLSAnswerAddFriendReq, RLSAnswerAddFriendResp>(req);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            // Iterates a copy so removing from addFriendRecords inside the loop does not break the
            // enumeration.
            var s = new List<AddFriendRecordVO>();
            s.AddRange(addFriendRecords);
            foreach (var a in s)
            {
                if (a.roleId == roleId)
                {
                    addFriendRecords.Remove(a);
                }
            }
            CalculateFriendRedPointCount();
        }
    }

    /// <summary>
    /// Does nothing without a lover; an error response leaves lover in place.
    /// </summary>
    private IEnumerator BreakLoverCoroutine()
    {
        if (lover != null)
        {
            RLSBreakupReq req = new RLSBreakupReq();
            req.breakeeID = lover.RoleId;
            var net = new WaitForResp<RLSBreakupReq, RLSBreakupResp>(req);
            yield return StartCoroutine(net);

            if (net.error == null)
            {
                // 由于逻辑问题，没有成功和失败的回复，只要接受到这个消息就代表可以分手了
                BreakLoverVO();
            }
        }
    }

    /// <summary>
    /// Shared by the player's own breakup and RLSBreakupNoti. Shows the result hint, turns the
    /// lover's stored entry back into a plain friend, clears lover and tells listeners and the
    /// lover task panel.
    /// </summary>
    private void BreakLoverVO()
    {
            if (SingletonMonoBehaviour<FriendManager>.instance.lover != null && SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo != null)
            {
                bool ifMarry = SingletonMonoBehaviour<FriendManager>.instance.lover.isMarray;

                ShowConfessionResultHint hint = new ShowConfessionResultHint(
                    SingletonMonoBehaviour<FriendManager>.instance.lover.NickName,
                    SingletonMonoBehaviour<RoleManager>.instance.RoleName,
                    ifMarry ? ShowConfessionResultHint.ResultType.BreakAfterMarry : ShowConfessionResultHint.ResultType.BreakLover);

                Singleton<HintProxy>.instance.Register(hint, false);

                // Inside this block lover is a local FriendVO; the assignment after the block
                // clears the field.
                FriendVO lover = GetFriendVO(SingletonMonoBehaviour<FriendManager>.instance.lover.RoleId);

                if (lover != null)
                {
                    DeleteRelationVO(lover.RoleId);

                    // The replacement entry keeps the old friendShip and role id, so the former
                    // lover stays a friend.
                    RelationVO relationVo = GetAndCreateFriendVO(FriendType.Friend);
                    relationVo.friendShip = lover.friendShip;
                    relationVo.RoleId = lover.RoleId;
                    AddRelationVO(relationVo);
                }
            }

        lover = null;
        WeakAction.Execute(OnLostLoverAction);
        // 清楚情侣关系此时清楚之前的任务信息
        Singleton<LoverTaskPanelProxy>.instance.ClearTask();
    }

    /// <summary>
    /// Drops pending requests from the role, replaces any existing relation with vo (a new FriendVO
    /// when none is given) and fetches friend info if vo has no friendShip yet.
    /// </summary>
    private void GetNewFriend(long roleid, RelationVO vo = null)
    {
        for (int i = addFriendRecords.Count - 1; i >= 0; i--)
        {
            if (addFriendRecords[i].roleId == roleid)
            {
                addFriendRecords.RemoveAt(i);
            }
        }

        CalculateFriendRedPointCount();
        
        if (HasRelation(roleid))
        {
            DeleteRelationVO(roleid);
        }
        
        if (vo == null)
        {
            vo = new FriendVO();
        }
        vo.RoleId = roleid;
        AddRelationVO(vo);

        if (vo.friendShip == null)
        {
			List<long> roleIds = new List<long>(); roleIds.Add(vo.RoleId);
			StartCoroutine(GetFriendInfoCoroutine(roleIds));
        }
    }

    /// <summary>
    /// Requests all given ids in one message and applies the answer through RLSGetFriendInfoResp.
    /// </summary>
    private IEnumerator GetFriendInfoCoroutine(List<long> roleIds)
    {
        RLSGetFriendInfoReq req = new RLSGetFriendInfoReq();
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.friendID.AddRange(roleIds);
        var net = new WaitForResp<RLSGetFriendInfoReq, RLSGetFriendInfoResp>(req);
        yield return StartCoroutine(net);

        if (net.error == null)
        {
            RLSGetFriendInfoResp(net.resp);
        }

    }

    /// <summary>
    /// Appends first, then removes any entry already indexed for the role id. When a new object
    /// replaces an old one, DeleteRelationVO removes the old object from both collections and fires
    /// the remove callbacks, then the new one is indexed and the add callbacks run. When the same
    /// object is added again, List.Remove drops its earlier copy, so one list entry remains and
    /// listeners see a remove followed by an add.
    /// </summary>
    private void AddRelationVO(RelationVO friendvo)
    {
        relations.Add(friendvo);
        if (relationDic.ContainsKey(friendvo.RoleId))
        {
            DeleteRelationVO(friendvo.RoleId);
        }
        if (!relationDic.ContainsKey(friendvo.RoleId))
        {
            relationDic[friendvo.RoleId] = friendvo;
            WeakAction.Execute(OnAddRelationAction, friendvo);
        }
    }

    /// <summary>
    /// No-op for unknown roles; otherwise removes from list and dictionary before notifying
    /// listeners.
    /// </summary>
    private void DeleteRelationVO(long RoleId)
    {
        RelationVO relationVo = GetRelationVO(RoleId);
        if (relationVo != null)
        {
            relations.Remove(relationVo);
            relationDic.Remove(RoleId);
            WeakAction.Execute(OnRemoveRelationAction, relationVo);
        }
    }

    /// <summary>
    /// An incoming confession is turned into a confirm hint carrying the card id, message and
    /// sender name.
    /// </summary>
    private void RLSConfessNoti(RLSConfessNoti noti)
    {
        ShowConfessionConfirm(noti.confesserID, noti.confessIDCard, noti.msg, noti.confesserName);
    }

    /// <summary>
    /// An agreed confession reloads the lover and, for either the confesser or the confessee, shows
    /// the success hint and fetches lover tasks. A refusal shows a hint only to the confesser.
    /// </summary>
    private void RLSConfessResultNoti(RLSConfessResultNoti noti)
    {
        ShowConfessionResultHint hint = null;
        if (noti.confessResult == AnswerResultType.Agreed)
        {
            StartCoroutine(LoadLover());
            // 情侣任务开始
            if (noti.confesserID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
            {
                // 我成功向对方告白
                hint = new ShowConfessionResultHint(noti.confesserName, noti.confesseeName, ShowConfessionResultHint.ResultType.ConfessionSuccess);
                StartCoroutine(Singleton<LoverTaskPanelProxy>.instance.GetLoverTaskInfo());
            }
            else if (noti.confesseeID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
            {
                // 对方向我告白，我成功
                hint = new ShowConfessionResultHint(noti.confesserName, noti.confesseeName, ShowConfessionResultHint.ResultType.ConfessionSuccess);
                StartCoroutine(Singleton<LoverTaskPanelProxy>.instance.GetLoverTaskInfo());
            }
        }
        else
        {
            if (noti.confesserID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
            {
                hint = new ShowConfessionResultHint(noti.confesserName, noti.confesseeName, ShowConfessionResultHint.ResultType.GoodManCard);
            }
        }

        if (hint != null)
        {
            Singleton<HintProxy>.instance.Register(hint, false);
        }
    }

	/// <summary>
	/// Errors are ignored. With no loverInfo the levels drop to 0 and lover stays as LoadLover left
	/// it. Otherwise any FriendVO for the lover's role is replaced by a LoverVO, which becomes
	/// lover, and OnGetLoverAction fires.
	/// </summary>
	private void RLSGetLoverInfoResp(RLSGetLoverInfoResp resp)
	{
        if (resp.nErrorCode == 0)
        {
            if(resp.loverInfo == null)
            {
                LoverInfoLevel = curLoverValue = 0;
                return;
            }
            LoverInfoLevel = curLoverValue = resp.loverInfo.loverLevel;
            // 情侣基本原来就是好友，由于可能情侣的信息增加，之前存储的情侣info就是好友的info，所以后续依旧不受影响
			FriendVO friendVo = GetFriendVO(resp.loverInfo.loverID);

			LoverVO loverVo = new LoverVO();
			if (friendVo != null)
			{
				loverVo.friendShip = friendVo.friendShip;
				DeleteRelationVO(friendVo.RoleId);
			}
			loverVo.loverInfo = resp.loverInfo;
            // The friendShip that stays on the LoverVO is the one from loverInfo.loverFrindship.
            loverVo.friendShip = resp.loverInfo.loverFrindship;
			loverVo.RoleId = resp.loverInfo.loverID;
			AddRelationVO(loverVo);

			lover = loverVo;

			WeakAction.Execute(OnGetLoverAction, loverVo);
		}
	}

    /// <summary>
    /// Updates the lover's total value and level from the new value, and a later comparison sends
    /// an unlock notice only when the level changed.
    /// </summary>
    private void RLSUpdateLoverValueNoti(RLSUpdateLoverValueNoti noti)
    {
        if (lover != null)
        {
            LoverInfoLevel = Singleton<LoverValueReader>.instance.GetLoverLevel(noti.currentLoverValue);
            int oldValue = lover.loverInfo.totalLoverValue;
            lover.loverInfo.totalLoverValue = noti.currentLoverValue;
            lover.loverInfo.loverLevel = Singleton<LoverValueReader>.instance.GetLoverLevel(lover.loverInfo.totalLoverValue);
            // 如果是增加，飘字提示
            int changeValue = noti.currentLoverValue - oldValue;
            // A gain is shown as a floating message, e.g. old value 100 and new value 130 shows
            // 30; a drop or no change shows nothing.
            if (changeValue > 0)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("add_love_value", changeValue));
            }
            WeakAction.Execute(OnLoverInfoChangedAction, lover);
        }
        // Runs even without a lover, in which case LoverInfoLevel keeps its previous value.
        if (curLoverValue != LoverInfoLevel)
        {
            curLoverValue = LoverInfoLevel;
            Singleton<NoticProxy>.instance.NoticUnLockChange("xindong", LoverInfoLevel);
        }
    }

    /// <summary>
    /// Marks the stored lover as married and stamps the marriage time with the local estimate of
    /// server time.
    /// </summary>
    private void RLSMarryNoti(RLSMarryNoti noti)
    {
        // 夫妻
        if (SingletonMonoBehaviour<FriendManager>.instance.lover != null &&
            SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo != null)
        {
            SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.ifMarry = 1;
            SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.marryTime =
                Singleton<TimeManager>.instance.GetServerSeconds();

            WeakAction.Execute(OnLoverInfoChangedAction, SingletonMonoBehaviour<FriendManager>.instance.lover);
        }
    }

    private void RLSBreakupNoti(RLSBreakupNoti noti)
    {
        BreakLoverVO();
    }

    /// <summary>
    /// Bottle friends go to the MessengerBottleProxy queue and are not stored here; every other
    /// type is stored through RefreshFriendInfoByInfos. Errors are ignored.
    /// </summary>
    private void RLSGetFriendListResp(RLSGetFriendListResp resp)
    {
        if (resp.nErrorCode == 0)
        {
            if (resp.friendType == FriendType.BottleFriend)
            {
                List<BottleFriendSimpleInfo> simpleinfos = new List<BottleFriendSimpleInfo>();
                for (int i = 0; i < resp.friendidList.Count; i++)
                {
                    BottleFriendSimpleInfo simpleInfo = new BottleFriendSimpleInfo();
                    simpleInfo.BottleId = 1;//复数bug,服务器还没提供字段判断是否漂流瓶id，写成1用于区别0
                    simpleInfo.friendID = resp.friendidList[i].friendID;
                    simpleInfo.friendType = resp.friendidList[i].friendType;
                    simpleInfo.time = resp.friendidList[i].time;
                    simpleinfos.Add(simpleInfo);
                }
                Singleton<MessengerBottleProxy>.instance.BottleQueue.Enqueue(simpleinfos);
                Singleton<MessengerBottleProxy>.instance.BottleQueue.End(simpleinfos);
            }
            else
            {
                RefreshFriendInfoByInfos(resp.friendidList);
            }
        }
    }

    /// <summary>
    /// Each id gets a relation object, then one batched info request fills friendShip.
    /// OnRelationLoadAction fires at once, before that info arrives. GetAndCreateFriendVO already
    /// stores new objects, so the extra AddRelationVO here goes through its replace path and
    /// listeners see a remove and add for the same entry.
    /// </summary>
    public void RefreshFriendInfoByInfos(List<FriendSimpleInfo> friendidList)
    {
		List<long> roleIds = new List<long>();

        foreach (FriendSimpleInfo friend in friendidList)
        {
            RelationVO vo = GetAndCreateFriendVO(friend);
            AddRelationVO(vo);

            // 构建传输列表
            roleIds.Add(vo.RoleId);
        }

        // 补充所有请求的好友信息
        if(roleIds.Count>0)
            StartCoroutine(GetFriendInfoCoroutine(roleIds));

        // 进入刷新成功环节
        WeakAction.Execute(OnRelationLoadAction);
    }

    /// <summary>
    /// Only roles with no relation are added; a positive BottleId also copies the bottle id and
    /// time. An open friend panel receives each new entry, and one batched info request follows.
    /// </summary>
    public void RefreshFriendInfoByInfosWithReplyBottleID(List<BottleFriendSimpleInfo> friendidList)
    {
        List<long> roleIds = new List<long>();

        foreach (BottleFriendSimpleInfo friend in friendidList)
        {
            if (!HasRelation(friend.friendID))
            {
                BottleFriendVO vo = GetAndCreateBottleFriendVO(friend);
                if (friend.BottleId > 0)
                {
                    vo.BottleId = friend.BottleId;
                    vo.relativeTime = friend.time;
                }
                AddRelationVO(vo);

                // 构建传输列表
                roleIds.Add(friend.friendID);

                //添加界面内容
                NewFriendPanel newFriendPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<NewFriendPanel>(UIPath.FriendPanel, false);
                if (newFriendPanel != null)
                    newFriendPanel.AddFriend(vo);
            }
        }

        // 补充所有请求的好友信息
        if (roleIds.Count > 0)
            StartCoroutine(GetFriendInfoCoroutine(roleIds));
    }

    /// <summary>
    /// Reuses the stored relation for the role whatever its type; only when none exists is a new
    /// one built from friendType and stored.
    /// </summary>
    private RelationVO GetAndCreateFriendVO(FriendSimpleInfo friendInfo)
    {
        RelationVO friend = GetRelationVO(friendInfo.friendID);
        if (friend == null)
        {
            // 创建好友并存储
            friend = GetAndCreateFriendVO((FriendType)friendInfo.friendType);
            if (friend != null)
            {
                friend.RoleId = friendInfo.friendID;
                AddRelationVO(friend);
            }
        }

        return friend;
    }

    /// <summary>
    /// Looks only for a stored bottle friend; a new object is kept only when the created type is
    /// BottleFriendVO.
    /// </summary>
    private BottleFriendVO GetAndCreateBottleFriendVO(BottleFriendSimpleInfo friendInfo)
    {
        BottleFriendVO friend = GetBottleFriendVO(friendInfo.friendID);
        if (friend == null)
        {
            // 创建好友并存储
            friend = GetAndCreateFriendVO((FriendType)friendInfo.friendType) as BottleFriendVO;
            if (friend != null)
            {
                friend.RoleId = friendInfo.friendID;
                AddRelationVO(friend);
            }
        }

        return friend;
    }

    /// <summary>
    /// Lover and any unlisted type map to FriendVO; the two bottle types share BottleFriendVO. Each
    /// branch creates an object, so the result is never null.
    /// </summary>
    public RelationVO GetAndCreateFriendVO(FriendType type)
    {
        RelationVO vo;
        switch (type)
        {
            case FriendType.Friend:
            case FriendType.Lover:
                vo = new FriendVO();
                break;
            case FriendType.RencentPlayMate:
                vo = new PlaymateVO();
                break;
            case FriendType.Blacklist:
                vo = new BlankListFriendVO();
                break;
            case FriendType.BottleFriend:
            case FriendType.NoresponseBottleFriend:
                vo = new BottleFriendVO();
                break;
            default:
                vo = new FriendVO();
                break;
        }

        return vo;
    }

    /// <summary>
    /// Attaches each returned FriendInfo to its stored relation and notifies; entries for roles
    /// with no stored relation are skipped.
    /// </summary>
    private void RLSGetFriendInfoResp(RLSGetFriendInfoResp resp)
    {
        if (resp.nErrorCode == 0)
        {
            foreach (FriendInfo friendInfo in resp.friendInfo)
            {
                RelationVO friend = null;
                // A friendType with the BottleFriend bit set is looked up only among bottle
                // friends. When the type equals BottleFriend exactly, intimacy is forced to 0 and
                // the title to the "stranger" text.
                if ((friendInfo.friendType & (int)FriendType.BottleFriend) > 0)//如果是复数bug的漂流瓶好友
                {
                    friend = GetBottleFriendVO(friendInfo.friendID);
                }
                else
                {
                    friend = GetRelationVO(friendInfo.friendID);
                }
                if (friend != null)
                {
                    friend.friendShip = friendInfo;
                    if (friend.friendShip.friendType == (int)FriendType.BottleFriend)//如果是非复数bug的漂流瓶好友
                    {
                        friend.friendShip.intimacyLevel = 0;
                        friend.friendShip.IntimacyLevelTitle = Singleton<StringTableReader>.instance.GetItem("stranger");
                    }
                    WeakAction.Execute(OnFriendShipChangedAction, friend);
                    
                }
            }
        }
    }

    /// <summary>
    /// The other party is the deleter when our id is the deletee and the deletee otherwise; their
    /// relation and nickname are cleared, and a message shows only for the Friend type.
    /// </summary>
    private void RLSDeleteFriendNoti(RLSDeleteFriendNoti noti)
    {

        if (noti.deleteeID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            DeleteRelationVO(noti.deleterID);
            if(noti.type == FriendType.Friend)
                Singleton<MessageBoxManager>.instance.ShowMessage(string.Format(Singleton<StringTableReader>.instance.GetItem("remove_friend_relationship_with_you"), noti.deleterName));
            SingletonMonoBehaviour<RoleManager>.instance.SetRoleNickName(noti.deleterID,string.Empty);
        }
        else
        {
            DeleteRelationVO(noti.deleteeID);
            if(noti.type == FriendType.Friend)
                Singleton<MessageBoxManager>.instance.ShowMessage(string.Format(Singleton<StringTableReader>.instance.GetItem("remove_friend_relationship_with_you"), noti.deleteeName));
            SingletonMonoBehaviour<RoleManager>.instance.SetRoleNickName(noti.deleteeID,string.Empty);
        }
    }

    /// <summary>
    /// A second request from the same adder is ignored. ShowAddFreindApply only controls the popup;
    /// the record and red point count are updated either way.
    /// </summary>
    private void RLSAddFriendNoti(RLSAddFriendNoti noti)
    {
        bool exist = false;
        foreach (var i in addFriendRecords)
        {
            if (i.roleId == noti.adderID)
            {
                exist = true;
            }
        }

        if (!exist)
        {
            //弹窗相关内容
            if (ShowAddFreindApply)
            {
                AddFriendHint hint = new AddFriendHint(noti.adderName, noti.adderID);
                Singleton<HintProxy>.instance.Register(hint, false);
            }
            AddFriendRecordVO addFriendRecordVo = new AddFriendRecordVO();
            addFriendRecordVo.roleId = noti.adderID;
            addFriendRecordVo.roleName = noti.adderName;
            addFriendRecords.Add(addFriendRecordVo);

            CalculateFriendRedPointCount();
        }
    }

    /// <summary>
    /// Only agreed answers matter. When our id is the addee the adder becomes the new friend,
    /// otherwise the addee does, and the same message goes to a popup and the chat.
    /// </summary>
    private void RLSAddFriendFinishNoti(RLSAddFriendFinishNoti noti)
    {
        if (noti.answerAddFriend == AnswerResultType.Agreed)
        {
            // 自己是adder，加别人
            if (noti.addeeID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
            {
                GetNewFriend(noti.adderID);
                string desc = string.Format(Singleton<StringTableReader>.instance.GetItem("Has_become_your_friends"), noti.adderName);
                Singleton<MessageBoxManager>.instance.ShowMessage(desc);
                SingletonMonoBehaviour<ChatManager>.instance.AddSystemMessage(desc);
            }
            // 自己是addee，别人加自己
            else
            {
                GetNewFriend(noti.addeeID);
                string desc = string.Format(Singleton<StringTableReader>.instance.GetItem("Has_become_your_friends"), noti.addeeName);
                Singleton<MessageBoxManager>.instance.ShowMessage(desc);
                SingletonMonoBehaviour<ChatManager>.instance.AddSystemMessage(desc);
            }
        }
    }

    private void RLSAddRecentPlayMateNoti(RLSAddRecentPlayMateNoti noti)
    {
        // Only our own additions matter, and a role that already has a relation (playmate, friend,
        // lover or blacklist) is left as it is.
        if (noti.adderID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            // 修改的好友  修改后添加  目前的设计中玩伴不存在修改的情况
            PlaymateVO playmateVo = null;

            if (playmateVo == null && !HasRelation(noti.addeeID))
            {
                playmateVo = new PlaymateVO();
                playmateVo.RoleId = noti.addeeID;
                GetNewFriend(noti.addeeID, playmateVo);
            }
        }
    }

    /// <summary>
    /// A notice with a type only shows its limit tip and changes no data. Otherwise the stored
    /// friendShip takes the new intimacy, plus level and title when those are given.
    /// </summary>
    private void RLSUpdateFriendIntimacyNoti(RLSUpdateFriendIntimacyNoti noti)
    {
        if(noti.typeSpecified)
        {
            var addValue = Singleton<RelationReader>.instance.GetValueLimitTips((uint)noti.type);
            if (!string.IsNullOrEmpty(addValue))
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(addValue);
            }
            return;
        }
        var entry = GetRelationVO(noti.friendID);
        if (entry != null && entry.friendShip != null)
        {
            // A gain is announced with its amount, e.g. 50 to 65 shows 15; a drop is applied
            // silently.
            if (noti.currentIntimacy > entry.friendShip.friendIntimacy)
            {
                string desc = Singleton<StringTableReader>.instance.GetItem("IntimacyAdd");
                desc = string.Format(desc,entry.NickName, noti.currentIntimacy - entry.friendShip.friendIntimacy);
                Singleton<MessageBoxManager>.instance.ShowMessage(desc);
            }

            if(noti.nFriendLevelSpecified)
            {
                entry.friendShip.intimacyLevel = noti.nFriendLevel;
            }
            entry.friendShip.friendIntimacy = noti.currentIntimacy;
            if (!string.IsNullOrEmpty(noti.szFriendTitle))
            {
                entry.friendShip.IntimacyLevelTitle = noti.szFriendTitle;
            }

            WeakAction.Execute(OnFriendShipChangedAction, entry);
        }
    }

    /// <summary>
    /// Without a lover and loverInfo the notice is ignored; otherwise level and next value are
    /// stored and the upgrade message shows.
    /// </summary>
    private void RLSKeepsakeUpdateNoti(RLSKeepsakeUpdateNoti noti)
    {
        if ( SingletonMonoBehaviour<FriendManager>.instance.lover == null ||
                SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo == null)
        {
            return;
        }

        SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.nKeepsakeLevel = noti.nKeepsakeLevel;
        SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.nNextKeepsakeValue = noti.nNextKeepsakeValue;

        WeakAction.Execute(OnLoverInfoChangedAction, SingletonMonoBehaviour<FriendManager>.instance.lover);

        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("ok_upgrade_lover"));
    }

    private void RLSKeepsakeValueUpdateNoti(RLSKeepsakeValueUpdateNoti noti)
    {
        if (SingletonMonoBehaviour<FriendManager>.instance.lover == null ||
                SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo == null)
        {
            return;
        }

        // The gain is shown only when the value goes up, e.g. 40 to 55 shows 15; the new value is
        // stored either way.
        if (noti.nKeepsakeValue > SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.nCurKeepsakeValue)
        {
            int value = noti.nKeepsakeValue - SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.nCurKeepsakeValue;
            Singleton<MessageBoxManager>.instance.ShowMessage(string.Format (Singleton<StringTableReader>.instance.GetItem("add_sake"),value));
        }

        SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.nCurKeepsakeValue = noti.nKeepsakeValue;

        WeakAction.Execute(OnLoverInfoChangedAction, SingletonMonoBehaviour<FriendManager>.instance.lover);
    }

    /// <summary>
    /// ifSame is set when the worn keepsake id differs from the stored one, and only then does
    /// OnLoverKeepsakeChangedAction fire; the general lover listeners and message run in both
    /// cases.
    /// </summary>
    private void RLSWearKeepsakeNoti(RLSWearKeepsakeNoti noti)
    {
        if ( SingletonMonoBehaviour<FriendManager>.instance.lover == null ||
                SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo == null)
        {
            return;
        }

        bool ifSame = false;
        if (SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.curKeepsakeID !=
            noti.nKeepsakeID)
        {
            ifSame = true;
        }

        SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.curKeepsakeID = noti.nKeepsakeID;
        SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.nKeepsakeLevel = noti.nKeepsakeLevel;
        SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.nNextKeepsakeValue = noti.nNextKeepsakeValue;

        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("wear_keep_sake"));

        WeakAction.Execute(OnLoverInfoChangedAction, SingletonMonoBehaviour<FriendManager>.instance.lover);

        if (ifSame)
        {
            WeakAction.Execute(OnLoverKeepsakeChangedAction);
        }
    }

    /// <summary>
    /// Resets the LoveToken reviewId and stores the chosen effect id. The message names the effect
    /// when a lookup finds it, reports switching off for id 0, and uses a generic text otherwise.
    /// </summary>
    private void RLSChooseKeepsakeSENoti(RLSChooseKeepsakeSENoti noti)
    {
        if ( SingletonMonoBehaviour<FriendManager>.instance.lover == null ||
            SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo == null)
        {
            return;
        }

        Singleton<LoveToken>.instance.reviewId = 0;
        SingletonMonoBehaviour<FriendManager>.instance.lover.loverInfo.nKeepsakeSEID = noti.nSEID;

        LoveToken.EffectInfo effectInfo = Singleton<LoveToken>.instance.getEffectByTypeIdAndLevel(noti.nSEID, 10);
        if (effectInfo != null)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(string.Format(Singleton<StringTableReader>.instance.GetItem("choose_keep_sake"), effectInfo.name));
        }
        else if (noti.nSEID == 0)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("off_keep_sake"));
        }
        else
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("on_keep_sake"));

        }

        WeakAction.Execute(OnLoverInfoChangedAction, SingletonMonoBehaviour<FriendManager>.instance.lover);
    }

    /// <summary>
    /// Pushes the number of pending friend requests into the red point entry used for friends.
    /// </summary>
    private void CalculateFriendRedPointCount()
    {
        Singleton<RedpointProxy>.instance.SetPointInfo(20, addFriendRecords.Count);
    }

    /// <summary>
    /// Gift effects are dropped, not queued, while a guide, gameplay, a mission level, a marriage
    /// waiting room, mission or course setup, a pending state change, login, registration, package
    /// loading, or the avatar grade or player list panel is active.
    /// </summary>
    private void RLSSendGiftToFriendNoti(RLSSendGiftToFriendNoti noti)
    {
        if (Singleton<GuideProxy>.instance.curType != GuideType.none ||
            SingletonBehaviour<GameManager>.instance.state == GameState.GamePlay || //是否在播放游戏，因为第一次进入主界面玩家会自动播放动作导致动作看不见
            Singleton<MissionProxy>.instance.curLevel != -1)//是否关卡中
        {
            return;
        }
        if (SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom)
        { 
            if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo != null && SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.roomType == RoomType.Marry)
            {
                return;
            }
        }

        if (SingletonMonoBehaviour<MissionCreator>.instance.HasMission() ||
            SingletonMonoBehaviour<CourseCreator>.instance.HasCourse() ||
            SingletonBehaviour<GameManager>.instance.statePending ||
            SingletonBehaviour<GameManager>.instance.state == GameState.Login ||
            SingletonBehaviour<GameManager>.instance.state == GameState.Register ||
            SingletonMonoBehaviour<PreLoadManager>.instance.Loadpacking)
        {
            return;
        }

        AvatarGradePanel avatarPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<AvatarGradePanel>(UIPath.AvatarGradePanel, false);

        if (avatarPanel != null)
        {
            return;
        }

        PlayerListPanel playerListPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<PlayerListPanel>(UIPath.PlayerListPanel, false);
        if (playerListPanel != null)
        {
            return;
        }

        GiftTime vo = new GiftTime();
        vo.animationType = noti.nAnimationType;
        vo.time = Singleton<RelationReader>.instance.GetItem(noti.arrGiftList.nItemID).animationTime;
        vo.desc = Singleton<RelationReader>.instance.GetItem(noti.arrGiftList.nItemID).desc;
        // The description is formatted with sender, receiver and quantity only when an animation
        // type is set; otherwise the table text is used as is.
        if (noti.nAnimationType != RALSAVO.RoleAnimation.None)
        {
            vo.desc = string.Format(vo.desc, noti.senderName, noti.receiverName, noti.arrGiftList.nQuantity);
        }
        m_GiftTimes.Add(vo);
        if (!m_playFlag)
        {
            StartCoroutine(PlayGiftEffect());
        }
    }

    /// <summary>
    /// Lets other code push an already built entry into the same queue, sharing the one-at-a-time
    /// playback.
    /// </summary>
    public void OtherEffect( GiftTime vo)
    {
        m_GiftTimes.Add(vo);
        if (!m_playFlag)
        {
            StartCoroutine(PlayGiftEffect());
        }

    }

    /// <summary>
    /// Plays the head entry, waits its time, then removes it, repeating until the queue is empty;
    /// entries added during a wait play afterwards in order.
    /// </summary>
    private IEnumerator PlayGiftEffect()
    {
        m_playFlag = true;
        while (m_GiftTimes.Count > 0)
        {
            // The text is placed inside single quotes in a script string, hence the escaping.
            SingletonMonoBehaviour<EffectManager>.instance.PlayEffect( m_GiftTimes[0].animationType, null, null, 0, string.Format("this.message='{0}';", EscapeScriptString(m_GiftTimes[0].desc)));

            yield return new WaitForSeconds(m_GiftTimes[0].time);

            m_GiftTimes.RemoveAt(0);
        }
        m_playFlag = false;
    }

    /// <summary>
    /// Backslashes are doubled before quotes are escaped, so the backslash added for a quote is not
    /// doubled again, e.g. it's becomes it\'s. Null and empty text are returned unchanged.
    /// </summary>
    private static string EscapeScriptString(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }
        return text.Replace("\\", "\\\\").Replace("'", "\\'");
    }

    public IEnumerator GetAllLeftFriend()
    {
        yield return null;
    }

    public IEnumerator GetSucLeftFriend()
    {
        yield return null;
    }
}
