/*
 * Holds the logged-in player's data, runs the login and logout flows, caches other players' public
 * info, and applies server notifications to that state. A login goes from Login through LoginNet
 * or LoginNetForSDK to LoginSuccess, which calls EnterGame to fill myPlayerData and then starts
 * the heartbeat coroutine; StartLoadRoleDataFromServer later runs the load coroutines of the other
 * modules. Lookups of other players go through GetRolePublicInfo, which queues a CacheRoleInfoNet;
 * Update groups the queued entries into batched PDBGetRoleInfoReq calls, and SendGetRoleInfoNet
 * marks them loaded so the waiting coroutines can parse the reply into CachePlayerDic. The
 * notification handlers change myPlayerData or cached entries and then call the listener lists
 * through WeakAction.Execute.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using sdolib;
using System;
using RALSAVO;
using ProtoBuf;

/// <summary>
/// Many members reach this object through SingletonMonoBehaviour&lt;RoleManager&gt;.instance
/// instead of this, so the code assumes a single live instance.
/// </summary>
public class RoleManager : NetSingletonMonoBehaviour<RoleManager>
{
    /// <summary>
    /// Handle of the SendHeatBeat coroutine. Login and Clear set it to null after
    /// StopAllCoroutines, so the next SetHeatTime call starts a new heartbeat instead of returning
    /// early.
    /// </summary>
    private Coroutine heatBeatEnum;
    public Action OnSDKLoginStateChanged;
    public Action NewsStateChanged;
    public Action ZoneStateChanged;
    /// <summary>
    /// OnSDKLogin, OnSDKLogout and OnSDKSwitchAccount are raised only while GameManager is already
    /// in the Login state. In any other state the handlers switch the state to Login instead.
    /// </summary>
    public Action OnSDKLogin;
    public Action OnSDKLogout;
    public Action OnSDKSwitchAccount;
    public Action<Zone> ZoneRefreshed;
    /// <summary>
    /// Null means the last login went through LoginNet with no SDK signature. Relogin uses this to
    /// choose between LoginNetForSDK and LoginNet.
    /// </summary>
    public string mSessionKey;
    /// <summary>
    /// Sent as nTimeTick in every login request and passed to SDKManager.setAccount in EnterGame.
    /// Nothing in this class assigns it.
    /// </summary>
    public int mLoginTick;
    /// <summary>
    /// ClearRoleCaches removes the least recently used entries until no more than this many cached
    /// players remain.
    /// </summary>
    private static readonly int PlayerCacheNumer = 1000;
    /// <summary>
    /// Largest number of role ids that Update puts in one PDBGetRoleInfoReq. For example, 45 ids
    /// produce three requests of 20, 20 and 5 ids.
    /// </summary>
    private static readonly int OnReqRoleIdCount = 20;
    /// <summary>
    /// EnterGame sets this to true once myPlayerData has been filled from the server.
    /// </summary>
    public bool isLogin;
    /// <summary>
    /// Timer that adds one stamina per recovery period. A non-null value means the timer is
    /// running, and checkInvokeStamina relies on that to avoid starting a second one.
    /// </summary>
    private RepeatActionForRealSecends repeatAction;
    /// <summary>
    /// Heartbeat interval in real seconds. SetHeatTime compares against it so that repeating the
    /// same interval does not restart a running heartbeat.
    /// </summary>
    private float HeartBeatTime = 60f;
    /// <summary>
    /// Run by EnterGame after the player data is filled and the role id has been given to
    /// NetMessageManager.
    /// </summary>
    public List<Action> OnRoleLoginAction = new List<Action>();
    /// <summary>
    /// Called when a role's name or settings change, both for the own player (UpdateRoleName) and
    /// for cached players (PDBRolePersonUpdateNoti).
    /// </summary>
    public List<Action<PlayerPublicInfo>> OnRolePersonUpdateAction = new List<Action<PlayerPublicInfo>>();
    /// <summary>
    /// Chat and popup texts built by PDBUpdateRoleAssetNoti (and PendingChatMessage) are queued
    /// here and are shown only when UpdateAssetToUI drains them, so nothing appears while the game
    /// is in GamePlay.
    /// </summary>
    private List<string> SaveAssetChatMessages = new List<string>();
    private List<string> SaveAssetSystemMessages = new List<string>();
    /// <summary>
    /// OnRoleAssetUpdate is fired by UpdateAssetToUI and by each stamina tick, OnRoleVipUpdate by
    /// PDBVIPUpdateNoti, and OnRoleLevelChange when an asset notification changes the own level.
    /// </summary>
    public List<Action> OnRoleAssetUpdate = new List<Action>();
    public List<Action> OnRoleVipUpdate = new List<Action>();
    public List<Action> OnRoleLevelChange = new List<Action>();
    /// <summary>
    /// Each of these lists receives the PlayerPublicInfo that changed. That object can be the own
    /// player or a cached other player, so listeners compare the role themselves.
    /// </summary>
    public List<Action<PlayerPublicInfo>> OnPlayerAvatarChangeAction = new List<Action<PlayerPublicInfo>>();
    public List<Action<PlayerPublicInfo>> OnPlayerSkillChangeAction = new List<Action<PlayerPublicInfo>>();
    public List<Action<PlayerPublicInfo>> OnPlayerBufferChangeAction = new List<Action<PlayerPublicInfo>>();
    public List<Action<PlayerPublicInfo>> OnPlayerAttrChangeAction = new List<Action<PlayerPublicInfo>>();
    public List<Action<PlayerPublicInfo>> OnPlayerInfoChangeAction = new List<Action<PlayerPublicInfo>>();
    /// <summary>
    /// The own player. COSLoginReq replaces the whole object for the offline login, and EnterGame
    /// fills the existing one. Most getters below null-check it because it can be empty before
    /// login.
    /// </summary>
    public PlayerData myPlayerData = new PlayerData();
    public string mAccessToken = string.Empty;
    public static readonly string DEFAULT_PUBLISHER = "altarix";
    public string mPublisher = DEFAULT_PUBLISHER;
    public static readonly string DEDAULT_PLATFORM_ID = "0";
    public string mPlatFormId = DEDAULT_PLATFORM_ID;
    public string mOpenId = string.Empty;
    public string mHTID = string.Empty;
    /// <summary>
    /// Set by both login coroutines. Also used by Relogin, the heartbeat request, the IMBind load
    /// and SDKManager.setAccount.
    /// </summary>
    public string mAccount = string.Empty;
    /// <summary>
    /// Read with int.Parse into the login request's nSource. A value that is not an integer string
    /// makes the login coroutine throw before any request is sent.
    /// </summary>
    public string mChannelId = "0";
    /// <summary>
    /// Stays -1 until a login coroutine runs. InSameZone and the login, heartbeat and name-lookup
    /// requests read it.
    /// </summary>
    public int mZoneId = -1;
    /// <summary>
    /// Makes Login ignore new calls while a login coroutine is waiting for its response. Both
    /// coroutines clear it once the response has been handled.
    /// </summary>
    private bool Logining = false;
    public static Dictionary<PHPPlayerKey, FansPlayerInfo> RoleInfoFromPHPList = new Dictionary<PHPPlayerKey, FansPlayerInfo>();
    /// <summary>
    /// Fetches that are still in flight, per role key. A second GetRolePublicInfo call for the same
    /// key joins the existing entry instead of starting another request. SendGetRoleInfoNet removes
    /// the entry when the reply arrives.
    /// </summary>
    private Dictionary<RoleKey, CacheRoleInfoNet> GetRoleNetCache = new Dictionary<RoleKey, CacheRoleInfoNet>();
    /// <summary>
    /// Entries that are waiting to be sent. Update turns them into requests and empties this map in
    /// the same frame.
    /// </summary>
    private Dictionary<RoleKey, CacheRoleInfoNet> NeedLoadRoleNetCache = new Dictionary<RoleKey, CacheRoleInfoNet>();

    /// <summary>
    /// One pending fetch for one role. Waiting coroutines poll loaded; resp is the batched reply
    /// shared by every role in the same request, and dataIndex is this role's position in that
    /// reply's arrays.
    /// </summary>
    public class CacheRoleInfoNet
    {
        public enum LoadState
        {
            NoLoaded,
            Loading,
            Loaded
        }

        LoadState mLoadState = LoadState.NoLoaded;

        /// <summary>
        /// Becomes true when SendGetRoleInfoNet finishes, whether the request succeeded or not. A
        /// failed request shows only as resp staying null.
        /// </summary>
        public bool loaded { get { return mLoadState == LoadState.Loaded; } }

        public LoadState loadState { get { return mLoadState; } set { mLoadState = value; } }

        public RoleKey roleKey;

        public PDBGetRoleInfoResp resp;

        /// <summary>
        /// Info types requested for this role. Update ORs them into one bit mask, which becomes the
        /// request's nRoleType.
        /// </summary>
        public List<RoleInfoType> types = new List<RoleInfoType>();

        /// <summary>
        /// Remains -1 until Update places the role in a request. It then holds the role's index in
        /// req.arrRoleID, which is also its index in every array of the reply.
        /// </summary>
        public int dataIndex = -1;

        /// <summary>
        /// Ignores duplicates, so repeated calls from several waiting coroutines leave the list and
        /// the OR mask unchanged.
        /// </summary>
        public void AddType(RoleInfoType type)
        {
            if (!types.Contains(type))
            {
                types.Add(type);
            }
        }
    }
    /// <summary>
    /// Cached players keyed by id and role type; the own player is stored here as well.
    /// CachePlayerList holds the same objects ordered from least to most recently used, and
    /// ClearRoleCaches evicts from its front.
    /// </summary>
    private Dictionary<RoleKey, PlayerPublicInfo> CachePlayerDic = new Dictionary<RoleKey, PlayerPublicInfo>();
    private List<PlayerPublicInfo> CachePlayerList = new List<PlayerPublicInfo>();
    /// <summary>
    /// Load types that have not yet finished successfully. LoadRoleData removes a type when its
    /// coroutine's last yielded value parses to 1, so a later no-argument
    /// StartLoadRoleDataFromServer retries only the rest.
    /// </summary>
    private List<LoadDataType> allLoadDatas = new List<LoadDataType>();

    public int LoadDataCount { get { return allLoadDatas.Count; } }

    // 当前角色名字
    public string RoleName
    {
        get
        {
            if (myPlayerData != null && myPlayerData.publicInfo != null)
            {
                return myPlayerData.publicInfo.Nick;
            }
            return string.Empty;
        }
    }
    // 当前角色id
    public long RoleId
    {
        get
        {
            if (myPlayerData != null && myPlayerData.publicInfo != null)
            {
                return myPlayerData.publicInfo.RoleID;
            }
            return 0;
        }
    }

    /// <summary>
    /// Defaults to 1, not 0, when no public info is loaded.
    /// </summary>
    public int RoleLevel
    {
        get
        {
            if (myPlayerData != null && myPlayerData.publicInfo != null)
            {
                return myPlayerData.publicInfo.Level;
            }
            return 1;
        }
    }

    /// <summary>
    /// Stamina lives in the nested private info, so all three levels are null-checked. addStamina
    /// and the asset notification change the value.
    /// </summary>
    public int RoleStamina
    {
        get
        {
            if (myPlayerData != null && myPlayerData.privateInfo != null
                && myPlayerData.privateInfo.privateInfo != null)
            {
                return myPlayerData.privateInfo.privateInfo.nStamina;
            }
            return 0;
        }
    }

    /// <summary>
    /// Returns a new empty list when no public info exists, so callers can enumerate the result
    /// without a null check.
    /// </summary>
    public List<uint> RoleAvatars
    {
        get
        {
            if (myPlayerData != null && myPlayerData.publicInfo != null)
            {
                return myPlayerData.publicInfo.avatarList;
            }
            return new List<uint>();
        }
    }

    public int RoleVipLevel
    {
        get
        {
            if (myPlayerData != null
                && myPlayerData.publicInfo != null)
            {
                return myPlayerData.publicInfo.VipLevel;
            }
            return 0;
        }
    }

    public bool isSVip
    {
        get
        {
            if (myPlayerData != null
                && myPlayerData.privateInfo != null && myPlayerData.privateInfo.privateInfo != null)
            {
                return myPlayerData.privateInfo.privateInfo.bSVIP;
            }
            return false;
        }
    }

    public uint RoleGender
    {
        get
        {
            if (myPlayerData != null
                && myPlayerData.publicInfo != null)
            {
                return myPlayerData.publicInfo.Gender;
            }
            return myPlayerData.publicInfo.Gender;
        }
    }

    /// <summary>
    /// Reads nMoneySend, which PDBRoleInfoUpdateNoti updates when the notification carries it.
    /// </summary>
    public int payMoney
    {
        get
        {
            if (myPlayerData != null
                && myPlayerData.privateInfo != null && myPlayerData.privateInfo.privateInfo != null)
            {
                return myPlayerData.privateInfo.privateInfo.nMoneySend;
            }
            return 0;
        }
    }

    /// <summary>
    /// Bit mask of game flags from the private info, tested by HasDataFlag and FreshType; 0 when no
    /// private info exists.
    /// </summary>
    public int DataFlag
    {
        get
        {
            if (myPlayerData != null
                && myPlayerData.privateInfo != null && myPlayerData.privateInfo.privateInfo != null)
            {
                return myPlayerData.privateInfo.privateInfo.nDataFlag;
            }
            return 0;
        }
    }
 
    /// <summary>
    /// 0 when the avatar list is missing. Otherwise ItemProxy.GetTitle picks the title from the
    /// worn avatar ids.
    /// </summary>
    public uint titleId
    {
        get
        {
            if (myPlayerData == null || myPlayerData.publicInfo == null || myPlayerData.publicInfo.avatarList == null)
                return 0;

            uint result = ItemProxy.GetTitle(myPlayerData.publicInfo.avatarList);
            return result;
        }
    }

    /// <summary>
    /// Reports the player role type as the default before login. The setter does nothing while no
    /// public info exists.
    /// </summary>
    public RALSAVO.RoleType roleType
    {
        get
        {
            if (myPlayerData == null || myPlayerData.publicInfo == null)
                return RALSAVO.RoleType.RoleType_RoleType_PlayerRoleType;
            return myPlayerData.publicInfo.roleType;
        }
        set
        {
            if (myPlayerData != null && myPlayerData.publicInfo != null)
            {
                myPlayerData.publicInfo.roleType = value;
            }
        }
    }

    /// <summary>
    /// True when any bit of flag is set. For example, DataFlag 0b0101 with a flag of 0b0110 gives
    /// 0b0100, so the result is true.
    /// </summary>
    public bool HasDataFlag(GameDataFlag flag)
    {
        return !((DataFlag & (int)flag) == 0);
    }

    /// <summary>
    /// Sets the bit locally before asking the server, and returns early if any bit of flag is
    /// already set. There is no null check, so private info has to be loaded before calling this.
    /// </summary>
    public void AddDataFlag(GameDataFlag flag, bool needReq = true)
    {
        if (HasDataFlag(flag))
            return;
        myPlayerData.privateInfo.privateInfo.nDataFlag |= (int)flag;
        if (needReq)
        {
            StartCoroutine(SetDataFlag_Coroutine(flag));
        }
    }

    /// <summary>
    /// On success the whole mask is replaced by the server's nDataFlag. On error the bit set
    /// locally by AddDataFlag stays set.
    /// </summary>
    IEnumerator SetDataFlag_Coroutine(GameDataFlag flag, bool needReq = false)
    {
        PDBDataFlagReq req = new PDBDataFlagReq()
        {
            nRoleID = RoleId,
            dataFlag = flag
        };

        WaitForResp<PDBDataFlagReq, PDBDataFlagResp> net = new WaitForResp<PDBDataFlagReq, PDBDataFlagResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            myPlayerData.privateInfo.privateInfo.nDataFlag = net.resp.nDataFlag;
        }
    }
    /// <summary>
    /// 0.服务器刷新 1.客户端刷新
    /// </summary>
    public int FreshType
    {
        get
        {
            if (myPlayerData != null
                && myPlayerData.privateInfo != null && myPlayerData.privateInfo.privateInfo != null)
            {
                int GameDataFlag_RefreshType = (int)GameDataFlag.enmDataFlag_FreshMask;

                if ((myPlayerData.privateInfo.privateInfo.nDataFlag & GameDataFlag_RefreshType) != 0)
                {
                    return 1;
                }
                return 0;
            }
            return 1;
        }
    }

    /// <summary>
    /// Unix seconds of role creation, or 0 before the public info is loaded.
    /// </summary>
    public int CreateTime
    {
        get
        {
            if (myPlayerData != null && myPlayerData.publicInfo != null && myPlayerData.publicInfo.publicInfo != null)
                return (int)SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.publicInfo.nRoleCreateTime;
            else
                return 0;
        }
    }

    /// <summary>
    /// Both dates are cut to midnight before subtracting, so this counts calendar days. For
    /// example, a role created at 23:50 on one day shows 1 at 00:10 the next day.
    /// </summary>
    public int CreateRoleDays
    {
        get
        {
            int t = CreateTime;
            DateTime dt = DateTimeUtils.UnixTimestampToDateTime(t);
            dt = new DateTime(dt.Year, dt.Month, dt.Day);
            DateTime now = Singleton<TimeManager>.instance.GetServerTime();
            now = new DateTime(now.Year, now.Month, now.Day);
            return (now - dt).Days;
        }
    }

    /// <summary>
    /// Always None in standalone mode. The setter ignores standalone mode and logs an error when
    /// the private info is missing.
    /// </summary>
    public GuideStage guidePoint
    {
        get
        {
            if (Const.standAlone|| myPlayerData == null || myPlayerData.privateInfo == null || myPlayerData.privateInfo.privateInfo == null)
            {
                return GuideStage.GuideStage_None;
            }
            return (GuideStage)myPlayerData.privateInfo.privateInfo.nGuideStage;
        }
        set
        {
            if (myPlayerData == null || myPlayerData.privateInfo == null || myPlayerData.privateInfo.privateInfo == null)
            {
                DebugerLog.LogError("setpoint player data == null");
                return;
            }
            if (Const.standAlone)
                return;
            myPlayerData.privateInfo.privateInfo.nGuideStage = (int)value;
        }

    }

    public bool IsMe(long roleId)
    {
        return roleId == RoleId;
    }

    /// <summary>
    /// The skill tab can only be selected after the panel has been created, so it is done in the
    /// callback of AddPanelStartAsync.
    /// </summary>
    public void ShowMySkill()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.MyRoleInfoPanel, (gb) =>
        {
            MyRoleInfoPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<MyRoleInfoPanel>(UIPath.MyRoleInfoPanel, false);
            panel.SelectSkill();
        });
    }
    /// <summary>
    /// 玩家个人信息界面
    /// </summary>
    /// <param name="roleId"></param>
    public void ShowPlayerInfo(long roleId)
    {
        if (roleId == RoleId)
        {
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MyRoleInfoPanel);
        }
        else
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.RoleInfoPanel, false, true, true);
            SingletonBehaviour<UIManager>.instance.AddPanelAsync<long>(UIPath.RoleInfoPanel, new UIData<long>(roleId));
        }
    }
    /// <summary>
    /// 玩家个人信息界面
    /// </summary>
    /// <param name="roleId"></param>
    public void ShowSimplePlayerInfo(long roleId, SourceChannel source)
    {
        RoleInfoProxy.RoleInfo info = new RoleInfoProxy.RoleInfo();
        info.roleId = roleId;
        info.source = source;
        SingletonBehaviour<UIManager>.instance.AddPanelAsync<RoleInfoProxy.RoleInfo>(UIPath.SimpleRoleInfoPanel, new UIData<RoleInfoProxy.RoleInfo>(info));
    }
    /// <summary>
    /// 玩家个人信息界面
    /// </summary>
    /// <param name="roleId"></param>
    public void ShowRoomSimplePlayerInfo(long roleId)
    {
        RoleInfoProxy.RoleInfo info = new RoleInfoProxy.RoleInfo();
        info.roleId = roleId;
        info.source = SourceChannel.RoleMiniInfoPanelChannel;
        SingletonBehaviour<UIManager>.instance.AddPanelAsync<RoleInfoProxy.RoleInfo>(UIPath.RoomRoleInfoPanel, new UIData<RoleInfoProxy.RoleInfo>(info));
    }
    /// <summary>
    /// 登录成功时，请求游戏数据。
    /// </summary>
    /// <param name="types">想要加载的数据.</param>
    public List<LoadData> StartLoadRoleDataFromServer(List<LoadDataType> types)
    {
        List<LoadData> list = new List<LoadData>();

        foreach (LoadDataType type in types)
        {
            var task = GetLoadTask(type);
            if (task != null)
            {
                LoadData data = new LoadData(GetLoadTask(type));
                data.type = type;
                list.Add(data);
                StartCoroutine(LoadRoleData(data));
            }
            else
            {
                DebugerLog.LogError("not define loadType:" + type);
            }
        }
        return list;
    }

    /// <summary>
    /// Passes the live allLoadDatas list, so it loads only the types that have not yet finished
    /// with code 1.
    /// </summary>
    public List<LoadData> StartLoadRoleDataFromServer()
    {
        return StartLoadRoleDataFromServer(allLoadDatas);
    }

    /// <summary>
    /// The code comes from the last value the inner coroutine yielded, turned into a string and
    /// parsed. A yield of 1 removes the type from allLoadDatas; any other value, or no value, keeps
    /// it for the next run. loaded is set in every case.
    /// </summary>
    IEnumerator LoadRoleData(LoadData data)
    {
        yield return StartCoroutine(data.coroutie);
        int code = 0;
        if (data.coroutie.Current != null)
        {
            int.TryParse(data.coroutie.Current.ToString(), out code);
        }
        if (code == 1)
        {
            allLoadDatas.Remove(data.type);
        }
        data.loaded = true;
    }

    /// <summary>
    /// Refills the pending list with the values 0 to 31 cast to LoadDataType. Clear calls this so
    /// the next login loads everything again.
    /// </summary>
    void SetLoadDatasForServer()
    {
        allLoadDatas = new List<LoadDataType>();
        for (int i = 0; i < 32; i++)
            allLoadDatas.Add(((LoadDataType)i));
    }

    /// <summary>
    /// Maps a load type to the request coroutine of the module that owns the data. It returns null
    /// for values that have no case, and for VoiceAnchor when no GVoiceManager exists.
    /// </summary>
    IEnumerator GetLoadTask(LoadDataType type)
    {
        switch (type)
        {
            case LoadDataType.Task:
                {
                    return Singleton<MissionProxy>.instance.Req_GetCompleteTask();
                }
            case LoadDataType.ResetTask:
                {
                    return Singleton<MissionProxy>.instance.Req_GetResetTaskUse();
                }
            case LoadDataType.FullStarPrize:
                {
                    return Singleton<MissionProxy>.instance.Req_FullStarPrize();
                }
            case LoadDataType.Friend:
                {
                    return SingletonMonoBehaviour<FriendManager>.instance.LoadFriends(FriendType.AllGroup);
                }
            case LoadDataType.Lover:
                {
                    return SingletonMonoBehaviour<FriendManager>.instance.LoadLover();
                }
            case LoadDataType.Chat:
                {
                    return SingletonMonoBehaviour<ChatManager>.instance.LoadChat();
                }
            case LoadDataType.Mail:
                {
                    return SingletonMonoBehaviour<ChatManager>.instance.LoadMail();
                }
            case LoadDataType.ItemList:
                {
                    return Singleton<ItemProxy>.instance.Req_GetItemList();
                }
            case LoadDataType.SuitList:
                {
                    return Singleton<ItemProxy>.instance.Req_GetAvatarPlan(2);
                }
            case LoadDataType.ExperInfo:
                {
                    return Singleton<StoreProxy>.instance.Req_ExperInfo();
                }
            case LoadDataType.SignInfo:
                {
                    return Singleton<SignInProxy>.instance.GetSignInfo();
                }
            case LoadDataType.GuildTaskInfo:
                {
                    return Singleton<GuildTaskPanelProxy>.instance.GetTaskInfo();
                }
            case LoadDataType.LoverTaskInfo:
                {
                    return Singleton<LoverTaskPanelProxy>.instance.GetLoverTaskInfo();
                }
            case LoadDataType.ChainTask:
                {
                    return Singleton<QuestChainProxy>.instance.Req_GetChainTask();
                }
            case LoadDataType.GuildInfo:
                {
                    return Singleton<GuildProxy>.instance.Req_GetRoleGuildInfo();
                }
            case LoadDataType.UpdateTimeSpan:
                {
                    return Singleton<UpDateInfoProxy>.instance.GetUpdateTimeSpan();
                }
            case LoadDataType.ActivityInfo:
                {
                    return Singleton<ActProxy>.instance.GetActivityInfoReq();
                }
            case LoadDataType.SpecialActInfo:
                {
                    return Singleton<ActProxy>.instance.GetSpecialActInfoReq();
                }
            case LoadDataType.GenerateInviteCode:
                {
                    return Singleton<InvGiftProxy>.instance.GenerateInviteCodeReq();
                }
            case LoadDataType.WebAds:
                {
                    return Singleton<WebAdProxy>.instance.OnGetAds();
                }
            case LoadDataType.RandDaily:
                {
                    return Singleton<RaffleProxy>.instance.GetRaffleFrameInfoReq();
                }
            case LoadDataType.Gardeninfo:
                {
                    return Singleton<GardenProxy>.instance.CaculateGardenCount();
                }
            case LoadDataType.PokedexPrizeInfo:
                {
                    return Singleton<PokedexMainProxy>.instance.GetPokedexPrizeInfoReq();
                }
            case LoadDataType.PokedexInfo:
                {
                    return Singleton<PokedexProxy>.instance.Req_GetAvatarGainRes();
                }
            case LoadDataType.AchievementInfo:
                {
                    return Singleton<AchievementProxy>.instance.AchievementInfoReq(SingletonMonoBehaviour<RoleManager>.instance.RoleId,true);
                }
            case LoadDataType.EffectMake:
                return Singleton<CustomEffectProxy>.instance.GetEffectReq();
            case LoadDataType.SpritePetData:
                {
                    return Singleton<SpritePetProxy>.instance.GetMySpriteReq();
                }
            case LoadDataType.RechargeTurntable:
                return Singleton<RechargeTurntableProxy>.instance.GetTurntableInfoReq();
            case LoadDataType.VoiceAnchor:
                // Without a voice manager this falls through to return null, and
                // StartLoadRoleDataFromServer logs the type as undefined.
                if (SingletonBehaviour<GVoiceManager>.instance != null)
                    return SingletonBehaviour<GVoiceManager>.instance.Req_GetAnchor();
                break;
            case LoadDataType.NewActivity:
                long roleId = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
                return SingletonMonoBehaviour<ServerMsgManager>.instance.ReqACTGetActFrame(roleId);
            case LoadDataType.RenewItem:
                return SingletonMonoBehaviour<RenewProxy>.instance.ReqRenewItem();
            case LoadDataType.IMBind:
                long IMRoleId = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
                int zoneId = SingletonMonoBehaviour<RoleManager>.instance.mZoneId;
                string account = SingletonMonoBehaviour<RoleManager>.instance.mAccount;
                return SingletonMonoBehaviour<ServerMsgManager>.instance.ReqIMInfo(IMRoleId,zoneId,account);
        }
        return null;
    }

    /// <summary>
    /// Skips the request when the date is already set. The local value changes only after the
    /// server accepts it.
    /// </summary>
    public void SetBirthday(DateTime date)
    {
        if (myPlayerData.privateInfo.BirthDay == date)
        {
            return;
        }
        StartCoroutine(SetBirthdayEnum(date));
    }

    /// <summary>
    /// nRolePersonType selects which field the shared PDBUpdateRolePersonReq updates. The setters
    /// in this class use 4 for birthday, 8 for city, 16 for the signature, 32 for the head picture,
    /// 64 for the setting and 128 for szQQ.
    /// </summary>
    IEnumerator SetBirthdayEnum(DateTime date)
    {
        PDBUpdateRolePersonReq req = new PDBUpdateRolePersonReq();
        req.nBirthday = DateTimeUtils.DateTimeToUnixTimestamp(date);
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nRolePersonType = 4;
        WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp> net =
            new WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            myPlayerData.privateInfo.BirthDay = date;
            SingletonMonoBehaviour<RoleManager>.instance.UpdateMyRoleInfo();
        }
    }

    /// <summary>
    /// Does nothing when the new text equals the stored szWords. Otherwise it sends the request and
    /// updates locally only on success.
    /// </summary>
    public void SetSign(string sign)
    {
        if (myPlayerData.privateInfo.privateInfo.szWords == sign)
        {
            return;
        }
        StartCoroutine(SetSignEnum(sign));
    }

    /// <summary>
    /// Updates only a role that is already cached. When the key's id is the own id,
    /// myPlayerData.publicInfo gets the same pet info.
    /// </summary>
    public void setPetInfo(RALSAVO.SpriteProperty property,RoleKey key)
    {
         if (CachePlayerDic.ContainsKey(key))
         {
                CachePlayerDic[key].petinfo = property;
            if (key.roleId == this.RoleId)
            {
                myPlayerData.publicInfo.petinfo = property;
            }
              
         }
    }

    /// <summary>
    /// On success the signature is stored and UpdateMyRoleInfo notifies the info listeners.
    /// </summary>
    IEnumerator SetSignEnum(string sign)
    {
        PDBUpdateRolePersonReq req = new PDBUpdateRolePersonReq();
        req.szWord = sign;
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nRolePersonType = 16;
        WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp> net =
            new WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            myPlayerData.privateInfo.privateInfo.szWords = sign;
            UpdateMyRoleInfo();
        }
    }

    /// <summary>
    /// Builds an NPC from the NPCReader table on the first call and caches it under an Npc key, so
    /// later calls return that cached object. The as cast gives null if a non-NPC object sits under
    /// that key.
    /// </summary>
    public NPCPlayerPlayerPublicInfo GetNpc(long id)
    {
        RoleKey key = new RoleKey();
        key.roleId = id;
        key.type = RoleType.Npc;
        NPCPlayerPlayerPublicInfo info;
        if (CachePlayerDic.ContainsKey(key))
        {
            info = CachePlayerDic[key] as NPCPlayerPlayerPublicInfo;
        }
        else
        {
            info = new NPCPlayerPlayerPublicInfo();
            info.ParseForNpcData(Singleton<NPCReader>.instance.GetItem(new NPCReader.TKey((int)id)));
            Util.TryAddValue<RoleKey, PlayerPublicInfo>(CachePlayerDic, key, info);
        }
        return info;
    }

    /// <summary>
    /// Standalone mode logs in locally. Otherwise all coroutines on this object stop, including the
    /// heartbeat and the stamina timer, and their handles are cleared so they can start again after
    /// login. When an SDK login panel exists, passWord is used as the session key.
    /// </summary>
    public void Login(string userName, string passWord, int zoneId)
    {
        if (Logining)
            return;
        if (Const.standAlone)
        {
            LoginStandAlone(userName, passWord);
        }
        else
        {
            StopAllCoroutines();
            heatBeatEnum = null;
            repeatAction = null;
            if (SDKManager.HasLoginPanel())
            {
                StartCoroutine(LoginNetForSDK(userName, passWord, zoneId));
            }
            else
            {
                StartCoroutine(LoginNet(userName, passWord, zoneId));
            }
        }
    }

    /// <summary>
    /// Waits for SDKManager.EnterZone to change refData from -1, where 0 means success. The stored
    /// session key then decides which login coroutine runs again; any other result logs out. It
    /// does nothing if the zone is unknown.
    /// </summary>
    public IEnumerator Relogin()
    {
        Zone currentZone = Singleton<ZoneManager>.instance.GetZone((uint)mZoneId);
        if (currentZone == null)
            yield break;
        RefData<int> refData = new RefData<int>();
        refData.data = -1;
        SingletonMonoBehaviour<SDKManager>.instance.EnterZone(currentZone.name, refData);
        while (refData.data == -1)
        {
            yield return null;
        }
        if (refData.data == 0)
        {
            if (mSessionKey != null)
            {
                yield return StartCoroutine(LoginNetForSDK(mAccount, mSessionKey, mZoneId));
            }
            else
            {
                yield return StartCoroutine(LoginNet(mAccount, string.Empty, mZoneId));
            }
        }
        else
        {
            SDKLogout();
        }
    }

    /// <summary>
    /// Offline path: only the user name is used, and the password is ignored.
    /// </summary>
    public void LoginStandAlone(string userName, string passWord)
    {
        COSLoginReq req = new COSLoginReq();
        req.szAccountID = userName;
        COSLoginReq(req);
    }

    /// <summary>
    /// Connects to the zone first and logs out if the connection fails. The session key is cleared,
    /// and the role id is reset to 0 until EnterGame sets the real one. A Standalone error falls
    /// back to the local login with the same request; any other error logs out.
    /// </summary>
    public IEnumerator LoginNet(string userName, string passWord, int zoneId)
    {
        if (!Const.standAlone)
        {
            SingletonBehaviour<NetworkManager>.instance.Clear();
            yield return StartCoroutine(NetMessageManager.Instance.Connect((uint)zoneId));
            if (!NetMessageManager.Instance.Connected)
            {
                SDKLogout();
                yield break;
            }
        }
        mAccount = userName;
        mSessionKey = null;
        mZoneId = zoneId;
        Logining = true;
        NetMessageManager.Instance.SetRoleId(0);
        NetMessageManager.Instance.SetAccount(mAccount);
        COSLoginReq req = new COSLoginReq();
        req.szAccountID = mAccount;
        if (mSessionKey != null)
        {
            req.szPlayerSignature = mSessionKey;
        }
        req.nZoneID = mZoneId;
        req.nTimeTick = SingletonMonoBehaviour<RoleManager>.instance.mLoginTick;
        // Throws FormatException if mChannelId is not an integer string.
        req.nSource = int.Parse(SingletonMonoBehaviour<RoleManager>.instance.mChannelId);
        req.szVersion = ForceUpdateProxy.SERVER_VERSION.ToString();
        WaitForResp<COSLoginReq, COSLoginResp> net = new WaitForResp<COSLoginReq, COSLoginResp>(req);
        Logining = true;
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            LoginSuccess(net.resp);
        }
        else if (net.error == RespErrorType.Standalone)
        {
            COSLoginReq(req);
        }
        else
        {
            SDKLogout();
        }
        Logining = false;
    }

    /// <summary>
    /// Same sequence as LoginNet but keeps the session key and sends it as the signature. The
    /// response wait is started on NetMessageManager's coroutine host instead of this object.
    /// </summary>
    public IEnumerator LoginNetForSDK(string uid, string sessionKey, int zoneId)
    {
        if (!Const.standAlone)
        {
            SingletonBehaviour<NetworkManager>.instance.Clear();
            yield return StartCoroutine(NetMessageManager.Instance.Connect((uint)zoneId));
            if (!NetMessageManager.Instance.Connected)
            {
                SDKLogout();
                yield break;
            }
        }
        mAccount = uid;
        mSessionKey = sessionKey;
        mZoneId = zoneId;
        NetMessageManager.Instance.SetRoleId(0);
        NetMessageManager.Instance.SetAccount(mAccount);
        Logining = true;
        COSLoginReq req = new COSLoginReq();
        req.szAccountID = mAccount;
        req.szPlayerSignature = mSessionKey;
        req.nZoneID = mZoneId;
        req.nTimeTick = SingletonMonoBehaviour<RoleManager>.instance.mLoginTick;
        req.nSource = int.Parse(SingletonMonoBehaviour<RoleManager>.instance.mChannelId);
        req.szVersion = ForceUpdateProxy.SERVER_VERSION.ToString();
        WaitForResp<COSLoginReq, COSLoginResp> net = new WaitForResp<COSLoginReq, COSLoginResp>(req);
        yield return NetMessageManager.Instance.StartCoroutine(net);
        if (net.error == null)
        {
            LoginSuccess(net.resp);
        }
        else if (net.error == RespErrorType.Standalone)
        {
            COSLoginReq(req);
        }
        else
        {
            SDKLogout();
        }
        Logining = false;
    }

    /// <summary>
    /// Hands the login data to NetMessageManager and sets the server clock before EnterGame,
    /// because the stamina timer and day counts read server time. Without a role it stores the
    /// suggested random name and switches to Register. In both cases the heartbeat starts at 60
    /// seconds and bottle messages are pulled.
    /// </summary>
    void LoginSuccess(COSLoginResp resp)
    {
        NetMessageManager.Instance.Login(resp.arrData);
        SingletonMonoBehaviour<SDKManager>.instance.SetServerId(mZoneId.ToString());
        Singleton<TimeManager>.instance.SetServerTick(resp.nServerTime);
        if (resp.bHasRole)
        {

            EnterGame(resp);
        }
        else
        {
            // The register screen gets an empty name when the server sends none.
            if (resp.szRandomName != null)
            {
                SingletonMonoBehaviour<RegisterManager>.instance.RandomName = resp.szRandomName;
            }
            else
            {
                SingletonMonoBehaviour<RegisterManager>.instance.RandomName = string.Empty;
            }
            SingletonBehaviour<GameManager>.instance.SetState(GameState.Register);
        }
        SetHeatTime(60);
        Singleton<MessengerBottleProxy>.instance.PullBottleMsg();
        // Cache loading is the inverse of the NewWWW module toggle.
        Const.LoadFromCache = !Singleton<ModuleToggleReader>.instance.GetItem("NewWWW");
    }

    /// <summary>
    /// Empties the player caches, stops every coroutine on this object, and clears the state of the
    /// related modules. It also refills allLoadDatas so the next login loads all data again.
    /// myPlayerData itself is left as it is.
    /// </summary>
    public void Clear()
    {
        GetRoleNetCache.Clear();
        CachePlayerDic.Clear();
        CachePlayerList.Clear();
        StopAllCoroutines();
        heatBeatEnum = null;
        repeatAction = null;
        SingletonMonoBehaviour<ChatManager>.instance.Clear();
        SingletonMonoBehaviour<FriendManager>.instance.Clear();
        Singleton<MissionProxy>.instance.Clear();
        SingletonBehaviour<NetworkManager>.instance.Clear();
        Singleton<GuildProxy>.instance.Clear();
        Singleton<GuildTaskPanelProxy>.instance.ClearTask();
        Singleton<LoverTaskPanelProxy>.instance.ClearTask();
        Singleton<ResourceManager>.instance.Clear();
        Singleton<HintProxy>.instance.Clear();
        SetLoadDatasForServer();
        Singleton<ItemProxy>.instance.Clear();
        Singleton<StoreProxy>.instance.Clear();
        Singleton<GuideProxy>.instance.Clear();
        Singleton<AvatarStyleProxy>.instance.Clear();
        Singleton<GardenProxy>.instance.Clear();
        // The voice manager is cleared only when the GVoice module toggle is on.
        if (Singleton<ModuleToggleReader>.instance.GetItem("GVoice"))
        {
            SingletonBehaviour<GVoiceManager>.instance.Clear();
        }
        Singleton<TransactionProxy>.instance.Clear();
        Singleton<TitleProxy>.instance.Clear();
        WaitingRoomManager.ShowWeddingHint = true;
        Singleton<RedPacketProxy>.instance.Clear();
        Singleton<SpritePetProxy>.instance.Clear();
    }

    /// <summary>
    /// Marks the SDK as logged in and drops the network session. On the login screen it notifies
    /// the listeners; elsewhere it sets NeedLogin and returns to the Login state so a login follows
    /// there.
    /// </summary>
    public void SDKLogin()
    {
        SingletonMonoBehaviour<SDKManager>.instance.LoginState = SDK_STATE.SDK_OK;
        NetMessageManager.Instance.Logout();
        if (SingletonBehaviour<GameManager>.instance.state == GameState.Login)
        {
            if (OnSDKLogin != null)
            {
                OnSDKLogin();
            }
            if (OnSDKLoginStateChanged != null)
            {
                OnSDKLoginStateChanged();
            }
        }
        else
        {
            LoginProxy.NeedLogin = true;
            SingletonBehaviour<GameManager>.instance.SetState(GameState.Login);
        }
    }

    public void SDKLoginFailed()
    {
        SingletonMonoBehaviour<SDKManager>.instance.LoginState = SDK_STATE.SDK_FAIL;
    }

    /// <summary>
    /// Like SDKLogin, but sets the SDK state to not logged in, and outside the login screen it
    /// returns there with NeedLogin false.
    /// </summary>
    public void SDKLogout()
    {
        SingletonMonoBehaviour<SDKManager>.instance.LoginState = SDK_STATE.SDK_NOT;
        NetMessageManager.Instance.Logout();
        if (SingletonBehaviour<GameManager>.instance.state == GameState.Login)
        {
            if (OnSDKLogout != null)
            {
                OnSDKLogout();
            }
        }
        else
        {
            LoginProxy.NeedLogin = false;
            SingletonBehaviour<GameManager>.instance.SetState(GameState.Login);
        }
    }

    /// <summary>
    /// Outside the login screen, NeedLogin becomes true only when no SDK login panel exists, so
    /// login proceeds without the panel.
    /// </summary>
    public void SDKSwitchAccount()
    {
        SingletonMonoBehaviour<SDKManager>.instance.LoginState = SDK_STATE.SDK_NOT;
        NetMessageManager.Instance.Logout();
        if (SingletonBehaviour<GameManager>.instance.state == GameState.Login)
        {
            if (OnSDKSwitchAccount != null)
            {
                OnSDKSwitchAccount();
            }
        }
        else
        {
            if (SDKManager.HasLoginPanel())
            {
                LoginProxy.NeedLogin = false;
            }
            else
            {
                LoginProxy.NeedLogin = true;
            }
            SingletonBehaviour<GameManager>.instance.SetState(GameState.Login);
        }
    }

    public void SDKSwitchAccountFailed()
    {
        SingletonMonoBehaviour<SDKManager>.instance.LoginState = SDK_STATE.SDK_FAIL;
    }

    #region ASnyn role
    /// <summary>
    /// A key that parses to a non-zero number is used as a role id, for example "12345". A
    /// non-empty key that does not, for example "abc" or "0", is looked up by name first. refData
    /// is left as it was when no role is found, so callers have to reset it before the call.
    /// </summary>
    public IEnumerator SearchRolePublicInfoByKey(string key, RefData<PlayerPublicInfo[]> refData)
    {
        long roleId = 0;
        long.TryParse(key, out roleId);
        if (roleId == 0 && !string.IsNullOrEmpty(key))
        {
            // A key that is not an id is a role name: the server gives its id.
            PDBGetRoleIDByNameReq req = new PDBGetRoleIDByNameReq();
            req.szRoleName = key;
            req.nZoneID = mZoneId;
            var net = new WaitForResp<PDBGetRoleIDByNameReq, PDBGetRoleIDByNameResp>(req);
            yield return StartCoroutine(net);
            if (net.error == null && net.resp.nErrorCode == 0)
            {
                roleId = net.resp.nRoleID;
            }
        }
        if (roleId != 0)
        {
            RefData<PlayerPublicInfo> getRole = new RefData<PlayerPublicInfo>();
            yield return StartCoroutine(GetRolePublicInfo(roleId, getRole));
            if (getRole.data != null)
            {
                refData.data = new PlayerPublicInfo[] { getRole.data };
            }
        }
        else
        {
            DebugerLog.Log("ddd");
        }
    }

    /// <summary>
    /// Shortcut that builds a key with RoleType.Role.
    /// </summary>
    public PlayerPublicInfo GetRoleInfoInCache(long roleId)
    {
        RoleKey key = new RoleKey();
        key.roleId = roleId;
        key.type = RoleType.Role;
        return GetRoleInfoInCache(key);
    }

    /// <summary>
    /// A hit moves the entry to the end of CachePlayerList, which marks it most recently used for
    /// ClearRoleCaches.
    /// </summary>
    public PlayerPublicInfo GetRoleInfoInCache(RoleKey key)
    {
        if (CachePlayerDic.ContainsKey(key))
        {
            PlayerPublicInfo role = CachePlayerDic[key];
            if (CachePlayerList.Contains(role))
            {
                CachePlayerList.Remove(role);
                CachePlayerList.Add(role);
            }
            return CachePlayerDic[key];
        }
        return null;
    }
    /// <summary>
    /// Renames a cached entry under a key whose type is left at its default. For the own id it also
    /// updates myPlayerData, tells the SDK about the new name, and notifies both the info and the
    /// person listeners.
    /// </summary>
    public void UpdateRoleName(long id, string nick)
    {
        RoleKey key = new RoleKey();
        key.roleId = id;
        if (CachePlayerDic.ContainsKey(key))
        {
            CachePlayerDic[key].Nick = nick;
        }
        if (id == RoleId)
        {
            myPlayerData.publicInfo.Nick = nick;
            SingletonMonoBehaviour<SDKManager>.instance.PlayerRoleNameChagned(false, myPlayerData.publicInfo.Nick);
            UpdateMyRoleInfo();
            WeakAction.Execute(OnRolePersonUpdateAction, myPlayerData.publicInfo);
        }
    }

    /// <summary>
    /// Asks only for the public part. Other parts already cached for the role are kept.
    /// </summary>
    public IEnumerator GetSimpleRolePublic(long roleId, RefData<PlayerPublicInfo> getRole)
    {
        RoleKey key = new RoleKey();
        key.type = RoleType.Role;
        key.roleId = roleId;
        yield return StartCoroutine(GetRolePublicInfo(key, getRole, new RoleInfoType[] { RoleInfoType.RoleInfoType_Public }));
    }

    /// <summary>
    /// The own id returns myPlayerData.publicInfo at once. A cached role that is out of date is
    /// evicted and fetched in full. A cached Role or DanceRole fetches only the types missing from
    /// cacheTypes, while other key types return the cache as it is. The fetch joins or creates a
    /// pending CacheRoleInfoNet and waits until Update and SendGetRoleInfoNet have filled it.
    /// </summary>
    public IEnumerator GetRolePublicInfo(RoleKey key, RefData<PlayerPublicInfo> getRole, RoleInfoType[] types = null)
    {
        if (types == null)
        {
            types = new RoleInfoType[]
            {
                RoleInfoType.RoleInfoType_Public,//要包含RoleInfoType_Public
                RoleInfoType.RoleInfoType_RoleAttr,
                RoleInfoType.RoleInfoType_Equip,
                RoleInfoType.RoleInfoType_RoleSkill,
                RoleInfoType.RoleInfoType_RoleOnline,
            };
        }
        PlayerPublicInfo role = null;
        if (key.roleId == RoleId)
        {
            getRole.data = myPlayerData.publicInfo;
            yield break;
        }
        List<RoleInfoType> loadTypes = new List<RoleInfoType>();
        if (CachePlayerDic.ContainsKey(key))
        {
            role = CachePlayerDic[key];
            if (role.cacheOverdue)
            {
                RemoveRoleFromCache(key);
                loadTypes.AddRange(types);
                role = null;
            }
            else if (key.type == RoleType.Role || key.type == RoleType.DanceRole)
            {
                foreach (RoleInfoType type in types)
                {
                    if (Array.IndexOf(role.cacheTypes, type) == -1)
                    {
                        loadTypes.Add(type);
                    }
                }
                // The cached object is handed out before the missing parts arrive. The same object
                // is then updated in place below.
                getRole.data = role;
                if (loadTypes.Count == 0)
                {
                    AddPlayerDataInCache(role);
                    yield break;
                }
            }
            else
            {
                getRole.data = role;
                yield break;
            }
        }
        else
        {
            loadTypes.AddRange(types);
        }
        // Ids of 0 or below are never requested. getRole keeps whatever was set above, which may
        // be null.
        if (key.roleId <= 0)
        {
            yield break;
        }
        CacheRoleInfoNet cacheNet=null;
        if (!GetRoleNetCache.TryGetValue(key, out cacheNet))
        {
            cacheNet = new CacheRoleInfoNet();
            cacheNet.roleKey = key;
            Util.TryAddValue<RoleKey, CacheRoleInfoNet>(GetRoleNetCache, key, cacheNet);
            Util.TryAddValue<RoleKey, CacheRoleInfoNet>(NeedLoadRoleNetCache, key, cacheNet);
        }
        foreach (RoleInfoType type in loadTypes)
        {
            cacheNet.AddType(type);
        }

        // Polls once per frame. SendGetRoleInfoNet sets loaded even when the request fails, so the
        // loop always ends once a reply or an error arrives.
        while (!cacheNet.loaded)
        {
            yield return null;
        }

        if (cacheNet.resp != null)
        {
            PDBGetRoleInfoResp resp = cacheNet.resp;
            // 玩家个人信息
            role = GetRoleInfoInCache(key);
            if (role == null)
            {
                role = new PlayerPublicInfo();
            }
            // Arrays in the reply that are shorter than the index leave the existing values
            // unchanged, so parts that were not requested keep their cached values.
            int index = cacheNet.dataIndex;
            if (resp.arrRolePublicInfo.Count > index)
                PlayerData.ParsePublicInfo(resp.arrRolePublicInfo[index], ref role);

            // 装备 坐骑
            List<RoleInfoType> cacheTmps = new List<RoleInfoType>();
            role.AvatrInfo = resp.arrAvatarInfo.Count > index ? resp.arrAvatarInfo[index] : role.AvatrInfo;
            role.attrInfo = resp.arrRoleAttrInfo.Count > index ? resp.arrRoleAttrInfo[index] : role.attrInfo;
            role.skillInfo = resp.arrRoleSkillInfo.Count > index ? resp.arrRoleSkillInfo[index] : role.skillInfo;
            role.onLineInfo = resp.arrRoleOnlineInfo.Count > index ? resp.arrRoleOnlineInfo[index] : role.onLineInfo;
            // cacheTypes lists every part now present, including parts kept from earlier fetches,
            // so later calls ask only for what is still missing.
            if (role.publicInfo != null)
            {
                cacheTmps.Add(RoleInfoType.RoleInfoType_Public);
            }
            if (role.AvatrInfo != null)
            {
                cacheTmps.Add(RoleInfoType.RoleInfoType_Equip);
            }
            if (role.attrInfo != null)
            {
                cacheTmps.Add(RoleInfoType.RoleInfoType_RoleAttr);
            }
            if (role.skillInfo != null)
            {
                cacheTmps.Add(RoleInfoType.RoleInfoType_RoleSkill);
            }
            if (role.onLineInfo != null)
            {
                cacheTmps.Add(RoleInfoType.RoleInfoType_RoleOnline);
            }
            role.cacheTypes = cacheTmps.ToArray();
            getRole.data = role;
            AddPlayerDataInCache(role);
        }
        else
        {
            // A failed fetch gives null even when a cached object was handed out above.
            getRole.data = null;
        }
    }

    /// <summary>
    /// Uses a key whose type is left at its default and requests the full default set of types.
    /// </summary>
    public IEnumerator GetRolePublicInfo(long roleId, RefData<PlayerPublicInfo> getRole)
    {
        RoleKey key = new RoleKey();
        key.roleId = roleId;
        yield return StartCoroutine(GetRolePublicInfo(key, getRole));
    }

    /// <summary>
    /// 获取玩家角色装备信息
    /// </summary>
    /// <param name="key">角色</param>
    /// <param name="refData">装备列表</param>
    /// <returns></returns>
    public IEnumerator GetRoleAvatarInfo(RoleKey key, RefData<List<uint>> refData)
    {
        bool GetForServer = true;
        PlayerPublicInfo role;
        if (CachePlayerDic.TryGetValue(key, out role) && role.AvatrInfo != null)
        {
            GetForServer = false;
            refData.data = role.avatarList;
        }
        if (GetForServer)
        {
            PDBGetRoleInfoReq req = new PDBGetRoleInfoReq();
            req.nRoleType = 8;
            req.arrRoleID.Add(key.roleId);
            WaitForResp<PDBGetRoleInfoReq, PDBGetRoleInfoResp> net =
                new WaitForResp<PDBGetRoleInfoReq, PDBGetRoleInfoResp>(req);
            yield return StartCoroutine(net);
            if (net.error == null)
            {
                PDBGetRoleInfoResp resp = net.resp;
                if (role == null)
                {
                    role = new PlayerPublicInfo();
                }
                role.AvatrInfo = resp.arrAvatarInfo[0];
                refData.data = role.avatarList;
            }
        }
    }

    public IEnumerator GetRoleAvatarInfo(long roleId, RefData<List<uint>> refData)
    {
        RoleKey key = new RoleKey();
        key.roleId = roleId;
        yield return StartCoroutine(GetRoleAvatarInfo(key, refData));
    }

    /// <summary>
    /// One request for all ids. refData is left untouched when the request fails.
    /// </summary>
    public IEnumerator GetRoleRoleGeneralInfo(long[] roleIds, RefData<List<RoleGeneralInfo>> refData)
    {
        PDBGetRoleListInfoReq req = new PDBGetRoleListInfoReq();
        req.arrRoleID.AddRange(roleIds);
        WaitForResp<PDBGetRoleListInfoReq, PDBGetRoleListInfoResp> net
             = new WaitForResp<PDBGetRoleListInfoReq, PDBGetRoleListInfoResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            refData.data = net.resp.arrRoleGeneralInfo;
        }
    }
    //根据 index 设置技能相应的孔位
    public IEnumerator SetSkillSlot(int[] skillIds, int[] indexs)
    {
        if (skillIds.Length != indexs.Length)
        {
            throw new Exception("skillIds and indexs len");
        }
        Dictionary<int, int> skillMap = new Dictionary<int, int>();
        foreach (SkillInfo skillInfo in myPlayerData.publicInfo.skillInfo.arrSkillInfo)
        {
            if (skillInfo.nSlotIdex != -1)
            {
                Util.TryAddValue(skillMap, skillInfo.nSlotIdex, (int)skillInfo.skillID);
            }
        }
        for (int i = 0; i < skillIds.Length; i++)
        {
            Util.TryAddValue(skillMap, indexs[i], skillIds[i]);
        }
        List<int> skillidList = new List<int>();
        List<int> indexList = new List<int>();
        foreach (KeyValuePair<int, int> pair in skillMap)
        {
            indexList.Add(pair.Key);
            skillidList.Add(pair.Value);
        }
        yield return StartCoroutine(SetAllSkillSlot(skillidList.ToArray(), indexList.ToArray()));
    }
    //根据列表的 index设置相应的孔位,当前列表剩下的设成-1
	public IEnumerator SetAllSkillSlot(int[] skillIds,int[] indexs)
	{
		Dictionary<int, int> skillMap = new Dictionary<int, int>();
		PDBUpdateSkillSlotReq req = new PDBUpdateSkillSlotReq();
		req.nRoleID = RoleId;
		int index = 0;
		foreach (int skillId in skillIds)
		{
			req.arrSkillID.Add((GameSkillID)skillId);
			Util.TryAddValue(skillMap, skillId, indexs[index]);
			index++;
		}
		req.arrSlotIdx.AddRange(indexs);
		WaitForResp<PDBUpdateSkillSlotReq, PDBUpdateSkillSlotResp> net
			= new WaitForResp<PDBUpdateSkillSlotReq, PDBUpdateSkillSlotResp>(req);
		yield return StartCoroutine(net);
		if (net.error == null)
		{
			foreach (SkillInfo skill in myPlayerData.publicInfo.skillInfo.arrSkillInfo)
			{
				if (skillMap.ContainsKey((int)skill.skillID))
				{
					skill.nSlotIdex = skillMap[(int)skill.skillID];
				}
				else
				{
					skill.nSlotIdex = -1;
				}
			}
		}
	}

    /// <summary>
    /// The own Role entry is never removed, so the cache always keeps the logged-in player.
    /// </summary>
    public void RemoveRoleFromCache(RoleKey key)
    {
        if (key.roleId == RoleId && key.type == RoleType.Role)
        {
            return;
        }
        if (CachePlayerDic.ContainsKey(key))
        {
            PlayerPublicInfo cachePl = CachePlayerDic[key];
            CachePlayerList.Remove(cachePl);
            CachePlayerDic.Remove(key);
        }
    }

    /// <summary>
    /// Builds a key whose type is left at its default.
    /// </summary>
    public void RemoveRoleFromCache(long roleid)
    {
        RoleKey key = new RoleKey();
        key.roleId = roleid;
        RemoveRoleFromCache(key);
    }

    /// <summary>
    /// Adds the role or moves it to the most recent end. For Role and DanceRole the shown name
    /// becomes the friend nickname when one exists, otherwise OldNick. cacheTime is stamped with
    /// server seconds only the first time, when it is still 0.
    /// </summary>
    public void AddPlayerDataInCache(PlayerPublicInfo role)
    {
        if (CachePlayerDic.ContainsKey(role.roleKey))
        {
            CachePlayerList.Remove(role);
            CachePlayerList.Add(role);
            Util.TryAddValue(CachePlayerDic, role.roleKey, role);
        }
        else
        {
            CachePlayerDic.Add(role.roleKey, role);
            CachePlayerList.Add(role);
        }
        if (role.roleKey.type == RoleType.DanceRole || role.roleKey.type == RoleType.Role)
        {
            string nick = SingletonMonoBehaviour<FriendManager>.instance.GetFriendNickName(role.RoleID);
            if (!string.IsNullOrEmpty(nick))
            {
                role.Nick = nick;
            }
            else
            {
                role.Nick = role.OldNick;
            }
        }
        if (role.cacheTime == 0)
            role.cacheTime = Singleton<TimeManager>.instance.GetServerSeconds();
    }

    /// <summary>
    /// Evicts from the least recent end until at most PlayerCacheNumer entries remain. Entries that
    /// RemoveRoleFromCache keeps (the own role) are stepped over. For example, with 1003 entries
    /// [A, self, B, C, ...], A is removed, self is skipped, then B and C are removed, which leaves
    /// 1000.
    /// </summary>
    public void ClearRoleCaches()
    {
        int i = 0;
        while (CachePlayerList.Count > PlayerCacheNumer && i < CachePlayerList.Count)
        {
            PlayerPublicInfo role = CachePlayerList[i];
            int before = CachePlayerList.Count;
            RemoveRoleFromCache(role.roleKey);
            if (CachePlayerList.Count == before)
            {
                i++;
            }
        }
    }

#endregion
    #region nickname
    /// <summary>
    /// Only a cached Role entry is changed. An empty nickName restores OldNick, and the info
    /// listeners are told.
    /// </summary>
    public void SetRoleNickName(long roleId, string nickName)
    {
        PlayerPublicInfo player = GetRoleInfoInCache(roleId);
        if (player != null)
        {
            if (!string.IsNullOrEmpty(nickName))
            {
                player.Nick = nickName;
            }
            else
            {
                player.Nick = player.OldNick;
            }
            WeakAction.Execute(OnPlayerInfoChangeAction, player);
        }
    }
    #endregion

    #region avatar
    // 更新玩家头像
    public void UpdateMyPlayerAvatar(List<uint> list)
    {
        List<uint> newList = new List<uint>();
        newList.AddRange(list);
        myPlayerData.publicInfo.avatarList.Clear();
        myPlayerData.publicInfo.avatarList.AddRange(newList);
        WeakAction.Execute(OnPlayerAvatarChangeAction, myPlayerData.publicInfo);
    }

    /// <summary>
    /// Notifies the info listeners with the own public info. The setters call it after the server
    /// accepts a change.
    /// </summary>
    public void UpdateMyRoleInfo()
    {
        WeakAction.Execute(OnPlayerInfoChangeAction, myPlayerData.publicInfo);
    }

    // 更新玩家头像
    public void UpdateMyPlayerAvatar(AvatarInfo avatarInfo)
    {
        myPlayerData.setAvatarList(avatarInfo);
        UpdateMyPlayerAvatar(myPlayerData.publicInfo.avatarList);
    }

    /// <summary>
    /// 设置自己的私有头像
    /// </summary>
    public void SetCustomPhoto()
    {
        if (myPlayerData.publicInfo.publicInfo.stHeadPic.picType == PicType.PicType_Customization)
            return;
        StartCoroutine(SetCustomPhotoNet());
    }

    IEnumerator SetCustomPhotoNet()
    {
        PDBUpdateRolePersonReq req = new PDBUpdateRolePersonReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.stHeadPic = new PicInfo();
        req.stHeadPic.picType = PicType.PicType_Customization;
        req.nRolePersonType = 32;
        WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp> net = new WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp>(req, true);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            myPlayerData.publicInfo.publicInfo.stHeadPic.picType = PicType.PicType_Customization;
            UpdateMyRoleInfo();
        }
    }

    public void UploadCustomPic(bool pick)
    {
        StartCoroutine(UploadCustomPicNet(pick));
    }

    /// <summary>
    /// Gets a photo by picking or taking one, passing the current file id. If that succeeds, it
    /// registers the returned file id and path with the server and stores them locally only after
    /// the server accepts them. A photo failure shows ErrorMsg only when it is not empty.
    /// </summary>
    IEnumerator UploadCustomPicNet(bool pick)
    {
        string oldPicId = myPlayerData.publicInfo.publicInfo.stHeadPic.szFileID;
        WaitForPhoto wfp;
        if (pick)
        {
            wfp = new WaitForPhoto(WaitForPhoto.ControlType.Pick, oldPicId, 308, 308);
        }
        else
        {
            wfp = new WaitForPhoto(WaitForPhoto.ControlType.Take, oldPicId, 308, 308);
        }
        yield return StartCoroutine(wfp);
        if (string.IsNullOrEmpty(wfp.Error))
        {
            PDBAddRolePicReq req = new PDBAddRolePicReq();
            req.stHeadPic = new PicInfo();
            req.stHeadPic.picType = PicType.PicType_Customization;
            req.stHeadPic.szFileID = wfp.FileId;
            req.stHeadPic.szFileUrl = wfp.FilePath;
            req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
            WaitForResp<PDBAddRolePicReq, PDBAddRolePicResp> net =
                new WaitForResp<PDBAddRolePicReq, PDBAddRolePicResp>(req);
            yield return StartCoroutine(net);
            if (net.error == null)
            {
                myPlayerData.publicInfo.publicInfo.stHeadPic.szFileID = req.stHeadPic.szFileID;
                myPlayerData.publicInfo.publicInfo.stHeadPic.szFileUrl = req.stHeadPic.szFileUrl;
                UpdateMyRoleInfo();
            }
        }
        else if (!string.IsNullOrEmpty(wfp.ErrorMsg))
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(wfp.ErrorMsg);
        }
    }

    /// <summary>
    /// Does nothing when the value equals the stored szQQ.
    /// </summary>
    public void SetQQ(string qq)
    {
        if (qq == SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.privateInfo.szQQ)
        {
            return;
        }
        StartCoroutine(SetQQBet(qq));
    }

    /// <summary>
    /// On success stores the value, notifies the info listeners, and shows a confirmation message.
    /// </summary>
    IEnumerator SetQQBet(string qq)
    {
        PDBUpdateRolePersonReq req = new PDBUpdateRolePersonReq();
        req.szQQ = qq;
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nRolePersonType = 128;
        WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp> net = new WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.privateInfo.szQQ = qq;
            SingletonMonoBehaviour<RoleManager>.instance.UpdateMyRoleInfo();
            Singleton<MessageBoxManager>.instance.ShowMessage("QQ设置成功,我们会尽快和您联系~");
        }
    }

    /// <summary>
    /// 设置自己的是否允许飞行标志
    /// </summary>
    /// <param name="fly"></param>
    public void SetFly(bool fly)
    {
        StartCoroutine(SetFlyNet(fly));
    }

    /// <summary>
    /// Waits one frame before sending. The local nSetting is taken from the server reply, not from
    /// the argument.
    /// </summary>
    IEnumerator SetFlyNet(bool fly)
    {
        yield return null;
        PDBUpdateRolePersonReq req = new PDBUpdateRolePersonReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nRolePersonType = 64;
        if (fly)
        {
            req.nSetting = 1;
        }
        else
        {
            req.nSetting = 0;
        }
        WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp> net =
            new WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp>(req, true);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            myPlayerData.publicInfo.publicInfo.nSetting = net.resp.nSetting;
            UpdateMyRoleInfo();
        }
    }

    /// <summary>
    /// The profile task action is sent right after the request starts, before the server answers,
    /// so it is counted even if the update fails.
    /// </summary>
    public void SetMyCity(int city)
    {
        if (myPlayerData.publicInfo.CityId == city)
        {
            return;
        }
        StartCoroutine(SetMyCityEnum(city));
        // 任务：完善职业信息
        Singleton<MissionProxy>.instance.sendTaskAction(PlayerActionDef.PlayerActionDef_ImproveProfile);
    }

    IEnumerator SetMyCityEnum(int cityId)
    {

        PDBUpdateRolePersonReq req = new PDBUpdateRolePersonReq();
        req.nCity = cityId;
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.nRolePersonType = 8;
        WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp> net =
            new WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            myPlayerData.publicInfo.publicInfo.nCity = cityId;
            UpdateMyRoleInfo();
        }
    }
    /// <summary>
    /// 临时设置自己的图片
    /// </summary>
    /// <param name="picId"></param>
    public void SetMyPic(int picId)
    {
        PicInfo pic = myPlayerData.publicInfo.publicInfo.stHeadPic;
        if (pic.picType == PicType.PicType_Current && pic.nPicID == picId)
        {
            return;
        }
        StartCoroutine(SetMyPicNet(picId));
    }

    IEnumerator SetMyPicNet(int picId)
    {
        PDBUpdateRolePersonReq req = new PDBUpdateRolePersonReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.stHeadPic = new PicInfo();
        req.stHeadPic.picType = PicType.PicType_Current;
        req.stHeadPic.nPicID = picId;
        req.nRolePersonType = 32;
        WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp> net = new WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp>(req, true);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            myPlayerData.publicInfo.publicInfo.stHeadPic.picType = PicType.PicType_Current;
            myPlayerData.publicInfo.publicInfo.stHeadPic.nPicID = picId;
            UpdateMyRoleInfo();
        }
    }
    #endregion

    /// <summary>
    /// 学习技能
    /// </summary>
    /// <param name="skillId">技能ID</param>
    /// <param name="level">技能等级</param>
    public void LearnSkill(int skillId, int level)
    {
        GameSkillReader.TInfo item = Singleton<GameSkillReader>.instance.GetItem(skillId, level);
        if (item != null)
        {
            string pop = level == 1 ? string.Format(Singleton<StringTableReader>.instance.GetItem("learning_skills"), item.name)
                : string.Format(Singleton<StringTableReader>.instance.GetItem("up_skills"), item.name);

            Singleton<MessageBoxManager>.instance.ShowConfirmBox(pop, delegate(MessageBoxManager.Result result)
            {
                if (result == MessageBoxManager.Result.YES)
                {
                    StartCoroutine(LearnSkillNet(skillId, level));
                }
            }, true);
        }
    }
    /// <summary>
    /// On success the skill and level from the reply are applied, skill and info listeners are
    /// notified, and a learn or upgrade message is shown based on the requested level.
    /// </summary>
    IEnumerator LearnSkillNet(int skillId, int level)
    {
        PDBLearnSkillReq req = new PDBLearnSkillReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.skillID = (GameSkillID)skillId;
        req.nLevel = (uint)level;

        WaitForResp<PDBLearnSkillReq, PDBLearnSkillResp> net = new WaitForResp<PDBLearnSkillReq, PDBLearnSkillResp>(req);
        yield return StartCoroutine(net);
        if (net.error == null)
        {
            myPlayerData.publicInfo.LearnSkill((int)net.resp.skillID, (int)net.resp.nLevel);
            WeakAction.Execute(OnPlayerSkillChangeAction, myPlayerData.publicInfo);
            WeakAction.Execute(OnPlayerInfoChangeAction, myPlayerData.publicInfo);
            if (level == 1)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(
                    Singleton<StringTableReader>.instance.GetItem("Skills_learn_success"));
            }
            else
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(
                    Singleton<StringTableReader>.instance.GetItem("Skills_upgrading_success"));
            }
        }
    }

    /// <summary>
    /// Local login used offline and when the server answers Standalone. It makes a fresh PlayerData
    /// named after the account, caches it, and raises the gameStateChange event with Register.
    /// </summary>
    void COSLoginReq(COSLoginReq req)
    {
        SingletonMonoBehaviour<RoleManager>.instance.myPlayerData = new PlayerData();

        // 默认使用账户为昵称
        SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Nick = req.szAccountID;

        AddPlayerDataInCache(myPlayerData.publicInfo);
        Singleton<EventManager>.instance.DispatchEvent<GameState>(Singleton<EventManager>.instance.gameStateChange, GameState.Register);
    }

    /// <summary>
    /// Applies a name or setting change only to a cached Role entry. Each field is copied only when
    /// its Specified flag is set.
    /// </summary>
    void PDBRolePersonUpdateNoti(PDBRolePersonUpdateNoti noti)
    {
        RoleKey key = new RoleKey();
        key.type = RoleType.Role;
        key.roleId = noti.nRoleID;
        if (CachePlayerDic.ContainsKey(key))
        {
            PlayerPublicInfo role = CachePlayerDic[key];
            if (noti.szRoleNameSpecified)
            {
                role.Nick = noti.szRoleName;
                role.publicInfo.szRoleName = noti.szRoleName;
            }
            if (noti.nSettingSpecified)
            {
                role.publicInfo.nSetting = noti.nSetting;
            }
            WeakAction.Execute(OnRolePersonUpdateAction, role);
        }
    }

    /// <summary>
    /// For other players only the level is applied, and only when it changes. Players not in the
    /// cache are ignored.
    /// </summary>
    void UpdateOtherRoleAsset(PDBUpdateRoleAssetNoti noti)
    {
        if (noti.nRoleID == RoleId)
        {
            return;
        }
        PlayerPublicInfo player = GetRoleInfoInCache(noti.nRoleID);
        if (player == null)
        {
            return;
        }
        for (int i = 0; i < noti.arrAssetType.Count; i++)
        {
            AssetType assetType = noti.arrAssetType[i];
            switch (assetType)
            {
                case AssetType.ASSET_ROLE_LEVEL:
                    {
                        if (player.publicInfo.nLevel != noti.arrNewAsset[i])
                        {
                            player.publicInfo.nLevel = noti.arrNewAsset[i];
                            WeakAction.Execute(OnPlayerInfoChangeAction, player);
                        }
                        continue;
                    }
            }
        }
    }

    /// <summary>
    /// Lists the source channels that count as payments, so PDBUpdateRoleAssetNoti reports them to
    /// the SDK when an order id is present.
    /// </summary>
    public bool isPayment(SourceChannel source)
    {
        return source == SourceChannel.RechargeChannel || source == SourceChannel.RechargeChannelVip
            || source == SourceChannel.PayChannel || source == SourceChannel.BuyItemChannel
            || source == SourceChannel.BuyGoodsChannel || source == SourceChannel.BuySkuItemChannel
             || source == SourceChannel.BuySkuItem
            || source == SourceChannel.PayRechargeTurntableChannel;
    }

    /// <summary>
    /// Other players' changes go to UpdateOtherRoleAsset. For the own player each asset type stores
    /// its new value and builds added or consumed texts. Any decrease stops the popup, and the
    /// combined text is queued for chat and popup and shown unless the UI update is deferred.
    /// </summary>
    void PDBUpdateRoleAssetNoti(PDBUpdateRoleAssetNoti noti)
    {
        if (noti.nRoleID != RoleId)
        {
            UpdateOtherRoleAsset(noti);
            return;
        }
		// A payment with an order id is reported to the SDK before the length check, so it is
		// reported even if the rest of the notification is rejected.
		if (isPayment(noti.source) && noti.szOrderSpecified)
		{
			UnityEngine.Debug.LogError("#####PDBUpdateRoleAssetNoti:"+noti.source.ToString()+","+noti.szOrder);
            SingletonMonoBehaviour<SDKManager>.instance.payResult(true, noti.szOrder);
        }
        bool needUpdateUI = true;
        int len = noti.arrAssetType.Count;
        // When the arrays differ in length the whole notification is dropped and no local value
        // changes.
        if (len != noti.arrNewAsset.Count || len != noti.arrOldAsset.Count)
        {
            DebugerLog.LogError("PDBUpdateRoleAssetNoti Count Error!!!");
            return;
        }
        string result = string.Empty;
        SourceChannel source = noti.source;
        string sourceStr = source.ToString();
        // The text starts with the source channel's string when the string table has one,
        // otherwise with the "you" string.
        if (Singleton<StringTableReader>.instance.HasItem(sourceStr))
        {
            result += Singleton<StringTableReader>.instance.GetItem(sourceStr);
        }
        else
        {
            result += Singleton<StringTableReader>.instance.GetItem("you");
        }

        bool resultChat = true;
        bool chatMsg = true;
        bool systemMsg = true;
        List<string> addList = new List<string>();
        List<string> reduceList = new List<string>();
        for (int i = 0; i < len; i++)
        {
            int delta = 0;
            switch (noti.arrAssetType[i])
            {
                case AssetType.ASSET_YDB:
                    // The change is measured against the local value. For example, local money 100
                    // with a new value of 150 gives a delta of 50 and adds "50" plus the Money
                    // string to the added list.
                    delta = noti.arrNewAsset[i] - myPlayerData.privateInfo.privateInfo.nMoney;
                    if (delta > 0)
                    {
                        addList.Add(string.Format("{0}{1}", delta, Singleton<StringTableReader>.instance.GetItem("Money")));
                    }
                    else if (delta < 0)
                    {
                        reduceList.Add(string.Format("{0}{1}", Math.Abs(delta), Singleton<StringTableReader>.instance.GetItem("Money")));
                        systemMsg = false;
                    }
                    myPlayerData.privateInfo.privateInfo.nMoney = noti.arrNewAsset[i];
                    TalkingDataAngent.OnItemPurchase(noti.source.ToString(), 1, delta);
                    break;
                case AssetType.ASSET_SCORE:
                    delta = noti.arrNewAsset[i] - myPlayerData.privateInfo.privateInfo.nScore;
                    if (delta > 0)
                    {
                        addList.Add(string.Format("{0}{1}", delta, Singleton<StringTableReader>.instance.GetItem("Score")));
                    }
                    else if (delta < 0)
                    {
                        reduceList.Add(string.Format("{0}{1}", Math.Abs(delta), Singleton<StringTableReader>.instance.GetItem("Score")));
                        systemMsg = false;
                    }
                    myPlayerData.privateInfo.privateInfo.nScore = noti.arrNewAsset[i];
                    break;
                case AssetType.ASSET_PRESENT_GOLD://Gcoin
                    // Quick-setup changes update the G-coin value silently. Their amounts are
                    // passed to SpritePetProxy further down instead.
                    if (noti.source != SourceChannel.SourceQuickSetup)
                    {
                        delta = noti.arrNewAsset[i] - myPlayerData.privateInfo.privateInfo.nGCoin;
                        if (delta > 0)
                        {
                            addList.Add(string.Format("{0}{1}", delta, Singleton<StringTableReader>.instance.GetItem("GCoin")));
                        }
                        else if (delta < 0)
                        {
                            reduceList.Add(string.Format("{0}{1}", Math.Abs(delta), Singleton<StringTableReader>.instance.GetItem("GCoin")));
                            systemMsg = false;
                        }
                    }
                    myPlayerData.privateInfo.privateInfo.nGCoin = noti.arrNewAsset[i];
                    break;
                case AssetType.ASSET_PRESENT_WEALTH://Gwealth
                    delta = noti.arrNewAsset[i] - myPlayerData.privateInfo.privateInfo.nGWealth;
                    if (delta > 0)
                    {
                        addList.Add(string.Format("{0}{1}", delta, Singleton<StringTableReader>.instance.GetItem("GWealth")));
                    }
                    else if (delta < 0)
                    {
                        reduceList.Add(string.Format("{0}{1}", Math.Abs(delta), Singleton<StringTableReader>.instance.GetItem("GWealth")));
                        systemMsg = false;
                    }
                    myPlayerData.privateInfo.privateInfo.nGWealth = noti.arrNewAsset[i];
                    break;
                case AssetType.ASSET_EXP:
                    if (noti.source != SourceChannel.SourceQuickSetup)
                    {
                        // Experience uses the notification's own arrAsset amount as the change,
                        // not a difference of totals.
                        delta = noti.arrAsset[i];
                        if (delta > 0)
                        {
                            addList.Add(string.Format("{0}{1}", delta, Singleton<StringTableReader>.instance.GetItem("AssetType_Experience")));
                        }
                        else if (delta < 0)
                        {
                            reduceList.Add(string.Format("{0}{1}", Math.Abs(delta), Singleton<StringTableReader>.instance.GetItem("AssetType_Experience")));
                            systemMsg = false;
                        }
                    }
                    myPlayerData.privateInfo.privateInfo.nExperience = noti.arrNewAsset[i];
                    break;
                // The maximum stamina comes from the level table, so a level change rechecks the
                // recovery timer and is reported to the SDK.
                case AssetType.ASSET_ROLE_LEVEL:
                    myPlayerData.publicInfo.publicInfo.nLevel = noti.arrNewAsset[i];
                    WeakAction.Execute(OnRoleLevelChange);
                    // 检查体力回复是否已经满足
                    checkInvokeStamina();
                    SingletonMonoBehaviour<SDKManager>.instance.LevelChanged(myPlayerData.publicInfo.publicInfo.nLevel);
                    SingletonMonoBehaviour<SDKManager>.instance.playerState(4);
                    break;
                case AssetType.ASSET_ACHIEVE:
                    myPlayerData.privateInfo.privateInfo.nAchieve = noti.arrNewAsset[i];
                    break;
                case AssetType.ASSET_SP_STAMINA:
                    // Stamina's change comes from the notification's old and new values rather
                    // than the local value.
                    delta = noti.arrNewAsset[i] - noti.arrOldAsset[i];
                    if (delta > 0)
                    {
                        addList.Add(string.Format("{0}{1}", delta, Singleton<StringTableReader>.instance.GetItem("Stamina")));
                    }
                    else if (delta < 0)
                    {
                        reduceList.Add(string.Format("{0}{1}", Math.Abs(delta), Singleton<StringTableReader>.instance.GetItem("Stamina")));
                        systemMsg = false;
                    }
                    myPlayerData.privateInfo.privateInfo.nStamina = noti.arrNewAsset[i];

                    // The full-stamina message fires at 500 or more, no matter what the level
                    // maximum is.
                    if (myPlayerData.privateInfo.privateInfo.nStamina >= 500)
                    {
                        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("stamina_full"));
                    }
                    checkInvokeStamina();
                    // VIP stamina sources replace the whole text with their own string and turn
                    // off the added/consumed wording below.
                    if (source == SourceChannel.SourceVipAddStamina)
                    {
                        result = Singleton<StringTableReader>.instance.GetItem("Activity_VIP_Add_Stamina", RoleVipLevel, delta);
                        resultChat = false;
                    }
                    else if (source == SourceChannel.SourceVipAddAutoStamina)
                    {
                        result = Singleton<StringTableReader>.instance.GetItem("Activity_VIP_Add_Auto_Stamina", RoleVipLevel);
                        resultChat = false;
                    }
                    break;
                case AssetType.ASSET_SP_SOUL:
                    delta = noti.arrNewAsset[i] - myPlayerData.privateInfo.privateInfo.nSoul;
                    if (delta > 0)
                    {
                        addList.Add(string.Format("{0}{1}", delta, Singleton<StringTableReader>.instance.GetItem("soul2")));
                    }
                    else if (delta < 0)
                    {
                        reduceList.Add(string.Format("{0}{1}", Math.Abs(delta), Singleton<StringTableReader>.instance.GetItem("soul2")));
                        systemMsg = false;
                    }
                    myPlayerData.privateInfo.privateInfo.nSoul = noti.arrNewAsset[i];
                    break;
                case AssetType.ASSET_SP_PRESTIGIOUS:
                    delta = noti.arrNewAsset[i] - myPlayerData.privateInfo.privateInfo.nPrest;
                    if (delta > 0)
                    {
                        addList.Add(string.Format("{0}{1}", delta, Singleton<StringTableReader>.instance.GetItem("Prest")));
                    }
                    else if (delta < 0)
                    {
                        reduceList.Add(string.Format("{0}{1}", Math.Abs(delta), Singleton<StringTableReader>.instance.GetItem("Prest")));
                        systemMsg = false;
                    }
                    myPlayerData.privateInfo.privateInfo.nPrest = noti.arrNewAsset[i];
                    break;
                case AssetType.ASSET_SP_DANCE_SCORE:
                    myPlayerData.publicInfo.publicInfo.nDance = noti.arrNewAsset[i];
                    break;
                case AssetType.ASSET_SP_POPULARITY:
                    myPlayerData.privateInfo.privateInfo.nPop = noti.arrNewAsset[i];
                    break;
                case AssetType.ASSET_SP_LAVISH:
                    myPlayerData.privateInfo.privateInfo.nRich = noti.arrNewAsset[i];
                    break;
            }
        }

        if (noti.source == SourceChannel.SourceQuickSetup)
        {
            Singleton<SpritePetProxy>.instance.AddPendingDanceAssetPrize(noti.arrAssetType, noti.arrAsset);
        }
        // For example, the result could be the prefix, then Got("50 money,10 score"), then ",",
        // then Consumed("5 stamina"), then ".".
        if (resultChat)
        {
            if (addList.Count > 0)
            {
                result += Singleton<StringTableReader>.instance.GetItem("Got", string.Join(",", addList.ToArray()));
                if (reduceList.Count > 0)
                {
                    result += ",";
                }
            }
            if (reduceList.Count > 0)
            {
                result += Singleton<StringTableReader>.instance.GetItem("Consumed", string.Join(",", reduceList.ToArray()));
            }
            if (addList.Count > 0 || reduceList.Count > 0)
            {
                result += ".";
            }
        }
        // When something changed, specific sources drop the popup, or both the popup and the chat
        // line. The second case label is a raw numeric channel value.
        if (addList.Count > 0 || reduceList.Count > 0)
        {
            switch (source)
            {
                case SourceChannel.RechargeChannelUsePaymentEntry:
                case (SourceChannel)3276803:
                    systemMsg = false;
                    break;
                case SourceChannel.AddVipUpSendGcoinAssetChannel:
                    chatMsg = false;
                    systemMsg = false;
                    break;
            }
        }
        else
        {
            systemMsg = false;
            chatMsg = false;
        }

        if (chatMsg)
        {
            SaveAssetChatMessages.Add(result);
        }
        if (systemMsg)
        {
            SaveAssetSystemMessages.Add(result);
        }
        // Welfare and month-card sources, and any change during GamePlay, leave the texts queued
        // until something calls UpdateAssetToUI.
        switch (source)
        {
            case SourceChannel.WelfarePanelChannel:
            case SourceChannel.MonthCardChannel:
                needUpdateUI = false;
                break;
        }
        if (SingletonBehaviour<GameManager>.instance.state == GameState.GamePlay)
        {
            needUpdateUI = false;
        }
        if (needUpdateUI)
        {
            UpdateAssetToUI();
        }
    }

    /// <summary>
    /// Queued with the asset chat lines and shown at the next UpdateAssetToUI.
    /// </summary>
    public void PendingChatMessage(string msg)
    {
        SaveAssetChatMessages.Add(msg);
    }

    /// <summary>
    /// Sends the chat texts to the chat system and the popup texts to the message box, empties both
    /// queues, and then fires OnRoleAssetUpdate.
    /// </summary>
    public void UpdateAssetToUI()
    {
        foreach (string chat in SaveAssetChatMessages)
        {
            SingletonMonoBehaviour<ChatManager>.instance.AddSystemMessage(chat);
        }
        SaveAssetChatMessages.Clear();
        foreach (string systems in SaveAssetSystemMessages)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(systems);
        }
        SaveAssetSystemMessages.Clear();
        WeakAction.Execute(OnRoleAssetUpdate);
    }

    /// <summary>
    /// Stores the VIP cost and level, and registers a level-up hint only when the level changed.
    /// The SVIP customer hint is registered unless OtherTableReader has the platform id followed by
    /// "closeservice".
    /// </summary>
    void PDBVIPUpdateNoti(PDBVIPUpdateNoti noti)
    {
        myPlayerData.privateInfo.privateInfo.nVIPCost = noti.nCost;
        myPlayerData.publicInfo.publicInfo.vipLevel = noti.newVIP;
        if (noti.newVIP != noti.oldVIP)
        {
            ShowVipLevelUpHint hint = new ShowVipLevelUpHint((int)noti.newVIP);
            Singleton<HintProxy>.instance.Register(hint);
        }
        if (noti.bSVIP)
        {
            string id = SDKManager.getPlatformId() + "closeservice";
            if (!Singleton<OtherTableReader>.instance.HasItem(id))
            {
                ShowVIPCustomerHint hint3 = new ShowVIPCustomerHint();
                Singleton<HintProxy>.instance.Register(hint3);
            }
        }

        WeakAction.Execute(OnRoleVipUpdate);
        UpdateMyRoleInfo();
    }

    /// <summary>
    /// Login of an existing role: isNewRole is false, so EnterGame moves to the world map.
    /// </summary>
    private void EnterGame(COSLoginResp resp)
    {
        EnterGame(resp.stRolePublicInfo, resp.stRolePrivateInfo, resp.stAvatarInfo, resp.stRoleAttrInfo, resp.stRoleSkillInfo, resp.stRoleItemBuffer,
            false);
        SingletonMonoBehaviour<WaitingRoomManager>.instance.SetChanelDetailInfo(resp.stChannelDetailInfo);
        SingletonMonoBehaviour<WaitingRoomManager>.instance.SetRoleChanelInfo(resp.stRoleChannelInfo);
    }

    /// <summary>
    /// Entry after creating a role: isNewRole is true, so the state is not changed and the new
    /// level and name are reported to the SDK.
    /// </summary>
    public void EnterGame(COSCreateRoleResp resp)
    {
        EnterGame(resp.stRolePublicInfo, resp.stRolePrivateInfo, resp.stAvatarInfo, resp.stRoleAttrInfo, resp.stRoleSkillInfo, resp.stRoleItemBuffer, true);
        SingletonMonoBehaviour<WaitingRoomManager>.instance.SetChanelDetailInfo(resp.stChannelDetailInfo);
        SingletonMonoBehaviour<WaitingRoomManager>.instance.SetRoleChanelInfo(resp.stRoleChannelInfo);
    }

    /// <summary>
    /// Public, private and avatar parts are applied only when present, while attributes, skills and
    /// item buffers are assigned even when null. The role id is given to NetMessageManager before
    /// the login listeners run, so their requests carry it.
    /// </summary>
    void EnterGame(RolePublicInfo publicInfo, RolePrivateInfo privateInfo, AvatarInfo avatarInfo, RoleAttrInfo roleAttr, RoleSkillInfo skillAttr, RoleItemBuffer roleBuffer,
        bool isNewRole)
    {
        Const.UserId = privateInfo.nRoleID.ToString();
        PlayerData data = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData;

        if (publicInfo != null)
        {
            data.setPublicInfo(publicInfo);
        }
        if (privateInfo != null)
        {
            data.setPrivateInfo(privateInfo);
        }
        data.publicInfo.attrInfo = roleAttr;
        data.publicInfo.skillInfo = skillAttr;

        if (avatarInfo != null)
        {
            data.setAvatarList(avatarInfo);
        }
        data.publicInfo.itemBuffer = roleBuffer;
        isLogin = true;
        AddPlayerDataInCache(data.publicInfo);
        NetMessageManager.Instance.SetRoleId(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
        WeakAction.Execute(OnRoleLoginAction);

        checkInvokeStamina();

        SingletonMonoBehaviour<SDKManager>.instance.setAccount(SingletonMonoBehaviour<RoleManager>.instance.mAccount, SingletonMonoBehaviour<RoleManager>.instance.mLoginTick, SingletonMonoBehaviour<RoleManager>.instance.mSessionKey, SingletonMonoBehaviour<RoleManager>.instance.RoleId.ToString());
        SingletonMonoBehaviour<SDKManager>.instance.SubmitExtendData(isNewRole);
        SingletonMonoBehaviour<SDKManager>.instance.playerState(3);
        if (isNewRole)
        {
            SingletonMonoBehaviour<SDKManager>.instance.LevelChanged(data.publicInfo.Level);
            SingletonMonoBehaviour<SDKManager>.instance.PlayerRoleNameChagned(true, data.publicInfo.Nick);
        }
        else
        {
            SingletonBehaviour<GameManager>.instance.SetState(GameState.WorldMap);
        }
        Singleton<MusicInfoManager>.instance.UpdateServerMusicDownLoad();
    }

    /// <summary>
    /// Queues every worn avatar id for loading and does nothing when the data is missing.
    /// </summary>
    public void PreloadMyAvatar()
    {
        if (myPlayerData == null
            || myPlayerData.publicInfo == null
            || myPlayerData.publicInfo.avatarList == null)
        {
            return;
        }
        foreach (uint id in myPlayerData.publicInfo.avatarList)
        {
            AvatarTool.PendingLoadAvatar(id);
        }
    }

    /// <summary>
    /// Timer callback: adds one stamina when below the level maximum. The checkInvokeStamina call
    /// that follows stops the timer once the maximum is reached.
    /// </summary>
    void addStamina()
    {
        LevelReader.TKey key = new LevelReader.TKey(SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.publicInfo.nLevel);
        LevelReader.TInfo levelInfo = Singleton<LevelReader>.instance.GetItem(key);
        int staminaMax = levelInfo.MaxSta;

        PlayerPrivateInfo info = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo;
        if (info.privateInfo.nStamina < staminaMax)
        {
            info.privateInfo.nStamina += 1;
            if (info.privateInfo.nStamina >= 500)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("stamina_full"));
            }
            WeakAction.Execute(OnRoleAssetUpdate);
            checkInvokeStamina();
        }
    }

    /// <summary>
    /// Starts the recovery timer when stamina is below the level maximum and none is running, and
    /// stops it at the maximum. The first tick lines up with the next multiple of
    /// recoverStaminaTime in server seconds. For example, with a period of 300 at second 1000 the
    /// delay is 300 - 100 = 200.
    /// </summary>
    void checkInvokeStamina()
    {
        LevelReader.TKey key = new LevelReader.TKey(SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.publicInfo.nLevel);
        LevelReader.TInfo levelInfo = Singleton<LevelReader>.instance.GetItem(key);
        int staminaMax = levelInfo.MaxSta;
        PlayerPrivateInfo info = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo;
        if (info.privateInfo.nStamina < staminaMax)
        {
            if (repeatAction == null)
            {
                int serverSeconds = Singleton<TimeManager>.instance.GetServerSeconds();
                float delayTime = PhysicalBuyProxy.recoverStaminaTime - serverSeconds % PhysicalBuyProxy.recoverStaminaTime;
                DebugerLog.Log("delayTime add stamina: " + delayTime);
                repeatAction = new RepeatActionForRealSecends(delayTime, PhysicalBuyProxy.recoverStaminaTime, addStamina, 0);
                StartCoroutine(repeatAction);

                // A local notification is scheduled at local time plus the seconds needed to fill
                // stamina. This happens only when a new timer starts.
                DateTime datetime = System.DateTime.Now;
                int fullSeconds = SingletonMonoBehaviour<PhysicalBuyProxy>.instance.calculatorAllStaminaSecond(serverSeconds, staminaMax - info.privateInfo.nStamina);
                datetime = datetime.AddSeconds(fullSeconds);
                SingletonMonoBehaviour<LocalNotificationManager>.instance.RegisterMessage(Singleton<StringTableReader>.instance.GetItem("StaminaFullLocalNotification"), datetime);
            }
        }
        else
        {
            if (repeatAction != null)
            {
                repeatAction.Cancle();
                repeatAction = null;
            }
        }
    }

    /// <summary>
    /// Returns early if the same interval is already running. Otherwise it stops any running
    /// heartbeat and starts a new one with the new interval.
    /// </summary>
    public void SetHeatTime(float time)
    {
        if (heatBeatEnum != null && this.HeartBeatTime == time)
        {
            return;

        }
        this.HeartBeatTime = time;
        {
            if (heatBeatEnum != null)
            {
                StopCoroutine(heatBeatEnum);
                heatBeatEnum = null;
            }
            heatBeatEnum = StartCoroutine(SendHeatBeat());
        }
    }

    /// <summary>
    /// Waits HeartBeatTime real seconds before each beat. The loop stops only when the coroutine is
    /// stopped.
    /// </summary>
    IEnumerator SendHeatBeat()
    {
        while (true)
        {
            yield return StartCoroutine(new WaitForRealSecends(HeartBeatTime));
            SetHeatBeatToServer();
        }
    }

    /// <summary>
    /// Builds the heartbeat request from the account, the zone and the last known location, with
    /// error display turned off.
    /// </summary>
    void SetHeatBeatToServer()
    {
        COSHeartBeatReq req = new COSHeartBeatReq();
        req.szAccountID = mAccount;
        req.nZoneID = mZoneId;
        req.fLatitude = SingletonMonoBehaviour<LocationManager>.instance.LastLatitude;
        req.fLongitude = SingletonMonoBehaviour<LocationManager>.instance.LastLongitude;
        WaitForResp<COSHeartBeatReq, COSHeartBeatResp> net = new WaitForResp<COSHeartBeatReq, COSHeartBeatResp>(req);
        net.showError = false;
    }

    /// <summary>
    /// Applies each part that the notification carries to the own player or to a cached player.
    /// Private fields apply only to the own player, and uncached other players receive none of the
    /// changes.
    /// </summary>
    void PDBRoleInfoUpdateNoti(PDBRoleInfoUpdateNoti noti)
    {
        if (noti == null)
        {
            return;
        }
        bool GetMyself = noti.nRoleID == RoleId;
        PlayerPublicInfo player = GetMyself ? myPlayerData.publicInfo : GetRoleInfoInCache(noti.nRoleID);
        RolePrivateInfo privateInfo = GetMyself ? myPlayerData.privateInfo.privateInfo : null;

        if (noti.stAvatarInfo != null)
        {
            // The own avatar goes through UpdateMyPlayerAvatar so avatarList is rebuilt. Other
            // players only get the raw AvatarInfo.
            if (GetMyself)
            {
                // 更新自己的头像
                UpdateMyPlayerAvatar(noti.stAvatarInfo);
            }
            else
            {
                if (player != null)
                {
                    player.AvatrInfo = noti.stAvatarInfo;
                    WeakAction.Execute(OnPlayerAvatarChangeAction, player);
                }
            }
        }
        if (noti.stRoleSkillInfo != null)
        {
            if (player != null)
            {
                player.skillInfo = noti.stRoleSkillInfo;
                WeakAction.Execute(OnPlayerSkillChangeAction, player);
            }
        }
        if (noti.stRoleAttrInfo != null)
        {
            if (player != null)
            {
                player.attrInfo = noti.stRoleAttrInfo;
                WeakAction.Execute(OnPlayerAttrChangeAction, player);
            }
        }
        if (noti.nPowerSpecified)
        {
            if (player != null)
            {
                player.publicInfo.nPower = noti.nPower;
                WeakAction.Execute(OnPlayerInfoChangeAction, player);
            }
        }
        // Bag capacity is applied only for the own player.
        if (noti.nBagCapSpecified)
        {
            if (GetMyself)
            {
                Singleton<ItemProxy>.instance.BagCapUpdate(noti.nBagCap);
            }
        }
        // A slot count change notifies the skill listeners as well.
        if (noti.nSlotCntSpecified)
        {
            if (privateInfo != null)
            {
                privateInfo.nSlotCnt = noti.nSlotCnt;
            }
            if (player != null)
            {
                WeakAction.Execute(OnPlayerSkillChangeAction, player);
            }
        }
        if (noti.nBestRankSpecified)
        {
            if (privateInfo != null)
            {
                privateInfo.nBestRank = noti.nBestRank;
            }
        }
        if (noti.stRoleItemBuffer != null)
        {
            if (player != null)
            {
                player.itemBuffer = noti.stRoleItemBuffer;
                WeakAction.Execute(OnPlayerBufferChangeAction, player);
            }
        }
        if (noti.nSendMoneySpecified)
        {
            if (privateInfo != null)
            {
                privateInfo.nMoneySend = noti.nSendMoney;
            }
        }
        if (noti.nSkillPointSpecified)
        {
            if (privateInfo != null)
            {
                privateInfo.nSkillPoint = noti.nSkillPoint;
            }
        }
    }

    /// <summary>
    /// Logs out first, then shows a reason text chosen from the string table; unknown reasons get
    /// the generic text. The RoleClosed text is formatted with the contact number from SDKManager.
    /// </summary>
    void COSForceLogoutNoti(COSForceLogoutNoti noti)
    {
        SDKLogout();
        string tip = Singleton<StringTableReader>.instance.GetItem("Logout_Reason");

        switch (noti.reason)
        {
            case LogoutReason.LogoutReason_Relogin:
                tip = Singleton<StringTableReader>.instance.GetItem("Logout_Reason_Relogin");
                break;
            case LogoutReason.LogoutReason_RoleClosed:
                tip = Singleton<StringTableReader>.instance.GetItem("Logout_Reason_RoleClosed", SDKManager.GetQQNumber());
                break;
            case LogoutReason.LogoutReason_AntiPlugin:
                tip = Singleton<StringTableReader>.instance.GetItem("Logout_Reason_AntiPlugin");
                break;
            case LogoutReason.LogoutReason_ServerStop:
                tip = Singleton<StringTableReader>.instance.GetItem("Logout_Reason_ServerStop");
                break;
            case LogoutReason.LogoutReason_VersionError:
                tip = Singleton<StringTableReader>.instance.GetItem("Logout_Reason_VersionError");
                break;
        }
        Singleton<MessageBoxManager>.instance.ShowMessageBox(tip);
    }

    void COSReloginNoti(COSReloginNoti noti)
    {
        SDKLogout();
    }

    #region override
    /// <summary>
    /// The showMyInfo lambda reads RoleId when it is called, not during Awake, so it always opens
    /// the role logged in at that time.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // The menus' MyInfo buttons open the player's own profile card through this event.
        Singleton<EventManager>.instance.showMyInfo = () => ShowPlayerInfo(RoleId);
        // RankProxy.ShowRankPanel opens the leaderboards through this one.
        Singleton<EventManager>.instance.showRankPanel = () => SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RankPanel);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        CancelInvoke("addStamina");
    }
    #endregion

    #region util public
    /// <summary>
    /// Pass-through to GameUtils.HeadPhotoUrl.
    /// </summary>
    public static string HeadPhotoUrl(Gender gender, uint headId, PicType headType)
    {
        return GameUtils.HeadPhotoUrl(gender, headId, headType);
    }
    #endregion
    #region 蛋蛋脸

    /// <summary>
    /// needReq defaults to true here, so the stage is sent to the server unless the caller says
    /// otherwise.
    /// </summary>
    public void SetGuidePoint(GuideStage gp, bool needReq = true)
    {
        StartCoroutine(SetGuidePoint_Coroutine(gp, needReq));
    }

    /// <summary>
    /// The local stage only moves forward. FinishBattle, StartBattle and Login are still sent even
    /// when they are lower than the current stage, without changing it locally. The reply is not
    /// used.
    /// </summary>
    IEnumerator SetGuidePoint_Coroutine(GuideStage gp, bool needReq = false)
    {
        DebugerLog.Log("-----GuideStage = " + gp.ToString());
        if (guidePoint <= gp || gp == GuideStage.GuideStage_FinishBattle || gp == GuideStage.GuideStage_StartBattle || gp == GuideStage.GuideStage_Login)
        {
            if (guidePoint <= gp)
            {
                guidePoint = gp;
            }
            if (needReq)
            {
                PDBGuideStageReq gmr = new PDBGuideStageReq();
                gmr.nRoleID = RoleId;
                gmr.guideStage = gp;
                WaitForResp<PDBGuideStageReq, PDBGuideStageResp> net = new WaitForResp<PDBGuideStageReq, PDBGuideStageResp>(gmr);
                yield return net;
                if (net.error == null)
                {

                }
            }
        }
    }
    #endregion
    #region 统计相关

    /// <summary>
    /// Casts the enum to its integer id.
    /// </summary>
    public void Req_ButtonClick(Buttun type)
    {
        Req_ButtonClick((int)type);
    }

    /// <summary>
    /// Sent without waiting for a reply, and skipped when no NetworkManager exists.
    /// </summary>
    public void Req_ButtonClick(int buttonId)
    {
        PDBButtunClickReq req = new PDBButtunClickReq();
        req.nRoleID = RoleId;
        req.nButtun = buttonId;
        if (SingletonBehaviour<NetworkManager>.instance != null)
        {
            SingletonBehaviour<NetworkManager>.instance.sendOneMsg(req);
        }
    }

    /// <summary>
    /// Sent without waiting for a reply. Unlike Req_ButtonClick it does not check for a
    /// NetworkManager.
    /// </summary>
    public void Req_UIStay(UIType eUIType, int time)
    {
        DebugerLog.Log("-----PDBUIStayReq = " + eUIType.ToString());
        PDBUIStayReq req = new PDBUIStayReq();
        req.nRoleID = RoleId;
        req.ui = eUIType;
        req.nTime = time;
        SingletonBehaviour<NetworkManager>.instance.sendOneMsg(req);
    }
    #endregion

    #region 多次请求合并
    /// <summary>
    /// Each frame, groups the pending fetches by the OR of their requested types, so one request
    /// covers one type combination. Ids are deduplicated within a group. For example, one role
    /// asking for Public|Equip and another asking for Public end up in two separate requests.
    /// </summary>
    void Update()
    {
        if (NeedLoadRoleNetCache.Count == 0)
        {
            return;
        }
        Dictionary<int, List<long>> roleIdDic = new Dictionary<int, List<long>>();
        Dictionary<int, List<CacheRoleInfoNet>> cacheDic = new Dictionary<int, List<CacheRoleInfoNet>>();

        foreach (KeyValuePair<RoleKey, CacheRoleInfoNet> pair in NeedLoadRoleNetCache)
        {
            List<long> idList = null;
            int type = 0;

            foreach (RoleInfoType t1 in pair.Value.types)
            {
                type |= (int)t1;
            }
            if (!roleIdDic.TryGetValue(type, out idList))
            {
                idList = new List<long>();
                Util.TryAddValue(roleIdDic, type, idList);
                Util.TryAddValue(cacheDic, type, new List<CacheRoleInfoNet>());
            }
            cacheDic[type].Add(pair.Value);
            if (!idList.Contains(pair.Key.roleId))
            {
                idList.Add(pair.Key.roleId);
            }
        }

        foreach (KeyValuePair<int, List<long>> pair in roleIdDic)
        {
            List<long> rs = pair.Value;
            // Splits the ids into chunks of OnReqRoleIdCount. For 45 ids the counts are 20, 20 and
            // 45 - 40 = 5.
            for (int i = 0; i < rs.Count / OnReqRoleIdCount + 1; i++)
            {
                PDBGetRoleInfoReq req = new PDBGetRoleInfoReq();
                int count = OnReqRoleIdCount;
                if (i * OnReqRoleIdCount + OnReqRoleIdCount >= rs.Count)
                {
                    count = rs.Count - i * OnReqRoleIdCount;
                }
                req.arrRoleID.AddRange(rs.GetRange(i * 20, count));
                req.nRoleType = pair.Key;
                List<CacheRoleInfoNet> list = new List<CacheRoleInfoNet>();
                List<CacheRoleInfoNet> caches = cacheDic[req.nRoleType];
                foreach (CacheRoleInfoNet cache in caches)
                {
                    // Every cache of the group is checked against this chunk, and only those found
                    // get their index and are passed on with this request.
                    int index = req.arrRoleID.IndexOf(cache.roleKey.roleId);
                    if (index != -1)
                    {
                        cache.dataIndex = index;
                        list.Add(cache);
                    }
                }
                StartCoroutine(SendGetRoleInfoNet(req, list));
            }
        }
        // Each entry is sent once. It stays in GetRoleNetCache until its reply arrives, so new
        // callers keep joining it meanwhile.
        NeedLoadRoleNetCache.Clear();
    }

    /// <summary>
    /// Every cache in the batch is marked Loaded even when the request fails, in which case resp
    /// stays null. Each is then removed from GetRoleNetCache so the next lookup starts a new fetch.
    /// </summary>
    IEnumerator SendGetRoleInfoNet(PDBGetRoleInfoReq req, List<CacheRoleInfoNet> caches)
    {
        WaitForResp<PDBGetRoleInfoReq, PDBGetRoleInfoResp> net =
                new WaitForResp<PDBGetRoleInfoReq, PDBGetRoleInfoResp>(req);
        yield return StartCoroutine(net);
        foreach (CacheRoleInfoNet cache in caches)
        {
            if (net.error == null)
            {
                cache.resp = net.resp;
            }
            cache.loadState = CacheRoleInfoNet.LoadState.Loaded;
            if (GetRoleNetCache.ContainsKey(cache.roleKey))
            {
                GetRoleNetCache.Remove(cache.roleKey);
            }
        }
    }
    #endregion

    /// <summary>
    /// Zeroes these counters in the private info and does nothing when it is missing.
    /// </summary>
    public void ResetDayInfo()
    {
        if (myPlayerData == null|| myPlayerData.privateInfo == null || myPlayerData.privateInfo.privateInfo == null)
            return;
        myPlayerData.privateInfo.privateInfo.nTodayStaminaCnt = 0;
        myPlayerData.privateInfo.privateInfo.nTodayGCoinCnt = 0;
        myPlayerData.privateInfo.privateInfo.nTodayOnlineTime  = 0;
        myPlayerData.privateInfo.privateInfo.nTotalLoginCount = 0;
        myPlayerData.privateInfo.privateInfo.nTodayStaminaSpend = 0;
        myPlayerData.privateInfo.privateInfo.nTodayFruitCnt = 0;
        myPlayerData.privateInfo.privateInfo.nTodayStoneCnt = 0;
    }
    /// <summary>
    /// Compares zone ids by integer division by 1000. For example, 1005 and 1999 both give 1 and
    /// match, while 999 and 1000 do not. With mZoneId still -1, ids 0 to 999 match because -1 /
    /// 1000 is 0.
    /// </summary>
    public bool InSameZone(int id)
    {
        return id/1000 == mZoneId/1000;
    }

}
