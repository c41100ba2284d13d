/*
 * Keeps the client-side state of timed activities for the logged-in role and passes server
 * activity messages on to UI listeners. Register must run before use: it hooks the private
 * handlers to ServerMsgManager events through WeakAction and creates the listener lists and
 * caches, which are null until then. UnRegister and Clear empty them again. The activity frame
 * list is split by server time into current and not-yet-open dictionaries, and a once-per-second
 * coroutine moves frames between them and reports the changes. Condition info, raffle pools and
 * the exchange list are cached from responses and notifications, and most handlers end by passing
 * the parsed result to a public listener list through WeakAction.Execute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

public class NewActivityProxy : Singleton<NewActivityProxy>
{
    #region 活动分类和数据

    /// <summary>
    /// Called by RefreshActivity with the expired keys first and the newly opened keys second.
    /// Either argument may be null when that side has no change.
    /// </summary>
    public List<Action<List<ActKey>, List<ActKey>>> OnRefreshActivity;

    #endregion

    #region 活动框架

    /// <summary>
    /// Fired with no arguments after a frame list is processed; listeners read the frames through
    /// GetActList.
    /// </summary>
    public List<Action> OnGetActFrame;

    public List<Action> OnGetACTRaffleFrame;

    #endregion

    #region 活动信息
    /// <summary>
    /// Receives the cached ActInfo object itself after each info response, each notification, or a
    /// cache hit in GetActInfoNoti.
    /// </summary>
    public List<Action<ActInfo>> OnActInfoUpdate;

    #endregion

    #region 抽奖
    public List<Action<RaffleInfo>> OnActRaffleInfo;

    public List<Action<RaffleResult>> OnActRaffle;

    public List<Action<RaffleRefreshResult>> OnACTRaffleRefreshNoti;

    public List<Action<PrizeNotiResult>> OnACTGetPrizeNoti;

    public List<Action<RaffleBatchResult>> OnACTRaffleBatch;

    #endregion

    #region 兑换
    public List<Action> OnACTGetExchangeList;

    public List<Action<ItemBase>> OnACTExchange;

    #endregion

    #region 邀请

    public List<Action<long>> OnGetInviteCode;

    #endregion

    #region 邀请列表
    public List<Action<List<long>, List<long>>> OnGetInviteList;
    #endregion

    /// <summary>
    /// Holds every frame accepted since the last Clear, expired ones included, and is used to
    /// detect duplicate keys.
    /// </summary>
    private Dictionary<ActKey, NewActFrame> m_allReceivedActDict = null;
    /// <summary>
    /// Holds frames whose time window is open. It is filled when frames arrive and by
    /// RefreshActivity.
    /// </summary>
    private Dictionary<ActKey, NewActFrame> m_currentActDict = null;
    /// <summary>
    /// Holds frames that have not started yet; RefreshActivity moves them into m_currentActDict.
    /// </summary>
    private Dictionary<ActKey, NewActFrame> m_unOpenActDict = null;
    /// <summary>
    /// Holds condition info per activity, keyed by keys from GetActKey, so only activities current
    /// at arrival get an entry.
    /// </summary>
    private Dictionary<ActKey, ActInfo> m_activeInfoDic = null;
    /// <summary>
    /// Holds raffle pools keyed by raffle type, subtype and start time, as built from raffle
    /// messages.
    /// </summary>
    private Dictionary<ActKey, RaffleInfo> m_cardRaffleDict = null;
    /// <summary>
    /// Holds exchange entries already filtered by item existence and by the role's gender.
    /// </summary>
    private List<ActExchangeInfo> m_exchangeList = null;
    public NewActivityProxy()
	{
	}

    /// <summary>
    /// 消息注册
    /// </summary>
    public void Register()
    {
        // UnRegister runs first. A repeated Register therefore clears all listener lists and
        // cached data and detaches the handlers before attaching them again. On the first call the
        // fields are still null, which is why Clear checks each one.
        UnRegister();

        WeakAction.Add<long, List<RALSAVO.NewActFrame>>(                        ServerMsgManager.instance.OnReqACTGetActFrameSuccess               , OnReqACTGetActFrameSuccess );
        WeakAction.Add<long, ACTGetActInfoResp>(                            ServerMsgManager.instance.OnReqACTGetActInfoSuccess                , OnReqACTGetActInfo         );
        WeakAction.Add<long, ACTActInfoUpdateNoti>(                         ServerMsgManager.instance.OnNotiACTGetActInfoSuccess               , OnNotiACTInfo              );
        WeakAction.Add<long, ACTReceivePrizeResp, Action<ActKey, List<ItemBase>>>(ServerMsgManager.instance.OnReceiveSuccess                             , OnReceiveSuccess           );

        WeakAction.Add<long>                                               (ServerMsgManager.instance.OnReqACTGetRaffleFrameSuccess             , OnReqACTGetRaffleFrameSuccess);
        WeakAction.Add<ACTGetRaffleInfoResp>                               (ServerMsgManager.instance.OnReqActGetRaffleInfoSuccess              , OnReqActGetRaffleInfoSuccess);
        WeakAction.Add<ACTRaffleResp>                                      (ServerMsgManager.instance.OnReqACTRaffleSuccess                     , OnReqACTRaffleSuccess);
        WeakAction.Add<ACTRaffleRefreshNoti>                               (ServerMsgManager.instance.OnACTRaffleRefreshNotiSuccess                    , OnACTRaffleRefreshNotiSuccess);
        WeakAction.Add<ACTGetPrizeNoti>                               (ServerMsgManager.instance.OnACTGetPrizeNotiSuccess                    , OnACTGetPrizeNotiSuccess);
        WeakAction.Add<ACTRaffleBatchResp>                                 (ServerMsgManager.instance.OnReqACTRaffleBatchSuccess                , OnReqACTRaffleBatchSuccess);
        WeakAction.Add<ACTGetExchangeListResp>                             (ServerMsgManager.instance.OnReqACTGetExchangeListSuccess            , OnReqACTGetExchangeListSuccess);
        WeakAction.Add<ACTExchangeResp>                                    (ServerMsgManager.instance.OnReqACTExchangeSuccess                   , OnReqACTExchangeSuccess);

        WeakAction.Add<ACTGetInviteCodeResp>                               (ServerMsgManager.instance.OnReqACTGetInviteCodeSuccess, OnReqActGetInviteCodeSuccess);
        WeakAction.Add<ACTGetInviteListResp>                               (ServerMsgManager.instance.OnReqActGetInviteListSuccess, OnReqActGetInviteListSuccess);

        // Lists and caches are created only when missing. After a repeated Register they are the
        // same emptied objects that callers may already hold.
        if (OnRefreshActivity == null)
        {
            OnRefreshActivity = new List<Action<List<ActKey>, List<ActKey>>>();
        }

        if (OnGetActFrame == null)
        {
            OnGetActFrame = new List<Action>();
        }

        if(OnGetACTRaffleFrame == null)
        {
            OnGetACTRaffleFrame = new List<Action>();
        }

        if (OnActInfoUpdate == null)
        {
            OnActInfoUpdate = new List<Action<ActInfo>>();
        }

        if(OnActRaffleInfo == null)
        {
            OnActRaffleInfo = new List<Action<RaffleInfo>>();
        }

        if(OnActRaffle == null)
        {
            OnActRaffle = new List<Action<RaffleResult>>();
        }

        if(OnGetInviteCode == null)
        {
            OnGetInviteCode = new List<Action<long>>();
        }

        if(OnACTRaffleRefreshNoti == null)
        {
            OnACTRaffleRefreshNoti = new List<Action<RaffleRefreshResult>>();
        }

        if(OnACTGetPrizeNoti == null)
        {
            OnACTGetPrizeNoti = new List<Action<PrizeNotiResult>>();
        }

        if(OnACTRaffleBatch == null)
        {
            OnACTRaffleBatch = new List<Action<RaffleBatchResult>>();
        }

        if(OnACTGetExchangeList == null)
        {
            OnACTGetExchangeList = new List<Action>();
        }

        if(OnACTExchange == null)
        {
            OnACTExchange = new List<Action<ItemBase>>();
        }

        if (m_activeInfoDic == null)
        {
            m_activeInfoDic = new Dictionary<ActKey, ActInfo>();
        }

        if(m_cardRaffleDict == null)
        {
            m_cardRaffleDict = new Dictionary<ActKey, RaffleInfo>();
        }

        if(m_exchangeList == null)
        {
            m_exchangeList = new List<ActExchangeInfo>();
        }

        if(m_allReceivedActDict == null)
        {
        	m_allReceivedActDict = new Dictionary<ActKey, NewActFrame>();
        }

        if(m_currentActDict == null)
        {
        	m_currentActDict = new Dictionary<ActKey, NewActFrame>();
        }

        if(m_unOpenActDict == null)
        {
            m_unOpenActDict = new Dictionary<ActKey, NewActFrame>();
        }

        if (OnGetInviteList == null)
        {
            OnGetInviteList = new List<Action<List<long>, List<long>>>();
        }
    }

    /// <summary>
    /// 消息取消注册
    /// </summary>
    public void UnRegister()
    {
        // Clear runs before detaching, so cached frames, infos and raffle pools are dropped
        // together with the listeners.
        Clear();

        WeakAction.Remove<long, List<RALSAVO.NewActFrame>>(                        ServerMsgManager.instance.OnReqACTGetActFrameSuccess               , OnReqACTGetActFrameSuccess );
        WeakAction.Remove<long, ACTGetActInfoResp>(                            ServerMsgManager.instance.OnReqACTGetActInfoSuccess                , OnReqACTGetActInfo         );
        WeakAction.Remove<long, ACTActInfoUpdateNoti>(                         ServerMsgManager.instance.OnNotiACTGetActInfoSuccess               , OnNotiACTInfo              );
        WeakAction.Remove<long, ACTReceivePrizeResp, Action<ActKey, List<ItemBase>>>(ServerMsgManager.instance.OnReceiveSuccess                             , OnReceiveSuccess           );

        WeakAction.Remove<long>                                               (ServerMsgManager.instance.OnReqACTGetRaffleFrameSuccess             , OnReqACTGetRaffleFrameSuccess);
        WeakAction.Remove<ACTGetRaffleInfoResp>                               (ServerMsgManager.instance.OnReqActGetRaffleInfoSuccess              , OnReqActGetRaffleInfoSuccess);
        WeakAction.Remove<ACTRaffleResp>                                      (ServerMsgManager.instance.OnReqACTRaffleSuccess                     , OnReqACTRaffleSuccess);
        WeakAction.Remove<ACTRaffleBatchResp>                                 (ServerMsgManager.instance.OnReqACTRaffleBatchSuccess                , OnReqACTRaffleBatchSuccess);
        WeakAction.Remove<ACTRaffleRefreshNoti>                               (ServerMsgManager.instance.OnACTRaffleRefreshNotiSuccess                    , OnACTRaffleRefreshNotiSuccess);
        WeakAction.Remove<ACTGetPrizeNoti>                               (ServerMsgManager.instance.OnACTGetPrizeNotiSuccess                    , OnACTGetPrizeNotiSuccess);

        WeakAction.Remove<ACTGetExchangeListResp>                             (ServerMsgManager.instance.OnReqACTGetExchangeListSuccess            , OnReqACTGetExchangeListSuccess);
        WeakAction.Remove<ACTExchangeResp>                                    (ServerMsgManager.instance.OnReqACTExchangeSuccess                   , OnReqACTExchangeSuccess);

        WeakAction.Remove<ACTGetInviteCodeResp>                               (ServerMsgManager.instance.OnReqACTGetInviteCodeSuccess, OnReqActGetInviteCodeSuccess);

        WeakAction.Remove<ACTGetInviteListResp>                               (ServerMsgManager.instance.OnReqActGetInviteListSuccess, OnReqActGetInviteListSuccess);
    }

    /// <summary>
    /// 清理
    /// </summary>
    public void Clear()
    {
        // Clear empties each collection in place without replacing it. Fields that are still null
        // before the first Register are skipped.
        if (OnRefreshActivity != null)
        {
            OnRefreshActivity.Clear();
        }

        if (OnGetActFrame != null)
        {
            OnGetActFrame.Clear();
        }

        if(OnGetACTRaffleFrame != null)
        {
            OnGetACTRaffleFrame.Clear();
        }

        if (OnActInfoUpdate != null)
        {
            OnActInfoUpdate.Clear();
        }

        if (OnActRaffleInfo != null)
        {
            OnActRaffleInfo.Clear();
        }

        if (OnActRaffle != null)
        {
            OnActRaffle.Clear();
        }

        if (OnGetInviteCode != null)
        {
            OnGetInviteCode.Clear();
        }

        if(OnACTRaffleRefreshNoti != null)
        {
            OnACTRaffleRefreshNoti.Clear();
        }

        if(OnACTGetPrizeNoti != null)
        {
            OnACTGetPrizeNoti.Clear();
        }

        if(OnACTRaffleBatch != null)
        {
            OnACTRaffleBatch.Clear();
        }

        if(OnACTGetExchangeList != null)
        {
            OnACTGetExchangeList.Clear();
        }

        if(OnACTExchange != null)
        {
            OnACTExchange.Clear();
        }

        if (m_activeInfoDic != null)
        {
            m_activeInfoDic.Clear();
        }

        if(m_cardRaffleDict != null)
        {
            m_cardRaffleDict.Clear();
        }

        if(m_exchangeList != null)
        {
            m_exchangeList.Clear();
        }


        if(m_allReceivedActDict != null)
        {
            m_allReceivedActDict.Clear();
        }

        if(m_currentActDict != null)
        {
            m_currentActDict.Clear();
        }

        if(m_unOpenActDict != null)
        {
            m_unOpenActDict.Clear();
        }

        if (OnGetInviteList != null)
        {
            OnGetInviteList.Clear();
        }
    }
    /// <summary>
    /// Handles the server's activity frame list for the logged-in role. Each entry is converted,
    /// keyed and stored in m_allReceivedActDict, then sorted by server time into the current or
    /// not-yet-open dictionary. After that the refresh loop is started and OnGetActFrame listeners
    /// are told. Lists for any other role ID are ignored.
    /// </summary>
    private void OnReqACTGetActFrameSuccess(long roleID, List<RALSAVO.NewActFrame> actList)
    {
        if (SingletonMonoBehaviour<RoleManager>.instance.RoleId != roleID)
        {
            return;
        }

        // Server time is read once for the whole list, so every frame is classified against the
        // same second.
        int serverTime = Singleton<TimeManager>.instance.GetServerSeconds();
        for (int i = 0; i < actList.Count; ++i)
        {
            NewActFrame frame = new NewActFrame();
            frame.actType = (NewActType)actList[i].actType;
            frame.actSubType = actList[i].actSubType;
            frame.showTime = actList[i].showTime;
            frame.startTime = actList[i].startTime;
            frame.endTime = actList[i].endTime;
            frame.dispearTime = actList[i].dispearTime;
            frame.bPrized = actList[i].bPrized;

            // The key's third part is the frame's showTime. Two frames of the same type and
            // subtype are distinct only if their show times differ.
            ActKey key = new ActKey(frame.actType, frame.actSubType, frame.showTime);
            // An entry whose key is already present, from this list or an earlier one since the
            // last Clear, is logged and skipped. It is then neither classified nor checked for
            // prizes.
            if (!m_allReceivedActDict.ContainsKey(key))
            {
                m_allReceivedActDict.Add(key, frame);
            }
            else
            {
                UnityEngine.Debug.LogError("活动键值重复，请检查act_frames表:" + key._actType + " " + key._actSubType + " " + key._startTime);
                continue;
            }

            // Both bounds are inclusive here. At server time 1000, a frame with start 900 and end
            // 1100 becomes current, and one with start 1200 goes to the unopened set. One with end
            // 950 is only logged as expired and stays just in m_allReceivedActDict.
            if (serverTime >= frame.startTime && serverTime <= frame.endTime)
            {
                m_currentActDict.Add(key, frame);
            }
            else if (serverTime < frame.startTime)
            {
                m_unOpenActDict.Add(key, frame);
            }
            else
            {
                UnityEngine.Debug.LogError("已过期的活动:" + frame.actType + " " + frame.actSubType + " " + frame.startTime);
            }

            // Expired frames reach this check too, so they can still raise the red point.
            // ThrowRedPointNoti ignores types other than invite and raffle.
            if (frame.bPrized)
            {
                ThrowRedPointNoti(frame.actType);
            }
        }

        // UpdateActivity loops with no exit and calls RefreshActivity once per second on the
        // shared CoroutineProvider.
        CoroutineProvider.instance.StopCoroutine(UpdateActivity());
        CoroutineProvider.instance.StartCoroutine(UpdateActivity());

        WeakAction.Execute(OnGetActFrame);
    }

    /// <summary>
    /// Only ever sets the red point to 1, and only for the two activity types that have one.
    /// CheckRedPoint is the path that can reset it to 0.
    /// </summary>
    private void ThrowRedPointNoti(NewActType type)
    {
        if (type == NewActType.NewActType_Invite)
        {
            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.InviteActivity, 1);
        }
        else if (type == NewActType.NewActType_Raffle)
        {
            Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.RaffleActivity, 1);
        }
    }

    /// <summary>
    /// Forwards the raffle frame message to OnGetACTRaffleFrame listeners only when it belongs to
    /// the logged-in role. Nothing is cached.
    /// </summary>
    private void OnReqACTGetRaffleFrameSuccess(long roleID)
    {
        if (roleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }

        WeakAction.Execute(OnGetACTRaffleFrame);
    }

    /// <summary>
    /// Runs until the coroutine is stopped from outside. WaitForSeconds uses Unity's scaled time,
    /// so a time scale of zero pauses the refresh.
    /// </summary>
    IEnumerator UpdateActivity()
    {
        while (true)
        {
            RefreshActivity();
            yield return new WaitForSeconds(1f);
        }
    }

    /// <summary>
    /// Moves frames between the two time-sorted dictionaries and reports the change. Keys are
    /// gathered first and applied afterward, because a Dictionary may not be modified while it is
    /// being enumerated.
    /// </summary>
    private void RefreshActivity()
    {
        // The lists stay null when nothing matched, so listeners get null rather than an empty
        // list for that side.
        List<ActKey> outOfDateActList = null;            //已过期的活动
        foreach (KeyValuePair<ActKey, NewActFrame> p in m_currentActDict)
        {
            if (isOutOfDateAct(p.Value))
            {
                if (outOfDateActList == null)
                {
                    outOfDateActList = new List<ActKey>();
                }

                outOfDateActList.Add(p.Key);
            }
        }


        // Unlike the inclusive check when frames arrive, isActiveAct needs the time strictly
        // between start and end. A frame with start 1000 moves only on a tick at 1001 or later.
        List<ActKey> nowActivities = null;               //正在进行的活动
        foreach (KeyValuePair<ActKey, NewActFrame> p in m_unOpenActDict)
        {
            if (isActiveAct(p.Value))
            {
                if (nowActivities == null)
                {
                    nowActivities = new List<ActKey>();
                }

                nowActivities.Add(p.Key);
            }
        }

        if (outOfDateActList != null)
        {
            for (int i = 0; i < outOfDateActList.Count; ++i)
            {
                m_currentActDict.Remove(outOfDateActList[i]);
            }
        }

        // A frame moved into current in this pass is first tested for expiry on the next tick.
        if (nowActivities != null)
        {
            for (int i = 0; i < nowActivities.Count; ++i)
            {
                ActKey key = nowActivities[i];
                m_currentActDict.Add(key, m_unOpenActDict[key]);
                m_unOpenActDict.Remove(key);
            }
        }

        // Listeners are called only when at least one of the two lists is non-null.
        if (outOfDateActList != null || nowActivities != null)
        {
            WeakAction.Execute<List<ActKey>, List<ActKey>>(OnRefreshActivity, outOfDateActList, nowActivities);
        }
    }
    /// <summary>
    /// Returns true once server time is past endTime; the end second itself still counts as
    /// running.
    /// </summary>
    private bool isOutOfDateAct(NewActFrame act)
    {
        return Singleton<TimeManager>.instance.GetServerSeconds() > act.endTime;
    }

    /// <summary>
    /// Reads server time on each call, so frames checked in one pass may see different seconds.
    /// </summary>
    private bool isActiveAct(NewActFrame act)
    {
        int time = Singleton<TimeManager>.instance.GetServerSeconds();
        return (time > act.startTime) && (time < act.endTime);
    }

    /// <summary>
    /// Returns the live dictionary, not a copy, and its contents change whenever RefreshActivity
    /// moves frames.
    /// </summary>
    public Dictionary<ActKey, NewActFrame> GetActList()
    {
        return m_currentActDict;
    }
    /// <summary>
    /// Returns the live list, which OnReqACTGetExchangeListSuccess clears and refills.
    /// </summary>
    public List<ActExchangeInfo> GetExchangeList()
    {
        return m_exchangeList;
    }
    /// <summary>
    /// Returns null when no info is cached for this exact key.
    /// </summary>
    public ActInfo GetActInfo(ActKey key)
    {
        ActInfo actInfo;
        m_activeInfoDic.TryGetValue(key, out actInfo);
        return actInfo;
    }

    /// <summary>
    /// Gives OnActInfoUpdate listeners the cached info while it is still valid and otherwise asks
    /// the server. The server's answer arrives in OnReqACTGetActInfo, which fires the same
    /// listeners.
    /// </summary>
    public void GetActInfoNoti(ActKey key)
    {
        if (key == null)
        {
            return;
        }

        if (m_activeInfoDic.ContainsKey(key))
        {
            // GetActFrame looks only at current frames. If the activity is no longer current, its
            // cached entry is dropped and nothing is fired or requested.
            NewActFrame frame = GetActFrame(key);
            if (frame == null)
            {
                m_activeInfoDic.Remove(key);
                return;
            }

            // The cache is used only while the key's third part equals the current frame's
            // startTime; otherwise fresh info is requested.
            if (key._startTime == frame.startTime)
            {
                WeakAction.Execute<ActInfo>(OnActInfoUpdate, m_activeInfoDic[key]);
            }
            else
            {
                CoroutineProvider.instance.StartCoroutine(ServerMsgManager.instance.ReqActInfo(key));
            }
        }
        else
        {
            CoroutineProvider.instance.StartCoroutine(ServerMsgManager.instance.ReqActInfo(key));
        }
    }

    /// <summary>
    /// Returns the first cached info of this type and subtype in dictionary order, or null. The
    /// key's time part is ignored.
    /// </summary>
    public ActInfo GetActInfo(NewActType type, ActSubType subtype)
    {
        foreach(KeyValuePair<ActKey, ActInfo> p in m_activeInfoDic)
        {
            if(p.Key._actType == type && p.Key._actSubType == subtype)
            {
                return p.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Searches only current frames, so it returns null for activities that are not yet open or
    /// already expired. If several current frames share type and subtype, the first one found wins.
    /// </summary>
    public ActKey GetActKey(NewActType type, ActSubType subtype)
    {
        NewActFrame frame;
        foreach (KeyValuePair<ActKey, NewActFrame> p in m_currentActDict)
        {
            frame = p.Value;
            if (type == frame.actType && subtype == frame.actSubType)
            {
                return p.Key;
            }
        }
        return null;
    }

    /// <summary>
    /// Matches on type and subtype only and ignores the key's time part. Returns null when no
    /// current frame matches.
    /// </summary>
    public NewActFrame GetActFrame(ActKey key)
    {
        NewActFrame frame;
        foreach (KeyValuePair<ActKey, NewActFrame> p in m_currentActDict)
        {
            frame = p.Value;
            if (key._actType == frame.actType && key._actSubType == frame.actSubType)
            {
                return frame;
            }
        }
        return null;
    }

    /// <summary>
    /// Stores a full activity info response for the logged-in role. Responses whose type and
    /// subtype have no current frame are dropped, because the cache key comes from GetActKey.
    /// </summary>
    private void OnReqACTGetActInfo(long roleID, ACTGetActInfoResp resp)
    {
        if (roleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }

        ActKey key = GetActKey((NewActType)resp.actType, resp.actSubType);

        if (key == null)
        {
            return;
        }

        // An existing ActInfo object is reused, so listeners that already hold it see the update.
        ActInfo actInfo;
        m_activeInfoDic.TryGetValue(key, out actInfo);
        if (actInfo == null)
        {
            actInfo = new ActInfo();
            m_activeInfoDic.Add(key, actInfo);
        }

        actInfo.key = key;
        // The response form replaces the whole condition list.
        ParseActInfoResp(resp, ref actInfo);
        WeakAction.Execute<ActInfo>(OnActInfoUpdate, actInfo);
    }

    /// <summary>
    /// Takes the same path as OnReqACTGetActInfo, but merges the notification into the existing
    /// conditions. It then recomputes the red point for the activity type from all cached infos.
    /// </summary>
    private void OnNotiACTInfo(long roleID, ACTActInfoUpdateNoti noti)
    {
        if (roleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }

        ActKey key = GetActKey((NewActType)noti.actType, noti.actSubType);

        if(key == null)
        {
            return;
        }

        ActInfo actInfo;
        m_activeInfoDic.TryGetValue(key, out actInfo);
        if (actInfo == null)
        {
            actInfo = new ActInfo();
            m_activeInfoDic.Add(key, actInfo);
        }

        actInfo.key = key;
        ParseActInfoResp(noti, ref actInfo);
        WeakAction.Execute<ActInfo>(OnActInfoUpdate, actInfo);

        CheckRedPoint(actInfo.Type);
    }

    /// <summary>
    /// Converts a prize-claim response into ItemBase objects and passes them, with the activity
    /// key, to the callback carried with the message rather than to a listener list. The key is
    /// null when the activity is not current. With a null callback the prizes are only parsed.
    /// </summary>
    private void OnReceiveSuccess(long roleID, ACTReceivePrizeResp resp, Action<ActKey, List<ItemBase>> func)
    {
        if (roleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }

        ActKey key = GetActKey((NewActType)resp.actType, resp.actSubType);

        List<ItemBase> prizeList = new List<ItemBase>();
        for (int i = 0, len = resp.prizeList.Count; i < len; ++i)
        {
            ItemBase itemBase = new ItemBase();
            ItemBase.ParseItemBase(resp.prizeList[i], ref itemBase);
            prizeList.Add(itemBase);
        }

        if (func != null)
        {
            func(key, prizeList);
        }
    }

    /// <summary>
    /// Only invite and raffle activities have red points; every other type maps to
    /// PointTypeKey.None.
    /// </summary>
    public PointTypeKey ActType2RedPointTypeKey(NewActType type)
    {
        switch (type)
        {
            case NewActType.NewActType_Invite: return PointTypeKey.InviteActivity;
            case NewActType.NewActType_Raffle: return PointTypeKey.RaffleActivity;
            default: return PointTypeKey.None;
        }
    }

    /// <summary>
    /// Sets the type's red point to 1 as soon as any cached info of that type has a condition in
    /// ACT_STATUS_READY, and otherwise to 0. With no cached info of that type, the point is
    /// cleared.
    /// </summary>
    public void CheckRedPoint(NewActType type)
    {
        foreach (KeyValuePair<ActKey, ActInfo> p in m_activeInfoDic)
        {
            if (p.Key._actType == type)
            {
                for(int i = 0, len = p.Value.ActDetailList.Count; i < len; ++i)
                {
                    NewActCond cond = p.Value.ActDetailList[i];
                    if(cond.actStatus == ActStatus.ACT_STATUS_READY)
                    {
                        Singleton<RedpointProxy>.instance.SetPointInfo(ActType2RedPointTypeKey(type), 1);
                        return;
                    }
                }
            }
        }
        Singleton<RedpointProxy>.instance.SetPointInfo(ActType2RedPointTypeKey(type), 0);
    }

    /// <summary>
    /// Copies a server condition into an existing NewActCond. Index is always copied, but Cond,
    /// Value and actStatus only when the message flags them as specified, so in a merge unsent
    /// fields keep their earlier values.
    /// </summary>
    private void ParseActCondDetail(RALSAVO.NewActCond cond, ref NewActCond data)
    {
        data.Index = cond.nIndex;
        if (cond.nCondSpecified)
        {
            data.Cond = cond.nCond;
        }
        if (cond.nValueSpecified)
        {
            data.Value = cond.nValue;
        }

        if (cond.actStatusSpecified)
        {
            data.actStatus = cond.actStatus;
        }

        // An empty incoming prize list leaves the old prizes in place, while a non-empty one
        // replaces them.
        if (cond.prizeList.Count > 0)
        {
            data.prizeList.Clear();
            for (int i = 0, len = cond.prizeList.Count; i < len; ++i)
            {
                ItemBase itemBase = new ItemBase();
                ItemBase.ParseItemBase(cond.prizeList[i], ref itemBase);
                data.prizeList.Add(itemBase);
            }
        }
    }

    /// <summary>
    /// Does a full replace: earlier conditions are discarded, each incoming one is parsed into a
    /// fresh NewActCond, and the list is sorted for display.
    /// </summary>
    private void ParseActInfoResp(ACTGetActInfoResp resp, ref ActInfo info)
    {
        info.Type = (NewActType)resp.actType;
        info.subType = resp.actSubType;
        info.startTime = resp.nStartTime;

        info.ActDetailList.Clear();
        for (int i = 0, len = resp.arrActCond.Count; i < len; ++i)
        {
            NewActCond data = new NewActCond();
            ParseActCondDetail(resp.arrActCond[i], ref data);
            info.ActDetailList.Add(data);
        }
        info.ActDetailList.Sort(SortByActState);
    }

    /// <summary>
    /// Merges: each incoming condition updates the entry with the same Index, or is appended if
    /// there is none. Conditions the notification does not mention are kept, and the list is then
    /// sorted again.
    /// </summary>
    private void ParseActInfoResp(ACTActInfoUpdateNoti noti, ref ActInfo info)
    {
        info.Type = (NewActType)noti.actType;
        info.subType = noti.actSubType;
        info.startTime = noti.nStartTime;

        for (int i = 0, len = noti.arrActCond.Count; i < len; ++i)
        {
            NewActCond data = null;
            bool bExist = false;
            // Uses a linear search per incoming condition, so the cost is the incoming count times
            // the existing count.
            for (int j = 0, jLen = info.ActDetailList.Count; j < jLen; ++j)
            {
                if (info.ActDetailList[j].Index == noti.arrActCond[i].nIndex)
                {
                    data = info.ActDetailList[j];
                    bExist = true;
                    break;
                }
            }

            if (!bExist)
            {
                data = new NewActCond();
                info.ActDetailList.Add(data);
            }

            ParseActCondDetail(noti.arrActCond[i], ref data);
        }
        info.ActDetailList.Sort(SortByActState);
    }

    /// <summary>
    /// Orders ready conditions first, received ones last and all others between, each group by
    /// ascending Index. For example, READY Index 3, an unfinished Index 1 and RECEIVED Index 0 sort
    /// as 3, 1, 0.
    /// </summary>
    int SortByActState(NewActCond a, NewActCond b)
    {
        //左边已完成，右边未完成
        if (a.actStatus == RALSAVO.ActStatus.ACT_STATUS_READY && b.actStatus != RALSAVO.ActStatus.ACT_STATUS_READY)
        {
            return -1;
        }

        //右边已完成，左边未完成
        if (a.actStatus != RALSAVO.ActStatus.ACT_STATUS_READY && b.actStatus == RALSAVO.ActStatus.ACT_STATUS_READY)
        {
            return 1;
        }

        //左边已经领取，右边未领取
        if (a.actStatus == RALSAVO.ActStatus.ACT_STATUS_RECEIVED && b.actStatus != RALSAVO.ActStatus.ACT_STATUS_RECEIVED)
        {
            return 1;
        }

        //右边已领取，左边未领取
        if (a.actStatus != RALSAVO.ActStatus.ACT_STATUS_RECEIVED && b.actStatus == RALSAVO.ActStatus.ACT_STATUS_RECEIVED)
        {
            return -1;
        }

        if (a.Index < b.Index)
        {
            return -1;
        }

        return 1;
    }

    /// <summary>
    /// Passes the invite code straight to OnGetInviteCode listeners. Unlike most handlers it does
    /// not check the role ID.
    /// </summary>
    private void OnReqActGetInviteCodeSuccess(ACTGetInviteCodeResp resp)
    {
        WeakAction.Execute<long>(OnGetInviteCode, resp.nCode);
    }

    #region 抽卡活动
    /// <summary>
    /// Builds a RaffleInfo from the pool response for the logged-in role, converting the prizes and
    /// both record lists into client objects. It caches the result under a raffle key and fires
    /// OnActRaffleInfo.
    /// </summary>
    private void OnReqActGetRaffleInfoSuccess(ACTGetRaffleInfoResp raffleInfoResp)
    {
        if(raffleInfoResp.roleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }

        RaffleInfo raffleInfo = new RaffleInfo();
        raffleInfo.actSubType = raffleInfoResp.actSubType;
        raffleInfo.startTime = raffleInfoResp.nStartTime;
        
        raffleInfo.prizeList = new List<RafflePrize>();
        for(int i = 0; i < raffleInfoResp.prizeList.Count; ++i)
        {
            // Passing null makes CopyRafflePrize allocate a new object; a null server entry stays
            // null in the list.
            RafflePrize data = null;
            CopyRafflePrize(raffleInfoResp.prizeList[i], ref data);
            raffleInfo.prizeList.Add(data);
        }

        raffleInfo.myRecord = new List<RaffleRecord>();
        for(int i = 0; i < raffleInfoResp.myRecord.Count; ++i)
        {
            RaffleRecord data = null;
            CopyRaffleRecord(raffleInfoResp.myRecord[i], ref data);
            raffleInfo.myRecord.Add(data);
        }

        raffleInfo.othersRecord = new List<RaffleRecord>();
        for (int i = 0; i < raffleInfoResp.othersRecord.Count; ++i)
        {
            RaffleRecord data = null;
            CopyRaffleRecord(raffleInfoResp.othersRecord[i], ref data);
            raffleInfo.othersRecord.Add(data);
        }

        raffleInfo.itemCost = ItemBase.ParseItemBase(raffleInfoResp.stItemCost);
        raffleInfo.nRefreshCost = raffleInfoResp.nRefreshCost;
        raffleInfo.nPoolBatch = raffleInfoResp.nPoolBatch;
        // This key is built from the response's own subtype and start time. Later raffle messages
        // must carry the same two values to find the pool.
        ActKey actKey = new ActKey(NewActType.NewActType_Raffle, raffleInfo.actSubType, raffleInfo.startTime);
        Util.TryAddValue<ActKey, RaffleInfo>(m_cardRaffleDict, actKey, raffleInfo);

        WeakAction.Execute<RaffleInfo>(OnActRaffleInfo, raffleInfo);
    }

    /// <summary>
    /// Applies one raffle draw. The pool must already be cached; otherwise the draw is logged and
    /// nothing is fired. There is no role check.
    /// </summary>
    private void OnReqACTRaffleSuccess(ACTRaffleResp resp)
    {
        RALSAVO.RafflePrize serverPrize = resp.rafflePrize;
        ActKey key = new ActKey(NewActType.NewActType_Raffle, resp.actSubType, resp.nStartTime);
        if(!m_cardRaffleDict.ContainsKey(key))
        {
            UnityEngine.Debug.LogError("抽卡的活动不存在或活动已过期");
            return;
        }
        RaffleResult raffleResult = new RaffleResult();
        raffleResult.roleID = resp.roleID;
        raffleResult.actSubType = resp.actSubType;
        raffleResult.startTime = resp.nStartTime;

        raffleResult.nIndex = resp.nIndex;

        // CopyRafflePrize fills raffleResult.rafflePrize, creating it if the field is null.
        CopyRafflePrize(serverPrize, ref raffleResult.rafflePrize);
        raffleResult.itemCost = ItemBase.ParseItemBase(resp.stItemCost);

        RaffleInfo cardPoolInfo = m_cardRaffleDict[key];
        cardPoolInfo.itemCost = raffleResult.itemCost;
        // The won prize replaces the first entry with received 0 and the same itemID, so the pool
        // then holds the same object that listeners receive. If no entry matches, the prize list
        // is unchanged.
        for (int i = 0; i < cardPoolInfo.prizeList.Count; ++i)
        {
            if(cardPoolInfo.prizeList[i].received == 0 && cardPoolInfo.prizeList[i].itemID == raffleResult.rafflePrize.itemID)
            {
                cardPoolInfo.prizeList[i] = raffleResult.rafflePrize;
                break;
            }
        }
        cardPoolInfo.itemCost = ItemBase.ParseItemBase(resp.stItemCost);

        WeakAction.Execute<RaffleResult>(OnActRaffle, raffleResult);
    }

    /// <summary>
    /// Records the new batch number on the cached pool and forwards the result. Like a single draw,
    /// it has no role check and needs the pool cached first.
    /// </summary>
    private void OnReqACTRaffleBatchSuccess(ACTRaffleBatchResp raffleBatchResp)
    {
        RaffleBatchResult raffleBatchResult = new RaffleBatchResult();
        raffleBatchResult.roleID = raffleBatchResp.roleID;
        raffleBatchResult.actSubType = raffleBatchResp.actSubType;
        raffleBatchResult.startTime = raffleBatchResp.nStartTime;
        raffleBatchResult.nBatch = raffleBatchResp.nBatch;
        ActKey key = new ActKey(NewActType.NewActType_Raffle, raffleBatchResp.actSubType, raffleBatchResp.nStartTime);
        if(!m_cardRaffleDict.ContainsKey(key))
        {
            UnityEngine.Debug.LogError("抽卡的活动不存在或活动已过期");
            return;
        }
        m_cardRaffleDict[key].nPoolBatch = raffleBatchResp.nBatch;
        WeakAction.Execute<RaffleBatchResult>(OnACTRaffleBatch, raffleBatchResult);
    }

    /// <summary>
    /// Rebuilds the cached exchange list for the logged-in role, then notifies listeners with no
    /// arguments; they read the list through GetExchangeList.
    /// </summary>
    private void OnReqACTGetExchangeListSuccess(ACTGetExchangeListResp exchangeListResp)
    {
        if(exchangeListResp.roleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }
        m_exchangeList.Clear();
        for (int i = 0; i < exchangeListResp.exchangeList.Count; ++i)
        {
            RALSAVO.ExchangeInfo tmpExchangeInfo = exchangeListResp.exchangeList[i];
            // Entries whose item is unknown to ItemReader are skipped.
            ItemData item = Singleton<ItemReader>.instance.GetItem((UInt32)tmpExchangeInfo.nItemID);
            if(item == null)
            {
                continue;
            }
            // Items for the other gender are dropped, while COMMON items are kept for every role.
            if(SingletonMonoBehaviour<RoleManager>.instance.RoleGender != item.Gender 
                && item.Gender != GenderPolicy.COMMON)
            {
                continue;
            }
            ActExchangeInfo exchangeInfo = new ActExchangeInfo();
            exchangeInfo.nIndex = tmpExchangeInfo.nIndex;
            exchangeInfo.nItemID = tmpExchangeInfo.nItemID;
            exchangeInfo.nQuantity = tmpExchangeInfo.nQuantity;
            exchangeInfo.stItem = ItemBase.ParseItemBase(tmpExchangeInfo.stItemBase);
            m_exchangeList.Add(exchangeInfo);
        }

        WeakAction.Execute(OnACTGetExchangeList);
    }

    /// <summary>
    /// Forwards the item obtained from an exchange; the cached exchange list is not changed here.
    /// </summary>
    private void OnReqACTExchangeSuccess(ACTExchangeResp exchangeResp)
    {
        if(exchangeResp.roleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }

        WeakAction.Execute<ItemBase>(OnACTExchange, ItemBase.ParseItemBase(exchangeResp.stItemBase));
    }

    /// <summary>
    /// Replaces the cached pool's prize list with the refreshed one and forwards the refresh, with
    /// its reason, to listeners. The pool must already be cached.
    /// </summary>
    private void OnACTRaffleRefreshNotiSuccess(ACTRaffleRefreshNoti noti)
    {
        if(noti.roleID != SingletonMonoBehaviour<RoleManager>.instance.RoleId)
        {
            return;
        }
        ActKey key = new ActKey(NewActType.NewActType_Raffle, noti.actSubType, noti.nStartTime);
        if(!m_cardRaffleDict.ContainsKey(key))
        {
            UnityEngine.Debug.LogError("刷新卡牌的活动不存在或活动已过期");
            return;
        }
        RaffleRefreshResult refreshResult = new RaffleRefreshResult();
        refreshResult.roleID = noti.roleID;
        refreshResult.actSubType = noti.actSubType;
        refreshResult.startTime = noti.nStartTime;
        refreshResult.refreshReason = (RefreshReason)noti.reason;
        refreshResult.prizeList = new List<RafflePrize>();
        for(int i = 0; i < noti.prizeList.Count; ++i)
        {
            RafflePrize data = null;
            CopyRafflePrize(noti.prizeList[i], ref data);
            refreshResult.prizeList.Add(data);
        }

        RaffleInfo raffleInfo = m_cardRaffleDict[key];
        // Clear and AddRange keep the same list object, so holders of raffleInfo.prizeList see the
        // new prizes. The entries are the same objects sent to listeners.
        raffleInfo.prizeList.Clear();
        raffleInfo.prizeList.AddRange(refreshResult.prizeList);
        // The cost is updated only when the notification carries one; otherwise the previous cost
        // stays.
        if(noti.stItemCost != null)
        {
            raffleInfo.itemCost = ItemBase.ParseItemBase(noti.stItemCost);  
        }
        

        WeakAction.Execute<RaffleRefreshResult>(OnACTRaffleRefreshNoti, refreshResult);
    }

    /// <summary>
    /// Handles prize broadcasts for any role without a role filter, because they feed both record
    /// lists of the cached pool. Broadcasts for pools that are not cached are logged and dropped.
    /// </summary>
    private void OnACTGetPrizeNotiSuccess(ACTGetPrizeNoti noti)
    {
        ActKey key = new ActKey(NewActType.NewActType_Raffle, noti.actSubType, noti.nStartTime);
        if(!m_cardRaffleDict.ContainsKey(key))
        {
            UnityEngine.Debug.LogError("奖励通知的活动不存在或活动已过期");
            return;
        }

        PrizeNotiResult prizeNoti = new PrizeNotiResult();
        prizeNoti.roleID = noti.roleID;
        prizeNoti.roleName = noti.roleName;
        prizeNoti.actType = (NewActType)noti.actType;
        prizeNoti.actSubType = noti.actSubType;
        prizeNoti.startTime = noti.nStartTime;
        prizeNoti.timeTick = noti.timeTick;
        // The listener payload and the stored record each get their own prize list.
        prizeNoti.prizeList = new List<ItemBase>();
        for(int i = 0; i < noti.prizeList.Count; ++i)
        {
            ItemBase prize = ItemBase.ParseItemBase(noti.prizeList[i]);
            prizeNoti.prizeList.Add(prize);
        }

        bool isSelfNoti = SingletonMonoBehaviour<RoleManager>.instance.RoleId == noti.roleID;
        RaffleInfo info = GetRaffleInfo(key);
        if (info != null)
        {
            RaffleRecord raffleRecord = new RaffleRecord();
            raffleRecord.roleID = noti.roleID;
            raffleRecord.roleName = noti.roleName;
            raffleRecord.subType = noti.actSubType;
            // The record's draw count comes from the notification's option1.
            raffleRecord.raffleCnt = noti.option1;
            raffleRecord.timeTick = noti.timeTick;
            raffleRecord.prizeList = new List<ItemBase>();
            for(int i = 0; i < noti.prizeList.Count; ++i)
            {
                ItemBase prize = ItemBase.ParseItemBase(noti.prizeList[i]);
                raffleRecord.prizeList.Add(prize);
            }

            // The logged-in role's own wins go to myRecord and everyone else's to othersRecord.
            // Records are appended without any limit.
            if (isSelfNoti)
            {
                info.myRecord.Add(raffleRecord);
            }
            else
            {
                info.othersRecord.Add(raffleRecord);
            }
        }

        WeakAction.Execute<PrizeNotiResult>(OnACTGetPrizeNoti, prizeNoti);
    }

    /// <summary>
    /// Converts a server record, reusing toData when it is given; a null source yields null. Prize
    /// items carry only the item ID and quantity.
    /// </summary>
    private void CopyRaffleRecord(RALSAVO.RaffleRecord fromData, ref RaffleRecord toData)
    {
        if (fromData == null)
        {
            toData = null;
            return;
        }
        if (toData == null)
        {
            toData = new RaffleRecord();
        }

        toData.subType = fromData.subType;
        toData.roleID = fromData.roleID;
        toData.roleName = fromData.szRoleName;
        toData.raffleCnt = fromData.raffleCnt;
        toData.timeTick = fromData.timeTick;
        toData.prizeList = new List<ItemBase>();
        for(int i = 0; i < fromData.prizeList.Count; ++i)
        {
            ItemBase item = new ItemBase();
            item.nItemID = fromData.prizeList[i].nItemID;
            item.nQuantity = fromData.prizeList[i].nQuantity;
            toData.prizeList.Add(item);
        }

    }

    /// <summary>
    /// Copies the six prize fields into toData and allocates toData if it is null. A null source
    /// sets toData to null.
    /// </summary>
    private void CopyRafflePrize(RALSAVO.RafflePrize fromData, ref RafflePrize toData)
    {
        if(fromData == null)
        {
            toData = null;
            return;
        }
        if(toData == null)
        {
            toData = new RafflePrize();
        }
        toData.id = fromData.id;
        toData.itemID = fromData.itemID;
        toData.quantity = fromData.quantity;
        toData.received = fromData.received;
        toData.topPrize = fromData.topPrize;
        toData.option = fromData.option;
    }

    #endregion

    /// <summary>
    /// Forwards both server lists unchanged to OnGetInviteList listeners, back list first, with no
    /// role check.
    /// </summary>
    private void OnReqActGetInviteListSuccess(ACTGetInviteListResp resp)
    {
        WeakAction.Execute<List<long>, List<long>>(OnGetInviteList, resp.backList, resp.inviteList);
    }

    /// <summary>
    /// Returns the cached pool for the exact key, or null if it is not cached.
    /// </summary>
    public RaffleInfo GetRaffleInfo(ActKey actKey)
    {
        if(!m_cardRaffleDict.ContainsKey(actKey))
        {
            return null;
        }
        return m_cardRaffleDict[actKey];
    }
}
