/*
 * Keeps the current lover task and today's task count on the client, and shows them on the lover
 * task panel. Requests run as coroutines: each builds a request, waits on a WaitForResp through
 * CoroutineProvider, then stores the returned task in m_LoveTaskVo. If the panel is open, it is
 * then refreshed through UpDateInfo. RegisterEvent must be called first so that the panel's goto
 * action and the server's completion notice reach this proxy. GetLoverTaskInfo loads the task and
 * count at role start without any UI, while ShowLoverTaskpanel opens the panel with fresh data.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System;
using RALSAVO;

/// <summary>
/// 情侣任务专用主界面|<see cref="LoverTaskPanel"/>
/// </summary>
public class LoverTaskPanelProxy : Singleton<LoverTaskPanelProxy>
{
    /// <summary>
    /// 每日限做数
    /// </summary>
    public int nTotalCount = 5;
    /// <summary>
    /// 当前已读数
    /// </summary>
    public int nCurCount = 0;
    /// <summary>
    /// 情侣任务VO
    /// </summary>
    public LoverTask m_LoveTaskVo = null;
    /// <summary>
    /// 情侣任务ID列表
    /// </summary>
    public List<LoverTask> m_LoveTaskVoList = null;
    /// <summary>
    /// 注册界面事件
    /// </summary>
    public void RegisterEvent()
    {
        // Each call adds GuildTaskGoto to the event once more, so calling RegisterEvent twice
        // makes a single goto run twice.
        LoverTaskPanel.Action_LoverTaskGoto += GuildTaskGoto;
        NetworkManager.instance.Register(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RELATIONSERVER_COMPLETE_LOVER_TASK_NOTI), CompleteLoverTaskNoti);
    }

    /// <summary>
    /// 前往任务
    /// </summary>
    private void GuildTaskGoto()
    {
        // With no current task the goto button does nothing.
        if (m_LoveTaskVo == null) { return; }
        // Branches on the server's task type; any type not listed falls to default and nothing
        // opens.
        switch (m_LoveTaskVo.nTaskType)
        {
            case (int)TaskType.RelationTaskType_Dance:
                // A dance task needs the Song package; without it a message is shown and the
                // invite panel is not opened.
                if (!PreLoadManager.instance.HasPackage(MultiExternalPackage.Song))
                {
                    MessageBoxManager.instance.ShowMessage(StringTableReader.instance.GetItem("downsong"));
                    return;
                }
                InviteFriendsProxy.instance.ShowPanelViewForLover();
                break;
            case (int)TaskType.RelationTaskType_SendBigShield:
                // The horn message is prefilled: the title is formatted from the player's own nick
                // and the lover's nick, and the text comes from the string table.
                ChatHornData creatMsgData = new ChatHornData();
                creatMsgData.title = string.Format(StringTableReader.instance.GetItem("LoverTaskTitle"),
                    RoleManager.instance.myPlayerData.publicInfo.Nick,
                    FriendManager.instance.lover.NickName);//喇叭标题
                creatMsgData.message = StringTableReader.instance.GetItem("LoverTaskSpeak");//内容
                creatMsgData.selectItemId = 206;//大喇叭ID
                creatMsgData.source = SpeakerSourceType.SpeakerSourceType_None;
                // The horn data travels to the asynchronously created panel inside UIData rather
                // than through a load callback.
                UIManager.instance.AddPanelAsync(
                    UIPath.ChatHornPanel,
                    new UIData<ChatHornData>(creatMsgData));
                break;
            case (int)TaskType.RelationTaskType_Long4Lover:
                InviteFriendsProxy.instance.ShowPanelViewForLoverTask();
                break;
            default:
                break;
        }
    }


    public void LoverBuyPanelShow()
    {
        // The callback runs only after the panel has loaded, which is why GetPanelComp can find it
        // here. It fills the panel with a fixed article ID, three string-table texts and the
        // role's VIP level.
        UIManager.instance.AddPanelAsync(UIPath.GuildBuyPanel, delegate(GameObject go)
        {
            GuildBuyPanel panel = UIManager.instance.GetPanelComp<GuildBuyPanel>(UIPath.GuildBuyPanel);
            int aritcalID = 3516;
            string aritical = StringTableReader.instance.GetItem("addlover1");
            string title = StringTableReader.instance.GetItem("addlover2");
            string giftChild = StringTableReader.instance.GetItem("addlover3");
            int nRoleVipLevel = RoleManager.instance.RoleVipLevel;
            VIPConfigType viptype = VIPConfigType.VIPAutoGenVIP;
            panel.SetInfo(aritcalID, aritical, title, nRoleVipLevel, viptype, giftChild);
        });
    }

    public void CloseLoverPanel()
    {
        LoverTaskPanel panel =
            UIManager.instance.GetPanelComp<LoverTaskPanel>(UIPath.LoverTaskPanel);
        if (panel != null)
        {
            panel.Close();
        }
    }

    /// <summary>
    /// With no current task this returns 0 instead of throwing.
    /// </summary>
    public int GetCurTaskType()
    {
        if (m_LoveTaskVo == null)
            return 0;

        return m_LoveTaskVo.nTaskType;
    }

    /// <summary>
    /// With no current task this returns 0 instead of throwing.
    /// </summary>
    public int GetCurTaskState()
    {
        if (m_LoveTaskVo == null)
            return 0;

        return m_LoveTaskVo.nState;
    }

    public void ShowLoverTaskpanel()
    {
        // Both the UI and Song packages must pass CheckAndLoadPackage; if either fails, no request
        // is sent. Otherwise the task is fetched with refresh type 0 and the panel is opened.
        if (!PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
            return;
        if (!PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.Song))
            return;
        CoroutineProvider.instance.StartCoroutine(GetLoverTaskReq(0, true));
    }

    /// <summary>
    /// 获得礼包
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public List<ItemBase> GetGiftItemList(uint key)
    {
        // Prize holds entries split by '|', each written as "id-quantity". For example,
        // "1001-2|1002-5" gives two items: 1001 ×2 and 1002 ×5. An entry without both numeric
        // parts makes the conversion or indexing throw.
        List<ItemBase> list = new List<ItemBase>();

        // An unknown key returns null, not an empty list.
        if (Singleton<LoveTaskTable>.instance.GetItem(key) == null)
            return null;
        string str = Singleton<LoveTaskTable>.instance.GetItem(key).Prize;
        string[] goods = str.Split('|');
        for (int i = 0; i < goods.Length; i++)
        {
            string[] prize = goods[i].Split('-');
            ItemBase item = new ItemBase();
            item.nItemID = Convert.ToInt32(prize[0]);
            item.nQuantity = Convert.ToUInt32(prize[1]);
            list.Add(item);
        }
        return list;
    }

    #region Show Panel

    private void ShowPanel(LoverTask taskInfo)
    {
        // UpDateInfo waits for the load callback, so the panel component already exists when it
        // looks it up.
        UIManager.instance.AddPanelAsync(UIPath.LoverTaskPanel, delegate(GameObject go) {
            UpDateInfo(taskInfo);
        });
    }

    /// <summary>
    /// 更新主界面信息
    /// </summary>
    /// <param name="LoveTaskVo"></param>
    private void UpDateInfo(LoverTask LoveTaskVo)
    {
		// This runs before the panel check, so the linked panel is updated even when the lover
		// panel is closed.
		Singleton<DailyActiveProxy>.instance.UpdateLinkPanel();
        LoverTaskPanel panel = UIManager.instance.GetPanelComp<LoverTaskPanel>(UIPath.LoverTaskPanel);
        if (panel != null)
        {
            var info = Singleton<LoveTaskTable>.instance.GetItem((uint)LoveTaskVo.nTaskID);

            // An ID missing from LoveTaskTable only logs the ID and leaves the panel unchanged.
            if (info == null)
            {
                sdolib.DebugerLog.LogError(LoveTaskVo.nTaskID.ToString());
                return;
            }
            List<ItemBase> gift = GetGiftItemList((uint)LoveTaskVo.nTaskID);

            //状况值
            string tcpValue = LoveTaskVo.nTaskArgv + "/" + LoveTaskVo.nStdValue;

            //倒计时
            string surplusTime;
            //进度条
            float barFact;
            // Progress is nTaskArgv out of nStdValue. For example, 30 of 120 shows "30/120",
            // formats the remaining 90 with TimeFormat4 and sets the bar to 0.25. When progress
            // reaches or passes the standard, including 0 of 0, the time is empty and the bar is
            // full, so no division by zero occurs.
            if (LoveTaskVo.nStdValue - LoveTaskVo.nTaskArgv > 0)
            {
                surplusTime = DateTimeUtils.TimeFormat4(LoveTaskVo.nStdValue - LoveTaskVo.nTaskArgv);
                barFact = (float)LoveTaskVo.nTaskArgv / (float)LoveTaskVo.nStdValue;
            }
            else {
                surplusTime = string.Empty;
                barFact = 1f;
            }

            //任务内容
            string contentInfo = info.Desc;
            //任务提示
            string tipInfo = info.tip;
            // For dance tasks, the "musicName" and "musicPlayMode" placeholders in the description
            // are replaced. The mode text comes from the string-table key that allPlayMode holds
            // at the song's playType. An unknown song replaces both placeholders with empty text.
            if (LoveTaskVo.nTaskType == (int)TaskType.RelationTaskType_Dance)
            {
                string musicName = string.Empty;
                string playMode = string.Empty;
                if (MusicInfoManager.instance.GetSongInfo(LoveTaskVo.nDanceMusicID) != null)
                {
                    musicName = MusicInfoManager.instance.GetSongInfo(LoveTaskVo.nDanceMusicID).songName;
                    playMode = StringTableReader.instance.GetItem(WaitingRoomManager.instance.allPlayMode[(int)MusicInfoManager.instance.GetSongInfo(LoveTaskVo.nDanceMusicID).playType]);
                }
                contentInfo = contentInfo.Replace("musicName", musicName);
                contentInfo = contentInfo.Replace("musicPlayMode", playMode);
            }
            //任务每日数
            string taskCount = Singleton<StringTableReader>.instance.GetItem("LoveTaskPanelProxy_3") + nCurCount + "/" + Singleton<LoverTaskPanelProxy>.instance.nTotalCount;
            // The count text above shows nCurCount over nTotalCount, as set by
            // GetTodayLoverTaskCount or the completion notice.
            panel.SetState(LoveTaskVo.nState,LoveTaskVo.nTaskType);
            panel.SetTaskInfo(contentInfo, info.TypeName, tcpValue, surplusTime, barFact, taskCount, tipInfo);
            panel.SetGift(gift);
            // Non-dance tasks pass true here.
            panel.SetInfoPos(LoveTaskVo.nTaskType != (int)TaskType.RelationTaskType_Dance);
            // The first price is always "20"; the second is the force-complete cost sent by the
            // server.
            panel.SetPrice("20", LoveTaskVo.nForceCompleteMoney.ToString());
        }
    }
    #endregion

    /// <summary>
    /// 获取情侣任务
    /// </summary>
    public IEnumerator GetLoverTaskReq(int type,bool isShow = true)
    {
        RLSGetLoverTaskReq req = new RLSGetLoverTaskReq();
        // nNeedRefresh takes the caller's type; every call in this class passes 0.
        req.nNeedRefresh = type;

        WaitForResp<RLSGetLoverTaskReq, RLSGetLoverTaskResp> net = new WaitForResp<RLSGetLoverTaskReq, RLSGetLoverTaskResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        
        if (!net.error.HasValue)
        {
            // Only a zero error code is taken as success here, as in GetLoverTaskInfo.
            if (net.resp.nErrorCode == 0)
            {
                // On a transport error or a nonzero code, m_LoveTaskVo and the panel stay as they
                // were.
                m_LoveTaskVo = net.resp.stLoverTask;
                // isShow chooses between opening the panel and refreshing it in place. When the
                // panel is not open, the in-place refresh only updates the linked panel.
                if (isShow)
                {
                    ShowPanel(net.resp.stLoverTask);
                }
                else {
                    UpDateInfo(net.resp.stLoverTask);
                }
            }
        }
    }

    private void GetLoverTaskResp()
    {

    }

    private void CompleteLoverTaskNoti(object _noti)
    {
        RLSCompleteLoverTaskNoti noti = (RLSCompleteLoverTaskNoti)_noti;
        // The notice replaces the task. The daily count rises only when the new state is
        // LTS_CanReward, and the panel refreshes only if it is open.
        m_LoveTaskVo = noti.stLoverTask;
        if (noti.stLoverTask.nState == (int)LoverTaskState.LTS_CanReward)
        {
            nCurCount++;
        }
        LoverTaskPanel panel = UIManager.instance.GetPanelComp<LoverTaskPanel>(UIPath.LoverTaskPanel);
        if (panel != null)
        {
            UpDateInfo(noti.stLoverTask);
        }
    }

    private void GetLoverTaskNoti(object _noti) {
        RLSGetLoverTaskNoti noti = (RLSGetLoverTaskNoti)_noti;
        // Same flow as the completion notice, but the daily count is left alone.
        m_LoveTaskVo = noti.stLoverTask;
        LoverTaskPanel panel = UIManager.instance.GetPanelComp<LoverTaskPanel>(UIPath.LoverTaskPanel);
        if (panel != null)
        {
            UpDateInfo(noti.stLoverTask);
        }
    }

    public IEnumerator GetLoverTaskPrizeReq()
    {
        RLSGetLoverTaskPrizeReq req = new RLSGetLoverTaskPrizeReq();
        // m_LoveTaskVo must be set before this coroutine starts; its task ID names the prize to
        // claim.
        req.nTaskID = m_LoveTaskVo.nTaskID;
        WaitForResp<RLSGetLoverTaskPrizeReq, RLSGetLoverTaskPrizeResp> net = new WaitForResp<RLSGetLoverTaskPrizeReq, RLSGetLoverTaskPrizeResp>(req,true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {

            // The reward list is read from the table by the current task ID before the re-fetch
            // below replaces m_LoveTaskVo. The reward view and the re-fetch are started without
            // waiting, so they run side by side.
            CoroutineProvider.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(GetGiftItemList((uint)m_LoveTaskVo.nTaskID), 0.5f));
           
            // Fetches the next task state without opening the panel, so an open panel shows the
            // claimed state.
            CoroutineProvider.instance.StartCoroutine(GetLoverTaskReq(0, false));
        }
    }

    private void GetLoverTaskPrizeResp()
    {

    }

    public IEnumerator ForceCompleteLoverTaskReq()
    {
        RLSForceCompleteLoverTaskReq req = new RLSForceCompleteLoverTaskReq();
        WaitForResp<RLSForceCompleteLoverTaskReq, RLSForceCompleteLoverTaskResp> net = new WaitForResp<RLSForceCompleteLoverTaskReq, RLSForceCompleteLoverTaskResp>(req,true);
        // The response is not read here, and this coroutine changes no local state.
        yield return CoroutineProvider.instance.StartCoroutine(net);
    }

    /// <summary>
    ///  拉取情侣任务(角色开始的时候拉取) 
    /// </summary>
    /// <returns>1请求成功 0请求失败</returns>
    public IEnumerator GetLoverTaskInfo()
    {
        // The count request is started but not awaited, so it may finish before or after the task
        // request.
        CoroutineProvider.instance.StartCoroutine(GetTodayLoverTaskCount());
        RLSGetLoverTaskReq req = new RLSGetLoverTaskReq();
        WaitForResp<RLSGetLoverTaskReq, RLSGetLoverTaskResp> net = new WaitForResp<RLSGetLoverTaskReq, RLSGetLoverTaskResp>(req, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);

        // For the nullable error, == null is the same test as !HasValue used elsewhere.
        if (net.error == null)
        {
            if (net.resp.nErrorCode == 0)
            {
                // A server error code or a transport error clears the task, unlike
                // GetLoverTaskReq, which keeps the old one.
                m_LoveTaskVo = null;
                m_LoveTaskVo = net.resp.stLoverTask;
            }
            else
            {
                m_LoveTaskVo = null;
            }
            // The last yielded value, 1 for a response and 0 for a transport error, is left in the
            // iterator's Current for the caller.
            yield return 1;
        }
        else
        {
            m_LoveTaskVo = null;
            yield return 0;
        }
    }

    /// <summary>
    /// 清空任务
    /// </summary>
    public void ClearTask()
    {
        // Resets the task and count and destroys the panel, so the next ShowPanel builds a fresh
        // one.
        m_LoveTaskVo = null;
        nCurCount = 0;
        UIManager.instance.DestroyPanel(UIPath.LoverTaskPanel);
    }

    private void ForceCompleteLoverTaskResp() { }

    /// <summary>
    /// 返回情侣任务信息
    /// </summary>
    /// <returns></returns>
    public LoverTask GetLinkLoveInfo()
    {
        return m_LoveTaskVo;
    }

    /// <summary>
    /// 获取今日情侣任务个数
    /// </summary>
    /// <returns></returns>
    private IEnumerator GetTodayLoverTaskCount()
    {
        RLSGetTodayLoverTaskCountReq req = new RLSGetTodayLoverTaskCountReq();
        // Asks with the player's own role ID. On success both the count and the daily limit are
        // overwritten, replacing the default of 5.
        req.nRoleID = RoleManager.instance.myPlayerData.publicInfo.RoleID;

        WaitForResp<RLSGetTodayLoverTaskCountReq, RLSGetTodayLoverTaskCountResp> net =
            new WaitForResp<RLSGetTodayLoverTaskCountReq, RLSGetTodayLoverTaskCountResp>(req,true);
        yield return CoroutineProvider.instance.StartCoroutine(net);

        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                nCurCount = net.resp.nCurCount;
                nTotalCount = net.resp.nTotalCount;
            }
        }
    }


}
