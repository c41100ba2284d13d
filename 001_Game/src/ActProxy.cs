using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// The activities the server runs for the role: each activity (big type and type) with its rows of
/// the activity sheet, the role's state of each row and the activity's time frame; and the special
/// activities (raffles, login gifts ...) by type. activeUpdate / activeUpdateRaff tell the screens
/// when an activity's state changed.
/// </summary>
public class ActProxy : ActPageHost<ActProxy>
{
    public Dictionary<SpecialActType, SpecialActInfo> m_SpecialInfo = new Dictionary<SpecialActType, SpecialActInfo>();
    public Action<ActivityAllInfokey> activeUpdate;
    public Action<SpecialActType> activeUpdateRaff;

    private Dictionary<ActivityAllInfokey, List<ActivityAllInfo>> m_AllInfo = new Dictionary<ActivityAllInfokey, List<ActivityAllInfo>>();
    private Dictionary<ActivityAllInfokey, ActivityFrameInfo> m_Frames = new Dictionary<ActivityAllInfokey, ActivityFrameInfo>();

    public IEnumerator GetActivityInfoReq()
    {
        WaitForResp<ACSGetActivityInfoReq, ACSGetActivityInfoResp> net = new WaitForResp<ACSGetActivityInfoReq, ACSGetActivityInfoResp>(
            new ACSGetActivityInfoReq
            {
                nRoleID = RoleManager.instance.myPlayerData.publicInfo.RoleID
            },
            true);

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error != null || net.resp.nErrorCode != 0)
            yield break;

        m_Frames.Clear();
        m_AllInfo.Clear();
        foreach (ActivityFrameInfo frame in net.resp.arrFrameInfo)
            m_Frames[new ActivityAllInfokey((ActBigtype)frame.BigType, frame.Type)] = frame;
        foreach (ActivityInfo info in net.resp.arrActivityInfo)
            SetActivityInfo(info);
        actInfoSate = true;
        long role = RoleManager.instance.myPlayerData.publicInfo.RoleID;
        if (m_PagesRole != role)
        {
            m_PagesRole = role;
            RegisterPages();
        }
        // The recharge wheel's and the theme activity's world map entries follow their activities' times each time they arrive.
        Singleton<RechargeTurntableProxy>.instance.RegisterInfoEvent();
        Singleton<AutumnFestivityProxy>.instance.RegisterInfoEvent();
        foreach (ActivityAllInfokey key in m_AllInfo.Keys)
        {
            if (activeUpdate != null)
                activeUpdate(key);
            UpdatePages(key);
        }
    }

    /// <summary>The role whose activities the pages were registered for (another role logged in registers them again).</summary>
    private long m_PagesRole;

    /// <summary>
    /// The activity proxies register their pages and menu entries from the role's activities, so
    /// they do it once the role's activities have first arrived.
    /// </summary>
    private void RegisterPages()
    {
        Singleton<ExChangeProxy>.instance.RegisterEvent();
        Singleton<ActGiftProxy>.instance.RegisterEvent();
        Singleton<CdkGiftProxy>.instance.RegisterEvent();
        Singleton<InvGiftProxy>.instance.RegisterEvent();
        Singleton<CardGiftProxy>.instance.RegisterEvent();
        Singleton<MoneyRankActProxy>.instance.RegisterEvent();
        Singleton<GuildDonatActProxy>.instance.RegisterEvent();
        Singleton<ActiveHappy7DayProxy>.instance.RegisterEvent();
    }

    /// <summary>The page of an activity whose state changed, in whichever window hosts it, refreshes.</summary>
    private void UpdatePages(ActivityAllInfokey key)
    {
        UpdatePage(key);
        Singleton<ActOpenProxy>.instance.UpdatePage(key);
        Singleton<ActRechangeProxy>.instance.UpdatePage(key);
    }

    /// <summary>Puts the role's state of one row in place (a row new to the list is added).</summary>
    private ActivityAllInfokey SetActivityInfo(ActivityInfo info)
    {
        ActivityAllInfokey key = new ActivityAllInfokey((ActBigtype)info.BigType, info.Type);
        List<ActivityAllInfo> list;
        if (!m_AllInfo.TryGetValue(key, out list))
        {
            list = new List<ActivityAllInfo>();
            m_AllInfo[key] = list;
        }
        ActivityAllInfo entry = list.Find(e => e.ActInfo.ID == info.ID);
        if (entry == null)
        {
            entry = new ActivityAllInfo();
            entry.act = Singleton<ActConfigTable>.instance.GetItem((uint)info.ID);
            list.Add(entry);
        }
        entry.ActInfo = info;
        m_Frames.TryGetValue(key, out entry.Frameinfo);
        return key;
    }

    public IEnumerator GetSpecialActInfoReq()
    {
        WaitForResp<ACSGetSpecialActInfoReq, ACSGetSpecialActInfoResp> net = new WaitForResp<ACSGetSpecialActInfoReq, ACSGetSpecialActInfoResp>(
            new ACSGetSpecialActInfoReq
            {
                nRoleID = RoleManager.instance.myPlayerData.publicInfo.RoleID
            },
            true);

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error != null || net.resp.nErrorCode != 0)
            yield break;

        foreach (SpecialActInfo info in net.resp.arrSpecialActInfo)
        {
            m_SpecialInfo[info.actType] = info;
            if (activeUpdateRaff != null)
                activeUpdateRaff(info.actType);
        }
        // The lucky draw, the login-day gift and the gift wheel read the special activities, so they register once they are here.
        SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.RegisterEvent();
        Singleton<ActivityCumulativeLoginProxy>.instance.RegisterEvent();
        Singleton<RandGiftProxy>.instance.RegisterEvent();
    }

    /// <summary>Takes part in a special activity (a raffle spin ...) and keeps its new state.</summary>
    public IEnumerator SpecialActionReq(SpecialActType type, int useRaffleCard, int createRoleDays)
    {
        WaitForResp<ACSSpecialActionReq, ACSSpecialActionResp> net = new WaitForResp<ACSSpecialActionReq, ACSSpecialActionResp>(
            new ACSSpecialActionReq
            {
                nRoleID = RoleManager.instance.myPlayerData.publicInfo.RoleID,
                nActType = type,
                nUseRaffleCard = useRaffleCard,
                createRoleDays = createRoleDays
            },
            true);

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error != null || net.resp.nErrorCode != 0 || net.resp.stSpecialActInfo == null)
            yield break;

        m_SpecialInfo[type] = net.resp.stSpecialActInfo;
        if (activeUpdateRaff != null)
            activeUpdateRaff(type);
    }

    /// <summary>The role's state of a special activity, or null when the server sent none.</summary>
    public SpecialActInfo GetSpecialActInfo(SpecialActType type)
    {
        SpecialActInfo info;
        m_SpecialInfo.TryGetValue(type, out info);
        return info;
    }

    public Dictionary<ActivityAllInfokey, List<ActivityAllInfo>> GetActivityAllInfo()
    {
        return m_AllInfo;
    }

    /// <summary>The entries of an activity, or null when the server sent none. copy gives a list of its own.</summary>
    public List<ActivityAllInfo> GetListActivityAllInfo(ActivityAllInfokey key, bool copy = true)
    {
        List<ActivityAllInfo> list;
        if (key == null || !m_AllInfo.TryGetValue(key, out list))
            return null;
        return copy ? new List<ActivityAllInfo>(list) : list;
    }

    /// <summary>The role's state of each entry of an activity, or null when the server sent none.</summary>
    public List<ActivityInfo> GetItemList(ActBigtype bigtype, int type, bool copy = true)
    {
        List<ActivityAllInfo> list = GetListActivityAllInfo(new ActivityAllInfokey(bigtype, type), false);
        if (list == null)
            return null;
        return list.ConvertAll(e => e.ActInfo);
    }

    public ActivityFrameInfo GetActivityFrameInfo(ActivityAllInfokey key)
    {
        ActivityFrameInfo frame;
        if (key == null || !m_Frames.TryGetValue(key, out frame))
            return null;
        return frame;
    }

    /// <summary>The prizes of a list that suit the role's gender.</summary>
    public List<global::ItemBase> GetPrizeCount(List<global::ItemBase> prizes)
    {
        List<global::ItemBase> ret = new List<global::ItemBase>();
        if (prizes == null)
            return ret;
        uint gender = RoleManager.instance.RoleGender;
        foreach (global::ItemBase prize in prizes)
        {
            ItemData item = Singleton<ItemReader>.instance.GetItem((uint)prize.nItemID);
            if (item == null || item.Gender == 0 || (item.Gender & gender) != 0)
                ret.Add(prize);
        }
        return ret;
    }

    /// <summary>True once the role's activity states have arrived.</summary>
    public bool actInfoSate;

    /// <summary>Whether the lucky draw is open (its entry shows in the activity windows).</summary>
    public bool RaffShow { get; private set; }

    public void SetRaffShow(bool show)
    {
        RaffShow = show;
    }

    /// <summary>Redraws the role's assets after a prize changed them.</summary>
    public void UpdateAssetToUI()
    {
        RoleManager.instance.UpdateAssetToUI();
    }

    /// <summary>The server times at which the on-time online rewards come (POINT_ONLINE_ACT's time segments).</summary>
    public List<int> OnLinePointTime
    {
        get
        {
            List<int> times = new List<int>();
            SpecialActInfo info = GetSpecialActInfo(SpecialActType.POINT_ONLINE_ACT);
            if (info != null && info.ifOpen != 0)
            {
                foreach (TimeSegment segment in info.timeSegment)
                    times.Add(segment.nStart);
            }
            return times;
        }
    }

    /// <summary>Claims the prize of an activity entry, shows it, and asks again for the activity states.</summary>
    public IEnumerator GetPrizeInfoReq(int ID)
    {
        WaitForResp<ACSGetPrizeReq, ACSGetPrizeResp> net = new WaitForResp<ACSGetPrizeReq, ACSGetPrizeResp>(new ACSGetPrizeReq { nID = ID }, true);

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error != null || net.resp.nErrorCode != 0)
            yield break;

        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(global::ItemBase.ParseItemList(net.resp.arrPrizeList)));
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetActivityInfoReq());
    }

    public void ShowActPanel(ActivityAllInfokey key)
    {
        ShowActivityPanel(key);
    }
}
