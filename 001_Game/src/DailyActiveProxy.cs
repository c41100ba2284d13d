/*
 * Keeps the client-side state behind the daily activity panel. It listens for usual-activity
 * notices and prize answers from the server, registers two role-activity pages with ActivityProxy,
 * and recomputes red-point counts from main tasks, achievements and the EActivityActive activity
 * lists. RegisterEvent must run first, since it wires every handler, seeds the red points and
 * shows or hides the world-map menu entry. UsualActReq with GET clears the three caches, runs one
 * QUERY per frame type to fill m_UsualActFrameInfo, then builds m_UsualActAllInfo and
 * m_UsualActListKey from it; later notices and RECV answers edit those entries in place. Two of
 * the three public Action fields fire only while DailyActivePanel is open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

//日常活动
public class DailyActiveProxy : Singleton<DailyActiveProxy>
{
    /// <summary>
    /// Called by upDateActive and upDateActiveValue with the RoleActInfo of the exchange or vote
    /// activity; while it is null those callbacks only refresh the red points.
    /// </summary>
    public Action<RoleActInfo> upDateActInfoHander;
    /// <summary>
    /// Invoked by upDateActInfo after an EActivityActive change, and only while a DailyActivePanel
    /// component exists.
    /// </summary>
    public Action upDateActInfoRootDaily;
    /// <summary>
    /// Invoked by updateDailyTsakPanel after a notice or a RECV answer changes usual-activity
    /// entries, again only while DailyActivePanel exists.
    /// </summary>
    public Action upDateActInfoDailyTask;

    /// <summary>
    /// Usual activities keyed by type and id, each pairing the server detail with its
    /// UsualTaskTable row; rebuilt by a GET in UsualActReq and edited in place by notices and RECV
    /// answers.
    /// </summary>
    public Dictionary<UsualActKey, UsualActAllInfo> m_UsualActAllInfo = new Dictionary<UsualActKey, UsualActAllInfo>();
    /// <summary>
    /// Keys in the order the GET rebuild walked them; cleared together with m_UsualActAllInfo.
    /// </summary>
    public List<UsualActKey> m_UsualActListKey = new List<UsualActKey>();
    /// <summary>
    /// Raw detail lists per usual-activity type; a QUERY answer replaces one type's list, and the
    /// GET rebuild reads from here.
    /// </summary>
    public Dictionary<UsualActType, List<UsualActDetailInfo>> m_UsualActFrameInfo = new Dictionary<UsualActType, List<UsualActDetailInfo>>();

    public ActivityAllInfo treasureActSubInfo = null;
    /// <summary>
    /// RegisterEvent resets both fields to -1, ShowPanel sets tabIndex, and SetOpenDailyData
    /// replaces the whole value.
    /// </summary>
    public struct openDailyData
    {
        public int tabIndex;
        public int id;
    }
    public openDailyData opendata;
    /// <summary>
    /// Set to true by SetOpenDailyData whenever a caller supplies opendata.
    /// </summary>
    public bool openSort = false;

    public DailyActiveProxy()
    {
    }
    /// <summary>
    /// Wires all listeners and seeds state at startup. The -= before each += on MissionProxy and
    /// ActProxy events leaves one subscription on those two events even if this runs again.
    /// </summary>
    public void RegisterEvent()
    {
        NetworkManager.instance.Register(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_USUALACT), UsualActNoti_);
        // The daily tasks and the activity-point chests are role activities: their states come to
        // the pages, a claim's answer shows the prize and asks for the states again.
        Singleton<ActivityProxy>.instance.RegisterPage(new PageInfo { eType = ActivityType.ACTIVITY_DAILY, path = UIPath.DailyActivePanel, activeCallBack = upDateActive });
        Singleton<ActivityProxy>.instance.RegisterPage(new PageInfo { eType = ActivityType.ACTIVITY_SCORE_REWARD, path = UIPath.DailyActivePanel, activeCallBack = upDateActiveValue });
        // Prize answers for other activity types, or with a non-zero error code, are ignored here;
        // for a daily or score-reward claim the prize is shown and activity info is requested
        // again so the pages receive fresh states.
        NetworkManager.instance.Register(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RECVPRIZE), resp =>
        {
            ACSRecvPrizeResp recv = (ACSRecvPrizeResp)resp;
            if (recv.nErrorCode == 0 && (recv.actType == ActivityType.ACTIVITY_DAILY || recv.actType == ActivityType.ACTIVITY_SCORE_REWARD))
            {
                recvprizeHandler(recv);
                CoroutineProvider.instance.StartCoroutine(Singleton<ActivityProxy>.instance.Req_GetActInfo(0, true));
            }
        });
        WeakAction.Add(PreLoadManager.instance.PackageLoadCompleteAction, UpdateResources);
        WeakAction.Add(RoleManager.instance.OnRoleLevelChange, NoticLevelChange);
        MissionProxy.instance.Action_TaskChange -= missionChange;
        MissionProxy.instance.Action_TaskChange += missionChange;
        ActProxy.instance.activeUpdate -= upDateActInfo;
        ActProxy.instance.activeUpdate += upDateActInfo;

        // Seeds red-point slots 4, 5 and 6 from the current task and activity data before any
        // change event arrives.
        missionChange();
        // Clears any earlier open request so that ShowPanel or SetOpenDailyData decide the tab.
        opendata.id = -1;
        opendata.tabIndex = -1;

        // Same rule as in upDateActInfo: slot 6 becomes 1 when any entry of the type-1 or type-2
        // EActivityActive lists can be rewarded and the daily task module is unlocked, else 0; if
        // either list is null, slot 6 keeps the value missionChange just wrote.
        List<ActivityAllInfo> SuperList, items;
        ActivityAllInfokey key;
        //超市
        key = new ActivityAllInfokey();
        key.bigtype = ActBigtype.EActivityActive;
        key.type = 1;
        SuperList = ActProxy.instance.GetListActivityAllInfo(key);

        key.type = 2;
        // The type-2 lookup passes false as a second argument where the type-1 lookup uses the
        // default.
        items = ActProxy.instance.GetListActivityAllInfo(key, false);
        if (items != null && SuperList != null)
        {
            // getPoint on items runs first and short-circuits, so SuperList is scanned only when
            // no type-2 entry is claimable.
            if (getPoint(items) || getPoint(SuperList))
            {
                if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Dailytask))
                {
                    RedpointProxy.instance.SetPointInfo(6, 1);
                }
                else
                {
                    RedpointProxy.instance.SetPointInfo(6, 0);
                }
            }
            else
            {
                RedpointProxy.instance.SetPointInfo(6, 0);
            }
        }

        // Shows the daily menu on the world map only when the daily task module is unlocked;
        // NoticLevelChange repeats this check on each level change.
        if(NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Dailytask))
        {
            SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.DailyActive);
        }else
        {
            SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.DailyActive);
        }
        
    }
    /// <summary>
    /// Runs on a role level change: lets an open daily panel recheck its tasks, then re-evaluates
    /// the world-map menu, since a new level may change the daily module's lock.
    /// </summary>
    void NoticLevelChange()
    {
        DailyActivePanel dailyActivePanel = UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel);
        if (dailyActivePanel != null)
        {
            dailyActivePanel.taskChangeHandler();
        }
        if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Dailytask))
        {
            SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.DailyActive);
        }
        else
        {
            SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.DailyActive);
        }

    }

    /// <summary>
    /// True as soon as one entry is in ActStateCanReward; an empty list gives false. The list must
    /// not be null, which every caller here checks first.
    /// </summary>
    bool getPoint(List<ActivityAllInfo> info)
    {
        foreach (ActivityAllInfo item in info)
        {
            if (item.ActInfo.State == RALSAVO.ActivityState.ActStateCanReward)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Handler for ActProxy.activeUpdate. Changes of other big types return at once; for
    /// EActivityActive it resets slot 6, tells an open panel through upDateActInfoRootDaily, then
    /// recomputes all task red points through missionChange2.
    /// </summary>
    void upDateActInfo(ActivityAllInfokey k)
    {
        if (k.bigtype != ActBigtype.EActivityActive)
        {
            return;
        }

        List<ActivityAllInfo> SuperList, items;
        ActivityAllInfokey key;
        //超市
        key = new ActivityAllInfokey();
        key.bigtype = ActBigtype.EActivityActive;
        key.type = 1;
        SuperList = ActProxy.instance.GetListActivityAllInfo(key);

        key.type = 2;
        items = ActProxy.instance.GetListActivityAllInfo(key, false);
        if (items != null && SuperList != null)
        {
            if (getPoint(items) || getPoint(SuperList))
            {
                if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Dailytask))
                {
                    RedpointProxy.instance.SetPointInfo(6, 1);
                }
                else
                {
                    RedpointProxy.instance.SetPointInfo(6, 0);
                }
            }
            else
            {
                RedpointProxy.instance.SetPointInfo(6, 0);
            }
        }

        // The delegate is called only when it has a subscriber and a DailyActivePanel is open.
        if (upDateActInfoRootDaily != null)
        {
            DailyActivePanel panel = UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel);
            if (panel != null)
            {
                upDateActInfoRootDaily();
            }
        }

        missionChange2();
    }

    /// <summary>
    /// Opens the daily panel on a tab. While the daily module is locked the tab is forced to 0, so
    /// ShowPanel(1) then opens tab 0. An already open panel rechecks its lock for the tab before
    /// the async open runs, and the chain-task panel is set up once loading is done. Each present
    /// package then reports its opened action to MissionProxy with 5000.
    /// </summary>
    public void ShowPanel(int _showIndex = 0)
    {
        bool isLock = !NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Dailytask);
        if (isLock)
        {
            _showIndex = 0;
        }

        //解决问题2：向日常活动界面指定的tab发送消息
        opendata.tabIndex = _showIndex;
        // SetTypeIndex writes the same index again and only during the DishonePanel guide, so
        // tabIndex ends as _showIndex either way.
        SetTypeIndex(_showIndex);
        if (UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel) != null)
        {
            checkDailyLock(opendata.tabIndex);
        }

        UIManager.instance.AddPanelStartAsync(UIPath.DailyActivePanel, go =>
        {

            Singleton<QuestChainProxy>.instance.SetChainTaskPanel();
        });

        if (PreLoadManager.instance.HasPackage(MultiExternalPackage.UI))
        {
            MissionProxy.instance.sendTaskAction(PlayerActionDef.ACTION_UIOPENED, 5000);
        }
        if (PreLoadManager.instance.HasPackage(MultiExternalPackage.Song))
        {
            MissionProxy.instance.sendTaskAction(PlayerActionDef.ACTION_SONGOPENED, 5000);
        }
        if (PreLoadManager.instance.HasPackage(MultiExternalPackage.Avatar))
        {
            MissionProxy.instance.sendTaskAction(PlayerActionDef.ACTION_AVATAROPENED, 5000);
        }
    }
    /// <summary>
    /// Builds a TaskInfoVo for a main task: one ItemBase per award of its MissionReader level (an
    /// award of item 1001 with quantity 3 becomes nItemID 1001, nQuantity 3) plus the task state
    /// from MissionProxy. id must have a level, since checkMissionState shows GetLevel can return
    /// null and the foreach here reads its prices.
    /// </summary>
    public TaskInfoVo getTaskInfoForId(int id)
    {
        TaskInfoVo a = new TaskInfoVo();

        MissionReader.Level TempLevel = Singleton<MissionReader>.instance.GetLevel(id);
        List<ItemBase> TempItemList = new List<ItemBase>();

        //任务奖励
        foreach (Award award in TempLevel.prices)
        {
            ItemBase itemBase = new ItemBase();
            itemBase.nItemID = award.itemId;
            itemBase.nQuantity = (uint)award.quantity;
            TempItemList.Add(itemBase);
        }

        int state = MissionProxy.instance.GetMainTaskState(id);

        a.itemlist = TempItemList;
        a.State = state;

        return a;
    }

    /// <summary>
    /// Changes opendata.tabIndex only while the guide is at DishonePanel; otherwise it returns
    /// without effect.
    /// </summary>
    private void SetTypeIndex(int index)
    {
        if (Singleton<GuideProxy>.instance.curType != GuideType.DishonePanel)
        {
            return;
        }

        opendata.tabIndex = index;
    }

    /// <summary>
    /// Forwards the lock check to an open DailyActivePanel and does nothing when the panel is not
    /// open.
    /// </summary>
    public void checkDailyLock(int index)
    {
        DailyActivePanel panel = UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel);
        if (panel != null)
        {
            panel.checkLock(index);
        }
    }

    /// <summary>
    /// Forwards to an open DailyActivePanel so it refreshes its linked task; does nothing when it
    /// is not open.
    /// </summary>
    public void UpdateLinkPanel()
    {
        DailyActivePanel panel = UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel);
        if (panel != null)
        {
            panel.UpdateLinkTask();
        }
    }

    /// <summary>
    /// For each closed exchange activity, shows the finish_mission string followed by the part of
    /// subActDesc before the first '|', so a description 'A|B' shows 'A'.
    /// </summary>
    void NotiActiveSuccessInfo(List<ActSubInfo> info)
    {
        foreach (ActSubInfo item in info)
        {
            if (item.actType == RALSAVO.ActivityType.ACTIVITY_TYPE_ROLE_ACT_EXCHANGE && item.actStatus == RALSAVO.ActStatus.ACT_STATUS_CLOSED)
            {
                MessageBoxManager.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("finish_mission") + item.subActDesc.Split('|')[0]);
            }
        }
    }

    /// <summary>
    /// Same message as NotiActiveSuccessInfo, but for closed vote activities.
    /// </summary>
    void NotiActiveSuccessInfo2(List<ActSubInfo> info)
    {
        foreach (ActSubInfo item in info)
        {
            if (item.actType == RALSAVO.ActivityType.ACTIVITY_TYPE_ROLE_ACT_VOTE && item.actStatus == RALSAVO.ActStatus.ACT_STATUS_CLOSED)
            {
                MessageBoxManager.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("finish_mission") + item.subActDesc.Split('|')[0]);
            }
        }
    }

    /// <summary>
    /// Replaces the whole open request and raises openSort.
    /// </summary>
    public void SetOpenDailyData(openDailyData data)
    {
        opendata = data;
        openSort = true;
    }

    /// <summary>
    /// Opens the confirm panel asynchronously and hands it the gift in the load callback, once the
    /// component exists.
    /// </summary>
    public void showConfirmPanel(ConfirmGift subinfo)
    {
        UIManager.instance.AddPanelAsync(UIPath.DailyActiveConfirmPanel, go =>
        {
            DailyActiveConfirmPanel panel = UIManager.instance.GetPanelComp<DailyActiveConfirmPanel>(UIPath.DailyActiveConfirmPanel);
            panel.SetInfo(subinfo);
        });
    }

    /// <summary>
    /// Page callback for ACTIVITY_SCORE_REWARD: refreshes the red points, then passes the vote
    /// activity's info to upDateActInfoHander when one is set and the dictionary holds that key.
    /// </summary>
    void upDateActiveValue(Dictionary<ActivityType, RoleActInfo> info, bool isShow)
    {
        DailyActiveProxy.instance.missionChange();
        if (upDateActInfoHander != null)
        {
            if (!info.ContainsKey(ActivityType.ACTIVITY_TYPE_ROLE_ACT_VOTE))
            {
                return;
            }
            RoleActInfo subinfo = info[ActivityType.ACTIVITY_TYPE_ROLE_ACT_VOTE];
            upDateActInfoHander(subinfo);
        }
    }
    /// <summary>
    /// Page callback for ACTIVITY_DAILY; works like upDateActiveValue but forwards the exchange
    /// activity's info.
    /// </summary>
    void upDateActive(Dictionary<ActivityType, RoleActInfo> info, bool isShow)
    {
        DailyActiveProxy.instance.missionChange();
        if (upDateActInfoHander != null)
        {
            if (!info.ContainsKey(ActivityType.ACTIVITY_TYPE_ROLE_ACT_EXCHANGE))
            {
                return;
            }
            RoleActInfo subinfo = info[ActivityType.ACTIVITY_TYPE_ROLE_ACT_EXCHANGE];
            upDateActInfoHander(subinfo);
        }
    }

    //资源加载
    void UpdateResources(int id)
    {
        // Runs when a package finishes loading; the id is not checked, so each load re-sends the
        // opened action of every package already present, in the order UI, Avatar, Song.
        if (PreLoadManager.instance.HasPackage(MultiExternalPackage.UI))
        {
            MissionProxy.instance.sendTaskAction(PlayerActionDef.ACTION_UIOPENED, 5000);
        }
        if (PreLoadManager.instance.HasPackage(MultiExternalPackage.Avatar))
        {
            MissionProxy.instance.sendTaskAction(PlayerActionDef.ACTION_AVATAROPENED, 5000);
        }
        if (PreLoadManager.instance.HasPackage(MultiExternalPackage.Song))
        {
            MissionProxy.instance.sendTaskAction(PlayerActionDef.ACTION_SONGOPENED, 5000);
        }
    }

    /// <summary>
    /// Shows the claimed prizes as a reward view with 1.0f as the second argument, where the RECV
    /// path of UsualActReq passes 0.
    /// </summary>
    void recvprizeHandler(ACSRecvPrizeResp resp)
    {
        CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardView(ItemBase.ParseItemList(resp.prizeList), 1.0f));
    }

    /// <summary>
    /// Recomputes the red points: main tasks and unlocked achievements from checkMissionState, plus
    /// the activity flag when the daily module is unlocked, and stores the sum in slot 4. For
    /// example, 2 done main tasks, 1 done unlocked achievement and a claimable activity with daily
    /// unlocked give 2+1+1 = 4.
    /// </summary>
    public void missionChange()
    {
        int point = 0;
        int activity = 0;
        point += checkMissionState();
        activity = checkActivityState();
        // setDailyPoint also writes slot 6, to the flag when unlocked or to 0 when locked; the
        // flag joins the sum only in the unlocked case.
        if (setDailyPoint(activity))
            point += activity;

        setTaskRedPoint(point);
    }

    /// <summary>
    /// Same steps as missionChange; this is the copy upDateActInfo calls.
    /// </summary>
    void missionChange2()
    {
        int point = 0;
        int activity = 0;
        point += checkMissionState();
        activity = checkActivityState();
        if (setDailyPoint(activity))
            point += activity;

        setTaskRedPoint(point);
    }

    /// <summary>
    /// Counts done main tasks that still have a MissionReader level and done achievements; the
    /// achievement count joins the result only when that module is unlocked. A null dictionary
    /// counts as 0.
    /// </summary>
    int checkMissionState()
    {
        int result = 0;
        int mainPoint = 0;
        if (Singleton<MissionProxy>.instance.mainTaskDic != null)
            foreach (var item in Singleton<MissionProxy>.instance.mainTaskDic)
            {
                if (item.Value.state == (int)TaskState.TASK_STATE_DONE && Singleton<MissionReader>.instance.GetLevel(item.Key) != null)
                    mainPoint++;
            }
        // Slot 5 gets the main-task count even when achievements are locked.
        RedpointProxy.instance.SetPointInfo(5, mainPoint);
        result += mainPoint;

        int achievePoint = 0;
        if (Singleton<MissionProxy>.instance.achieveDic != null)
            foreach (var item in Singleton<MissionProxy>.instance.achieveDic)
            {
                if (item.Value.state == (int)TaskState.TASK_STATE_DONE)
                    achievePoint++;
            }

        if (setAchievePoint(achievePoint))
        {
            result += achievePoint;
        }
        return result;
    }

    /// <summary>
    /// Returns 1 when the daily module is unlocked, both EActivityActive lists exist and either one
    /// has a claimable entry; 0 in every other case.
    /// </summary>
    int checkActivityState()
    {
        int activityPoint = 0;
        List<ActivityAllInfo> SuperList, items;
        ActivityAllInfokey key;
        //超市
        key = new ActivityAllInfokey();
        key.bigtype = ActBigtype.EActivityActive;
        key.type = 1;
        SuperList = ActProxy.instance.GetListActivityAllInfo(key);

        key.type = 2;
        items = ActProxy.instance.GetListActivityAllInfo(key, false);

        if (items != null && SuperList != null)
        {
            if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Dailytask))
            {
                if (getPoint(items) || getPoint(SuperList))
                {
                    activityPoint = 1;
                }
                else
                {
                    activityPoint = 0;
                }
            }
        }
        return activityPoint;
    }

    void setTaskRedPoint(int num)
    {
        RedpointProxy.instance.SetPointInfo(4, num);
    }
    /// <summary>
    /// Returns whether the daily module is unlocked; when it is locked, slot 6 is forced to 0 so an
    /// earlier count no longer shows.
    /// </summary>
    bool setDailyPoint(int num)
    {
        if (!NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Dailytask))
        {
            RedpointProxy.instance.SetPointInfo(6, 0);
            return false;
        }
        RedpointProxy.instance.SetPointInfo(6, num);
        return true;
    }

    /// <summary>
    /// Reports whether the achievement module is unlocked.
    /// </summary>
    bool setAchievePoint(int num)
    {
        if (!NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Achievementtask))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Finds the OpenModuleTable row for the module and takes its option as the task that unlocks
    /// it; with several matching rows the last one wins. The module counts as open when that task
    /// is complete, when no row matched (rootId 0), or whenever NoticProxy._LockState is false.
    /// Example: option 120, task 120 not complete and _LockState true give true.
    /// </summary>
    public bool isLock(LockIndex type)
    {
        bool result;
        int rootId = 0;
        foreach (var item in Singleton<OpenModuleTable>.instance.datas)
        {
            if ((int)type == item.ModuleID)
                rootId = (int)item.option;
        }
        if (Singleton<MissionProxy>.instance.CompleteTasks.ContainsKey(rootId) || (rootId == 0))
        { //锁已开启
            result = false;
        }
        else
        {
            result = true;
        }

        if (!Singleton<NoticProxy>.instance._LockState) //锁状态是否生效
        {
            return false;
        }
        return result;
    }

    /// <summary>
    /// Jumps to a game screen by code: 1-6 pick a store, 7-22 open other features, 100-104 pay and
    /// purchase panels, 200-206 activity pages, 300-304 further activity panels, and 1000/1001
    /// start room requests that read tip. Codes with only break, and unlisted codes, do nothing.
    /// Cases that check a module unlock do nothing when it is locked.
    /// </summary>
    public void DailyGotoPanel(int type, string tip)
    {
        switch (type)
        {
            case 0:
                break;
            case 1:
                Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Normal);
                break;
            case 2:
                if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.FuliStore))
                {
                    Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Welfare);
                }
                break;
            case 3:
                if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.ShengWangStore))
                {
                    Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Prest);
                }
                break;
            case 4:
                Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Total);
                break;
            case 5:
                if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Offeringdance))
                {
                    Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Guild);
                }
                break;
            case 6:
                if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.BlackStore))
                {
                    Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Black);
                }
                break;
            case 7:
                Singleton<ItemProxy>.instance.PendingShowBagPanel();
                break;
            case 8:
                Singleton<EventManager>.instance.showMyInfo();
                break;
            case 9:
                SingletonMonoBehaviour<AmusementCenterManager>.instance.OpenGameCenter();
                break;
            case 10:
                if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Offeringdance))
                {
                    SingletonMonoBehaviour<AmusementCenterManager>.instance.OpenThanDance();
                }
                break;
            case 11:
                if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Thearena))
                {
                    SingletonMonoBehaviour<AmusementCenterManager>.instance.OpenArena();
                }
                break;
            case 12:
                if (NoticProxy.instance.IsUnLockForLockIndex(LockIndex.Thetouring))
                {
                    SingletonMonoBehaviour<AmusementCenterManager>.instance.OpenTour();
                }
                break;
            case 13:
                Singleton<MissionProxy>.instance.ShowMissionLobbyPanel();
                break;
            case 14:
                UIManager.instance.AddPanelAsync(UIPath.FriendPanel);
                break;
            case 15:
                ShowPanel();
                break;
            case 16:
                FateProxy.ShowFatePanel();
                break;
            case 17:
                Singleton<EventManager>.instance.DispatchEvent(Singleton<EventManager>.instance.showGuild);
                break;
            case 18:
                // Without guild member info, the guild screen opens instead of the donate panel.
                if (Singleton<GuildProxy>.instance.m_MemberInfo == null)
                    Singleton<EventManager>.instance.DispatchEvent(Singleton<EventManager>.instance.showGuild);
                else
                    Singleton<GuildProxy>.instance.PendingShowDonatePanel();
                break;
            case 19:
                // Both branches open the role info panel on the lover tab; only with a lover and
                // loverInfo is the lover task list also requested.
                if (FriendManager.instance.lover == null || FriendManager.instance.lover.loverInfo == null)
                {
                    UIManager.instance.AddPanelStartAsync(UIPath.MyRoleInfoPanel, obj =>
                    {
                        MyRoleInfoPanel panel = UIManager.instance.GetPanelComp<MyRoleInfoPanel>(UIPath.MyRoleInfoPanel);
                        panel.SelectLover();
                    });
                }
                else
                {
                    UIManager.instance.AddPanelStartAsync(UIPath.MyRoleInfoPanel, obj =>
                    {
                        MyRoleInfoPanel panel = UIManager.instance.GetPanelComp<MyRoleInfoPanel>(UIPath.MyRoleInfoPanel);
                        panel.SelectLover();
                        CoroutineProvider.instance.StartCoroutine(LoverTaskPanelProxy.instance.GetLoverTaskReq(0));
                    });
                }
                break;
            case 20:
                FriendManager.instance.OpenWeddingHall();
                break;
            case 21:
                RankProxy.ShowRankPanel();
                break;
            case 22:
                if (GuildProxy.instance.m_MemberInfo == null)
                    EventManager.instance.DispatchEvent(EventManager.instance.showGuild);
                else
                    GuildProxy.instance.ShowGuildWorshipPanel();
                break;
            case 100:
                VipPayProxy.instance.ShowPayPanel(true);
                break;
            case 101:
                VipPayProxy.instance.ShowFirstPayPanel();
                break;
            case 102:
                VipPayProxy.instance.ShowVipPanel();
                break;
            case 103:
                PhysicalBuyProxy.instance.ShowPanel(AssetType.ASSETTYPE_COIN);
                break;
            case 104:
                PhysicalBuyProxy.instance.ShowPanel(AssetType.ASSETTYPE_POINT);
                break;
            case 105:
                break;
            case 106:
                break;
            case 107:
                break;
            case 108:
                break;
            case 109:
                break;
            case 200:
                ActProxy.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.None, 0));
                break;
            case 201:
                ActProxy.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.EActivity, (int)EActType.EActivityLucky));
                break;
            case 202:
                ActProxy.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.EActivity, (int)EActType.EActivityWish));

                break;
            case 203:
                ActProxy.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.EActivity, (int)EActType.EActivity7Day));

                break;
            case 204:
                ActProxy.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.EActivity, (int)EActType.EActivityMusicVote));

                break;
            case 205:
                ActProxy.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.EActivity, (int)EActType.EActivityDefine));

                break;
            case 206:
                ActProxy.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.EActivityRechangeAct, (int)RechangeActType.RECHARGE_ACT_TYPE_BEG_FLOWER));

                break;
            case 207:
                break;
            case 208:
                break;
            case 209:
                break;
            case 300:
                ActProxy.instance.ShowActPanel(new ActivityAllInfokey(ActBigtype.None, 0));
                break;
            case 301:
                Singleton<ActiveHappy7DayProxy>.instance.ShowPanel();
                break;
            case 302:
                Singleton<SignInProxy>.instance.ShowSignInPanel();
                break;
            case 303:
                Singleton<LuckyDrawMngProxy>.instance.ShowPanel();
                break;
            case 304:
                Singleton<DailyActiveProxy>.instance.ShowPanel(1);
                break;
            case 305:
                break;
            case 306:
                break;
            case 307:
                break;
            case 308:
                break;
            case 309:
                break;
            case 1000:
                // tip must split into exactly six '|'-separated fields, such as 'a|b|c|d|e|f'; any
                // other count returns without starting the net setup.
                string[] info = tip.Split('|');
                if(info.Length != 6)
                {
                    return;
                }
                CoroutineProvider.instance.StartCoroutine(WaitingRoomManager.instance.StartFixUpNet(info));
                break;
            case 1001:
                //进入组队等待房间
                CoroutineProvider.instance.StartCoroutine(FixupRoomReq(tip));
                break;
            case 2000:
                break;
        }
    }

    /// <summary>
    /// tip must hold the room type as an integer string; '3' becomes RoomType 3, and
    /// Convert.ToInt32 throws on text that is not a number. The coroutine waits for the answer and
    /// stops on a transport error or a non-zero code.
    /// </summary>
    private IEnumerator FixupRoomReq(string tip)
    {
        var net = new WaitForResp<COSFixupRoomReq, COSFixupRoomResp>(new COSFixupRoomReq()
        {
            nRoleID = RoleManager.instance.myPlayerData.publicInfo.RoleID,
            roomType = (RoomType)Convert.ToInt32(tip)
        });

        yield return CoroutineProvider.instance.StartCoroutine(net);
        {
            RespErrorType? error = net.error;
            if (error.HasValue || net.resp.nErrorCode != 0)
            {
                yield break;
            }
        }

    }

    /// <summary>
    /// Sends one usual-activity request and applies the answer by operation. A transport error
    /// exits before GetRedPoint; a non-zero error code skips the updates but still reaches it. GET
    /// recurses: it clears all caches, waits for one QUERY per frame type in turn, then flattens
    /// m_UsualActFrameInfo into m_UsualActAllInfo.
    /// </summary>
    public IEnumerator UsualActReq(RALSAVO.UsualActOpt opt, RALSAVO.UsualActType type = 0, int ID = 0)
    {
        var net = new WaitForResp<ACSUsualActReq, ACSUsualActResp>(new ACSUsualActReq() { opt = opt, type = type, id = ID });
        yield return CoroutineProvider.instance.StartCoroutine(net);
        RespErrorType? error = net.error;
        if (error.HasValue)
        {
            yield break;
        }
        if (net.resp.nErrorCode == 0)
        {
            if (opt == RALSAVO.UsualActOpt.OPERATION_TYPE_QUERY)
            {
                //更新指定每日活动
                if (m_UsualActFrameInfo.ContainsKey(type))
                {
                    // QUERY replaces the whole list for its type, so a repeated query leaves no
                    // stale details behind.
                    m_UsualActFrameInfo[type] = net.resp.actDetailInfoList;
                }
                else
                {
                    Util.TryAddValue(m_UsualActFrameInfo, type, net.resp.actDetailInfoList);
                }
            }
            else if (opt == RALSAVO.UsualActOpt.OPERATION_TYPE_GET)
            {
                //更新全部日常活动
                m_UsualActFrameInfo.Clear();
                m_UsualActAllInfo.Clear();
                m_UsualActListKey.Clear();
                // Each nested QUERY is awaited before the next starts, so the flatten below sees
                // every type's list; for example, two types with 3 and 2 details yield 5 keys.
                foreach (var k in net.resp.actFrameInfoList)
                {
                    yield return CoroutineProvider.instance.StartCoroutine(UsualActReq(RALSAVO.UsualActOpt.OPERATION_TYPE_QUERY, k.type));
                }
                foreach (var k in m_UsualActFrameInfo)
                {
                    foreach (var n in k.Value)
                    {
                        // The id is cast to int for the key and to uint for the table lookup.
                        UsualActKey key = new UsualActKey(k.Key, (int)n.id);
                        UsualActAllInfo vo = new UsualActAllInfo();
                        vo.DetailInfo = n;
                        vo.vo = Singleton<UsualTaskTable>.instance.GetUsualTaskVoForTypeID(k.Key, (uint)n.id);
                        Util.TryAddValue(m_UsualActAllInfo, key, vo);
                        m_UsualActListKey.Add(key);
                    }
                }
            }
            else if (opt == RALSAVO.UsualActOpt.OPERATION_TYPE_RECV)
            {
                //领取后 处理数据
                UsualActKey key = new UsualActKey(type, (int)ID);
                // Only a cached entry is marked received and shows its prizes; for an unknown key
                // the panel is still refreshed.
                if (m_UsualActAllInfo.ContainsKey(key))
                {
                    var item = m_UsualActAllInfo[key];
                    item.DetailInfo.state = RALSAVO.ActivityState.ActStateReceived;
                    CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardView(ItemBase.ParseItemList(net.resp.prizes), 0));
                }
                updateDailyTsakPanel();
            }
        }
        GetRedPoint();
    }

    /// <summary>
    /// Server push: copies music, progress, score and state onto cached entries; details whose key
    /// is not cached, for example before the first GET, are dropped.
    /// </summary>
    private void UsualActNoti_(object _noti)
    {
        RALSAVO.ACSUsualActNoti noti = (RALSAVO.ACSUsualActNoti)_noti;
        foreach (var k in noti.actDetailInfoList)
        {
            UsualActKey key = new UsualActKey((RALSAVO.UsualActType)k.type, (int)k.id);
            if (m_UsualActAllInfo.ContainsKey(key))
            {
                var item = m_UsualActAllInfo[key];
                item.DetailInfo.musicid = k.musicid;
                item.DetailInfo.process = k.process;
                item.DetailInfo.totalProcess = k.totalProcess;
                item.DetailInfo.state = k.state;
                item.DetailInfo.danceScore = k.danceScore;
            }
        }
        updateDailyTsakPanel();
    }

    void updateDailyTsakPanel()
    {
        if (upDateActInfoDailyTask != null)
        {
            var pan = UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel);
            if (pan != null)
            {
                upDateActInfoDailyTask();
            }
        }
    }

    /// <summary>
    /// Share of daily, adventure and battle entries already received; entries of other types are
    /// skipped. Example: 3 received out of 8 counted gives 0.375.
    /// </summary>
    public float GetTaskBar()
    {
        int total = 0;
        int complete = 0;
        foreach (var k in m_UsualActAllInfo)
        {
            if (k.Key.bigtype != UsualActType.USUALACT_DAILY_DAILY && k.Key.bigtype != UsualActType.USUALACT_DAILY_ADVENTURE && k.Key.bigtype != UsualActType.USUALACT_DAILY_BATTLE)
            {
                continue;
            }
            // Counted entries that are not received add only to total.
            if (k.Value.DetailInfo.state == ActivityState.ActStateReceived)
            {
                complete++;
            }
            total++;
        }
        return (float)complete / (float)total;
    }

    public void GetRedPoint()
    {
        foreach (var k in m_UsualActAllInfo)
        {
            if (k.Value.DetailInfo.state == ActivityState.ActStateCanReward)
            {
                return;
            }
        }
    }
}
