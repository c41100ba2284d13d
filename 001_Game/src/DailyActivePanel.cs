/*
 * Runs a task dialog with three tabs: main-line tasks (tab 0), the daily activity list with its
 * score treasures (tab 1) and a chain-task page (tab 2). Start wires button, network and proxy
 * listeners, builds the main task list, picks the tab preset in DailyActiveProxy.opendata and then
 * clears that preset. Daily and score data arrive later through upDateData, which keeps them in
 * curActiveInfo and curActiveValueInfo and redraws. Prize responses patch those same objects in
 * place. Main tasks are rebuilt from MissionProxy on every task change, and OnDestroy unsubscribes
 * from the proxies and the network.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class DailyActivePanel : BaseDialogPanel
{
    /// <summary>
    /// Number of treasure buttons, named treasure_0 to treasure_2; upDateActiveValue fills one per
    /// score-reward sub entry and disables the buttons left over.
    /// </summary>
    private int TREASURENUM = 3;
    CustomGrid grid;
    private RALSAVO.RoleActInfo curActiveInfo;
    private RALSAVO.RoleActInfo curActiveValueInfo;
    private GameObject gridObj;

    /// <summary>
    /// Length the treasure markers are spread across: a marker's x is this value times its
    /// threshold divided by allScore.
    /// </summary>
    float progressBarLen = 716;
    /// <summary>
    /// Score at the end of the bar; upDateActiveValue replaces it with the last score-reward
    /// entry's threshold before any division uses it.
    /// </summary>
    int allScore = 120;
    private GameObject dailyObject;
    private GameObject mainObject;
    private GameObject linkObject;
    private int tabIndex;
    /// <summary>
    /// Invoked near the end of Start with the panel's GameObject, after the starting tab has been
    /// shown.
    /// </summary>
    public static System.Action<GameObject> showDailyPanelCompleteHandler;

    private LinkTaksPanel linktask;
    private System.Action<object> recvPrizeHandler;
    /// <summary>
    /// Order matters here: mainObject must be found before initTaskView, which looks up its grid,
    /// and the opendata preset is cleared only after initTaskView, so upDateTaskData can still pin
    /// the requested task.
    /// </summary>
    void Start()
    {
        if (RoleManager.instance.guidePoint < RALSAVO.GuideStage.DailyActiveStage)
        {
            RoleManager.instance.SetGuidePoint(RALSAVO.GuideStage.DailyActiveStage);
        }
        Singleton<DailyActiveProxy>.instance.upDateActInfoHander += upDateData;
        // The lambda is kept in a field so OnDestroy can pass the same delegate to RemoveRegister.
        recvPrizeHandler = resp => recvPrizeBack((RALSAVO.ACSRecvPrizeResp)resp);
        NetworkManager.instance.Register((ushort)RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RECVPRIZE, recvPrizeHandler);
        // Requests activity info; the replies reach upDateData through the proxy event subscribed
        // above.
        CoroutineProvider.instance.StartCoroutine(Singleton<ActivityProxy>.instance.Req_GetActInfo(0, true));
        gridObj = gameObject.transform.Find("rootdaily/list/grid").gameObject;
        grid = gridObj.GetComponent<CustomGrid>();

        for (var i = 0; i < TREASURENUM; i++)
        {
            var b = gameObject.transform.Find("rootdaily/treasures/treasure_" + i).gameObject;
            UIEventListener.Get(b).onClick += getTreasureHandler;
        }
        for (var i = 0; i < 2; i++)
        {
            UIEventListener.Get(transform.Find("type/tab_" + i).gameObject).onClick += clickTabHandler;
        }

        // Tab 2 gets a separate handler: it shows the chain task page and leaves the task grid as
        // it is.
        UIEventListener.Get(transform.Find("type/tab_2").gameObject).onClick += clickTabHandler_TODOTODO;

        closebtn = transform.Find("closebtn").gameObject;
        UIEventListener.Get(closebtn).onClick += closeHandler;
        dailyObject = gameObject.transform.Find("rootdaily").gameObject;
        mainObject = gameObject.transform.Find("mainTask").gameObject;
        linkObject = gameObject.transform.Find("LinkTask").gameObject;
        MissionProxy.instance.Action_TaskChange += taskChangeHandler;
        // Both pages start hidden; showTabContent below turns on the one for the chosen tab.
        dailyObject.SetActive(false);
        linkObject.SetActive(false);
        initTaskView();
        taskGrid.removeAll();

        if (Singleton<DailyActiveProxy>.instance.opendata.tabIndex != -1)
        {

            // Only 0, 1 or 2 is taken; any other preset leaves tabIndex at its default of 0.
            if (Singleton<DailyActiveProxy>.instance.opendata.tabIndex == 0 || Singleton<DailyActiveProxy>.instance.opendata.tabIndex == 1 ||
                Singleton<DailyActiveProxy>.instance.opendata.tabIndex == 2)
            {
                tabIndex = Singleton<DailyActiveProxy>.instance.opendata.tabIndex;
            }
        }

        // Here index equals tabIndex, so checkLock only shows or hides tab buttons and does not
        // switch pages.
        checkLock(tabIndex);
        UIToggle toggle = transform.Find("type/tab_" + tabIndex).gameObject.GetComponent<UIToggle>();
        toggle.value = true;
        showTabContent(false);
        if (showDailyPanelCompleteHandler != null)
        {
            showDailyPanelCompleteHandler(gameObject);
        }
        // The preset is cleared once used, so a later opening without a new preset starts from the
        // default tab.
        Singleton<DailyActiveProxy>.instance.opendata.tabIndex = -1;
        Singleton<DailyActiveProxy>.instance.opendata.id = -1;



        linktask = transform.Find("LinkTask").GetComponent<LinkTaksPanel>();
        SuperiorGuidePanel superiorPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SuperiorGuidePanel>(UIPath.SuperiorGuidePanel, false);

        if (superiorPanel != null)
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.SuperiorGuidePanel, false);
        }
    }
    public void UpdateLinkTask()
    {
        if (linktask != null)
        {
            linktask.UpdateInfo();
        }
    }

    public void UpdateQuestChainTask(LinkTaskVo vo)
    {
        if (linktask != null)
        {
            linktask.SetLinkAsk(vo);
        }
    }


    /// <summary>
    /// Tab buttons 0 and 1 are hidden, then each is shown only when its feature is unlocked. The
    /// daily tab is hidden again when either activity list of the active big type comes back null.
    /// When index differs from tabIndex, the method also selects that tab's toggle and redraws the
    /// page. The table is repositioned last so hidden tabs leave no gap.
    /// </summary>
    public void checkLock(int index)
    {
        bool a = Singleton<NoticProxy>.instance.IsUnLockForLockIndex(LockIndex.Maintask);
        bool b = Singleton<NoticProxy>.instance.IsUnLockForLockIndex(LockIndex.Dailytask);
        bool c = Singleton<NoticProxy>.instance.IsUnLockForLockIndex(LockIndex.Achievementtask);
        GameObject _main = transform.Find("type/tab_0").gameObject;
        GameObject daily = transform.Find("type/tab_1").gameObject;

        ActivityAllInfokey key = new ActivityAllInfokey();
        key.bigtype = ActBigtype.EActivityActive;
        key.type = 1;
        List<ActivityAllInfo> info1 = ActProxy.instance.GetListActivityAllInfo(key, true);
        key.type = 2;
        List<ActivityAllInfo> info2 = ActProxy.instance.GetListActivityAllInfo(key, true);

        Utility.Hide(_main);
        Utility.Hide(daily);
        if (a == true)
        {
            Utility.Show(_main, true);
        }
        if (b == true)
        {
            Utility.Show(daily, true);
        }
        if (index != this.tabIndex)
        {
            UIToggle toggle = this.transform.Find("type/tab_" + index).gameObject.GetComponent<UIToggle>();
            toggle.value = true;
            this.tabIndex = index;
            showTabContent(false);
        }

        if (info1 == null || info2 == null)
        {
            Utility.Hide(daily);

        }
        this.transform.Find("type").GetComponent<UITable>().repositionNow = true;
    }

    /// <summary>
    /// Routes by activity type: daily entries go to the task list, score-reward entries to the
    /// treasure bar; null and other types are ignored.
    /// </summary>
    void upDateData(RALSAVO.RoleActInfo info)
    {
        if (info == null) return;
        if (info.actType == RALSAVO.ActivityType.ACTIVITY_DAILY)
        {
            curActiveInfo = info;
            upDateActive();
        }
        else if (info.actType == RALSAVO.ActivityType.ACTIVITY_SCORE_REWARD)
        {
            curActiveValueInfo = info;
            upDateActiveValue();
        }
    }

    void upDateActive()
    {
        if (curActiveInfo == null || curActiveInfo.actSubInfoList.Count == 0) return;
        bool op = false;
        var opendata = Singleton<DailyActiveProxy>.instance.opendata;
        // A preset id only counts when the panel was opened with sorting on and for the daily tab.
        if (Singleton<DailyActiveProxy>.instance.openSort && opendata.tabIndex == 1)
        {
            op = true;
        }
        List<CustomData> dataList = new List<CustomData>();
        DailyActiveData data1 = null;
        for (int i = 0; i < curActiveInfo.actSubInfoList.Count; i++)
        {
            RALSAVO.ActSubInfo info = curActiveInfo.actSubInfoList[i];
            DailyActiveData data = new DailyActiveData();
            data.subinfo = info;
            // The entry whose actSubType equals the preset id is kept out of the sort and put
            // first afterwards.
            if (op == true && opendata.id > 0 && opendata.id == info.actSubType)
            {
                data1 = data;
            }
            else
            {
                dataList.Add(data);
            }
        }

        dataList.Sort(dailySortBuyID);
        if (data1 != null)
        {
            dataList.Insert(0, data1);
        }
        grid.replaceItemList(dataList);
    }

    void upDateActiveValue()
    {
        if (curActiveValueInfo == null || curActiveValueInfo.actSubInfoList.Count == 0) return;
        // 填充数据

        allScore = 150;
        // Empty lists return early, so alen is at least 1 here and allScore becomes the last
        // entry's threshold; for example, thresholds 30, 60, 120 give 120.
        int alen = curActiveValueInfo.actSubInfoList.Count;
        if (alen > 0)
        {
            allScore = curActiveValueInfo.actSubInfoList[alen - 1].option1;
        }

        for (int i = 0; i < TREASURENUM; i++)
        {
            var b = gameObject.transform.Find("rootdaily/treasures/treasure_" + i).gameObject;
            var tx = b.transform.Find("NeedTxt").gameObject.GetComponent<UILabel>();
            var btn = b.GetComponent<UIButton>(); ;

            b.GetComponent<TweenRotation>().enabled = false;
            if (i < curActiveValueInfo.actSubInfoList.Count)
            {
                tx.text = curActiveValueInfo.actSubInfoList[i].option1.ToString();
                // The gou mark shows for STATUS_COMPLETED, which recvPrizeBack sets once the prize
                // has been received.
                if (curActiveValueInfo.actSubInfoList[i].actStatus == RALSAVO.ActStatus.STATUS_COMPLETED)
                {
                    b.transform.Find("gou").gameObject.SetActive(true);
                }
                else
                {
                    b.transform.Find("gou").gameObject.SetActive(false);
                }

                // Only entries in STATUS_ACCOMPLISHED rotate.
                if (curActiveValueInfo.actSubInfoList[i].actStatus == RALSAVO.ActStatus.STATUS_ACCOMPLISHED)
                {
                    b.GetComponent<TweenRotation>().enabled = true;
                }
                else
                {
                    b.GetComponent<TweenRotation>().enabled = false;
                }
            }
            else
            {
                // A button without a matching entry shows 0 and cannot be clicked.
                tx.text = "0";
                btn.isEnabled = false;
            }

            // The allScore check avoids a division by zero. With 716 and thresholds 30, 60, 120
            // over 120, the ratios 0.25, 0.5 and 1.0 give x values of 179, 358 and 716; ratios
            // outside 0 to 1 are clamped.
            if (allScore != 0 && i < curActiveValueInfo.actSubInfoList.Count)
            {
                Vector3 v = b.transform.localPosition;
                float value = (float)curActiveValueInfo.actSubInfoList[i].option1 / (float)allScore;
                value = value > 1f ? 1f : value;
                value = value < 0f ? 0f : value;
                v.x = progressBarLen * value;
                b.transform.localPosition = v;
            }
        }

        int curenNum = curActiveValueInfo.actValueInfo.valueDataList[0];//valueDataList[0]表示当前总活跃点

        var progressbar = gameObject.transform.Find("rootdaily/ProgressBar").gameObject.GetComponent<UISlider>();
        // The bar fill is current points over allScore; for example, 90 of 120 gives 0.75.
        progressbar.value = curenNum / (float)allScore;
        var currentscore = gameObject.transform.Find("rootdaily/CurrentScore").gameObject.GetComponent<UILabel>();
        currentscore.text = curenNum.ToString();

    }
    /// <summary>
    /// A reply with a non-zero nErrorCode changes nothing. On success, the first sub entry with the
    /// same actSubType is marked STATUS_COMPLETED locally and the page is redrawn without
    /// requesting the info again.
    /// </summary>
    void recvPrizeBack(RALSAVO.ACSRecvPrizeResp resp)
    {
        if (resp.nErrorCode != 0) return;
        if (resp.actType == RALSAVO.ActivityType.ACTIVITY_DAILY)
        {
            foreach (var item in curActiveInfo.actSubInfoList)
            {
                if (item.actSubType == resp.actSubType)
                {
                    item.actStatus = RALSAVO.ActStatus.STATUS_COMPLETED;
                    break;
                }
            }
            upDateActive();
        }
        else if (resp.actType == RALSAVO.ActivityType.ACTIVITY_SCORE_REWARD)
        {
            if (curActiveValueInfo == null) return;
            foreach (var item in curActiveValueInfo.actSubInfoList)
            {
                if (item.actSubType == resp.actSubType)
                {
                    item.actStatus = RALSAVO.ActStatus.STATUS_COMPLETED;
                    break;
                }
            }
            upDateActiveValue();
        }
    }
    /// <summary>
    /// The button name's suffix is the sub entry index, so treasure_1 gives 1. Clicks before score
    /// data has arrived are ignored, and the reply comes back through recvPrizeBack.
    /// </summary>
    private void getTreasureHandler(GameObject btn)
    {
        if (curActiveValueInfo == null || curActiveValueInfo.actSubInfoList.Count == 0) return;
        var id = int.Parse(btn.name.Split('_')[1]);
        if (id < curActiveValueInfo.actSubInfoList.Count)
        {
            Singleton<LuckyDrawMngProxy>.instance.ACSRecvPrizeReceive(curActiveValueInfo.actType, curActiveValueInfo.actSubInfoList[id].actSubType, null);
        }
    }

    /// <summary>
    /// Only tabIndex and page visibility change; clicking the current tab again does nothing.
    /// </summary>
    private void clickTabHandler_TODOTODO(GameObject btn)
    {
        int id = int.Parse(btn.name.Split('_')[1]);
        if (id == tabIndex) return;
        tabIndex = id;
        dailyObject.SetActive(false);
        mainObject.SetActive(false);
        linkObject.SetActive(true);
    }
    /// <summary>
    /// Clears the main task grid before showTabContent, which refills it only for tab 0. Passing
    /// true keeps the voice clip from playing.
    /// </summary>
    private void clickTabHandler(GameObject btn)
    {
        int id = int.Parse(btn.name.Split('_')[1]);
        if (id == tabIndex) return;
        tabIndex = id;
        taskGrid.removeAll();
        showTabContent(true);

    }
    private void changeArrow()
    {
    }
    /// <summary>
    /// Tab 1 shows the daily page; every other index shows the main page, which is filled from
    /// mainDataList only for tab 0. A voice clip plays only when userClick is false, that is, on
    /// opening or when checkLock switches tabs. Which of the two clips plays depends on whether a
    /// random value is even.
    /// </summary>
    private void showTabContent(bool userClick)
    {
        changeArrow();
        if (tabIndex == 1)
        {
            dailyObject.SetActive(true);
            mainObject.SetActive(false);
            linkObject.SetActive(false);
            if (!userClick)
            {
                SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect(string.Format("voice/{0}", Util.Random(0, 100) % 2 == 0 ? "kiki_39" : "kiki_40"));
            }
        }
        else
        {
            dailyObject.SetActive(false);
            linkObject.SetActive(false);
            mainObject.SetActive(true);
            if (tabIndex == 0)
            {
                taskGrid.replaceItemList(mainDataList);
            }
            if (!userClick)
            {
                SingletonMonoBehaviour<AudioManager>.instance.PlayCommonSoundEffect(string.Format("voice/{0}", Util.Random(0, 100) % 2 == 0 ? "kiki_39" : "kiki_40"));
            }
        }

    }




    GameObject closebtn;
    CustomGrid taskGrid;
    /// <summary>
    /// Main tasks in display order, rebuilt by upDateTaskData and pushed to taskGrid by
    /// showTabContent.
    /// </summary>
    List<CustomData> mainDataList;
    /// <summary>
    /// Needs mainObject to be found already, since the grid sits under it.
    /// </summary>
    private void initTaskView()
    {
        taskGrid = mainObject.transform.Find("list/grid").gameObject.GetComponent<CustomGrid>();
        taskGrid.removeAll();
        mainDataList = new List<CustomData>();

        upDateTaskData();
    }

    /// <summary>
    /// Rebuilds mainDataList from MissionProxy.mainTaskDic and skips tasks with no MissionReader
    /// level. Tasks whose id divided by 100000 is 201 are reduced to the one with the lowest id;
    /// for example, 20100007 and 20100003 keep only 20100003.
    /// </summary>
    private void upDateTaskData()
    {
        // Called with the current tabIndex, so checkLock refreshes the tab buttons without
        // switching pages.
        checkLock(tabIndex);
        mainDataList = new List<CustomData>();
        //初始化数据
        bool op = false;
        var opendata = Singleton<DailyActiveProxy>.instance.opendata;
        DailyActiveData data1 = null;
        // openSort must be on; each match below also needs opendata.tabIndex to be exactly 0 and
        // an id above 0.
        if (Singleton<DailyActiveProxy>.instance.openSort && opendata.tabIndex <= 0)
        {
            op = true;
        }

        //找到一级主线任务优先级最高的那个任务
        DailyActiveData special = null;

        foreach (var item in MissionProxy.instance.mainTaskDic)//主线任务
        {
            var info = new DailyActiveData();
            info.taskinfo = item.Value;
            MissionReader.Level conf = MissionReader.instance.GetLevel(info.taskinfo.taskID);
            if (conf == null)
            {
                continue;
            }
            // A task matching the preset id is held in data1 and inserted first after sorting. A
            // matching 201 task still goes through the lowest-id pick and is pinned below only if
            // it remains the chosen one.
            if (op == true && opendata.tabIndex == 0 && opendata.id > 0 && opendata.id == info.taskinfo.taskID)
            {
                if (info.taskinfo.taskID / 100000 == 201)
                {
                    if (special == null)
                    {
                        special = info;
                    }
                    if (special.taskinfo.taskID > info.taskinfo.taskID)
                    {
                        special = info;
                    }
                }
                else
                {
                    data1 = info;
                }
            }
            else if (info.taskinfo.taskID / 100000 == 201)
            {
                if (special == null)
                {
                    special = info;
                }
                if (special.taskinfo.taskID > info.taskinfo.taskID)
                {
                    special = info;
                }
            }
            else
            {
                mainDataList.Add(info);
            }
        }



        // The chosen 201 task is pinned if its id is the preset id; otherwise it is sorted with
        // the rest.
        if (special != null)
        {
            if (op == true && opendata.tabIndex == 0 && opendata.id > 0 && opendata.id == special.taskinfo.taskID)
            {
                data1 = special;
            }
            else
            {
                mainDataList.Add(special);
            }
        }


        // Sort order by id/100000 is 201, then 203, then 202, then all others. Tasks with state 1
        // come before all other tasks, and are ordered among themselves the same way.
        mainDataList.Sort(taskSortByID);
        if (data1 != null)
        {
            mainDataList.Insert(0, data1);
        }
    }

    private int taskSortByID(CustomData _data1, CustomData _data2)
    {
        var data1 = (DailyActiveData)_data1;
        var data2 = (DailyActiveData)_data2;

        bool first1 = data1.taskinfo.state == 1;
        bool first2 = data2.taskinfo.state == 1;
        if (first1 != first2)
        {
            return first1 ? -1 : 1;
        }
        return GetSort(data1.taskinfo.taskID) - GetSort(data2.taskinfo.taskID);
    }

    /// <summary>
    /// Ranks by id / 100000 with integer division: 201 gives 1, 203 gives 2, 202 gives 3 and
    /// anything else gives 4; for example, 20200015 gives 202 and rank 3. The ranks are small, so
    /// the subtraction in taskSortByID cannot overflow.
    /// </summary>
    int GetSort(int id)
    {
        if (id / 100000 == 201)
        {
            return 1;
        }
        else if (id / 100000 == 202)
        {
            return 3;
        }
        else if (id / 100000 == 203)
        {
            return 2;
        }
        return 4;
    }
    /// <summary>
    /// Puts STATUS_ACCOMPLISHED first and STATUS_COMPLETED last, with all other entries between
    /// them, and breaks ties by ascending actSubType. For example, an accomplished entry 5 against
    /// an open entry 2 gives -1, so 5 comes first despite its larger subtype.
    /// </summary>
    private int dailySortBuyID(CustomData _data1, CustomData _data2)
    {
        var data1 = (DailyActiveData)_data1;
        var data2 = (DailyActiveData)_data2;

        int v1 = 0;

        if (data1.subinfo.actStatus == RALSAVO.ActStatus.STATUS_ACCOMPLISHED && data2.subinfo.actStatus != RALSAVO.ActStatus.STATUS_ACCOMPLISHED)
        {
            v1 = -1;
        }
        else if (data2.subinfo.actStatus == RALSAVO.ActStatus.STATUS_ACCOMPLISHED && data1.subinfo.actStatus != RALSAVO.ActStatus.STATUS_ACCOMPLISHED)
        {
            v1 = 1;
        }

        if (v1 == 0)
        {
            if (data1.subinfo.actStatus == RALSAVO.ActStatus.STATUS_COMPLETED && data2.subinfo.actStatus != RALSAVO.ActStatus.STATUS_COMPLETED)
            {
                v1 = 1;
            }
            else if (data2.subinfo.actStatus == RALSAVO.ActStatus.STATUS_COMPLETED && data1.subinfo.actStatus != RALSAVO.ActStatus.STATUS_COMPLETED)
            {
                v1 = -1;
            }
        }

        //如果都没成功，都没完成，那么就按照正常的先后顺序
        if (v1 == 0)
        {
            return data1.subinfo.actSubType - data2.subinfo.actSubType;
        }
        return v1;
    }
    /// <summary>
    /// Rebuilds the main tasks on each task change but redraws only while tab 0 is showing; passing
    /// true keeps the voice clip from playing.
    /// </summary>
    public void taskChangeHandler()
    {
        upDateTaskData();
        if (tabIndex == 0)
        {
            showTabContent(true);
        }
    }
    /// <summary>
    /// Returns the active cell in the main task grid whose task id equals id, but only when index
    /// is 0 and tab 0 is current. In any other case, or when nothing matches, it returns null.
    /// </summary>
    public GameObject getDataGameObjectById(int index, int id)
    {
        if (this.taskGrid == null)
        {
            return null;
        }
        if (index == 0 && tabIndex == index)
        {
            var all = taskGrid.getCellLists();
            if (all == null) return null;
            foreach (var item in all)
            {
                var i = (DailyActiveItem)item;
                if (i.gameObject.activeSelf)
                {
                    var d = i.data;
                    if (d.taskinfo.taskID == id)
                    {
                        return item.gameObject;
                    }
                }
            }
        }
        return null;
    }
    void closeHandler(GameObject go)
    {
        Close();
    }
    /// <summary>
    /// Unsubscribes so the proxies and NetworkManager stop calling into this panel, and turns
    /// openSort off so the next opening pins no entry unless it is set again.
    /// </summary>
    void OnDestroy()
    {
        MissionProxy.instance.Action_TaskChange -= taskChangeHandler;
        Singleton<DailyActiveProxy>.instance.upDateActInfoHander -= upDateData;
        NetworkManager.instance.RemoveRegister((ushort)RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RECVPRIZE, recvPrizeHandler);
        Singleton<DailyActiveProxy>.instance.openSort = false;
        for (var i = 0; i < TREASURENUM; i++)
        {
            var b = gameObject.transform.Find("rootdaily/treasures/treasure_" + i).gameObject;
            UIEventListener.Get(b).onClick -= getTreasureHandler;
        }

        for (var i = 0; i < 2; i++)
        {
            UIEventListener.Get(transform.Find("type/tab_" + i).gameObject).onClick -= clickTabHandler;
        }
        UIEventListener.Get(closebtn).onClick -= closeHandler;

        curActiveInfo = null;
        gridObj = null;
        grid = null;
        curActiveValueInfo = null;
        closebtn = null;
    }
}
