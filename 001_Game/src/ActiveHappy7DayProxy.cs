/*
 * Drives the seven-day activity, bigtype EActivity7Day with types 1 to 7: its menu entry,
 * red-point count, hint and panel content. RegisterEvent checks the frame of type 1. If the frame
 * is missing or not open, it removes the Carnival menu and stops. Otherwise it may register a
 * hint, adds the menu, subscribes upDateActInfo to ActProxy.activeUpdate and counts fetchable
 * rewards. selectType fills the open panel and calls CheckReceiveState before handing days to it,
 * and keyType remembers the selected tab so that updates redraw that same tab.
 */
using System.Collections.Generic;

public class ActiveHappy7DayProxy : Singleton<ActiveHappy7DayProxy>
{
    /// <summary>
    /// Set to option_1 plus 1 of the first entry of the last list read. CheckReceiveState,
    /// CheckAddNoticState and selectType each overwrite it.
    /// </summary>
    public int m_LoginDay = 0;


    /// <summary>
    /// The tab currently shown. It starts at 1 and is reset by ShowPanel from option_1 plus 1 of
    /// the type 1 list.
    /// </summary>
    public int keyType = 1;

    public int Close7dayAct = 0;
    public int IsOpen7day = 0;
    /// <summary>
    /// Fetchable counts per day, where index 0 is type 1. CheckReceiveState rebuilds it to exactly
    /// seven entries.
    /// </summary>
    public List<int> days = new List<int>();

    public void RegisterEvent()
    {

        ActivityAllInfokey key = new ActivityAllInfokey();
        key.bigtype = ActBigtype.EActivity7Day;
        key.type = 1;
        RALSAVO.ActivityFrameInfo fInfo = Singleton<ActProxy>.instance.GetActivityFrameInfo(key);

        if (null == fInfo || fInfo.Open != 1)
        {
            SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.Carnival);
            return;
        }

        if (Singleton<ActProxy>.instance.actInfoSate)
            AddNotic();

        SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.Carnival);
        // From here on, every activeUpdate redraws the current tab with isReset false.
        Singleton<ActProxy>.instance.activeUpdate += new System.Action<ActivityAllInfokey>(upDateActInfo);

        CheckReceiveState();
    }

    /// <summary>
    /// Counts the entries that are fetchable and whose Type is at most m_LoginDay. For example,
    /// option_1 2 gives login day 3, so fetchable entries of Type 1 to 3 count and Type 4 does not.
    /// Types with no list stay 0, and the total goes to red point 16.
    /// </summary>
    private void CheckReceiveState()
    {
        int iData = 0;
        days.Clear();
        for (int i = 0; i < 7; i++)
        {
            days.Add(0);
        }
        for (int i = 1; i <= 7; i++)
        {
            int index = 0;
            List<RALSAVO.ActivityInfo> item = Singleton<ActProxy>.instance.GetItemList(ActBigtype.EActivity7Day, i, true);
            //可领取礼包的状态，如果找到就显示小红点
            if (item == null || item.Count == 0)
            {
                days[i - 1] = index;
                continue;
            }
            m_LoginDay = item[0].option_1 + 1;
            foreach (RALSAVO.ActivityInfo info in item)
            {
                if (info.State == RALSAVO.ActivityState.STATE_CAN_FETCH && m_LoginDay >= info.Type)
                {
                    index++;
                    iData = iData + 1;
                }
            }
            days[i - 1] = index;
        }
        Singleton<RedpointProxy>.instance.SetPointInfo(16, iData);
    }

    /// <summary>
    /// Returns true at the first fetchable or in-progress entry in any of the seven lists. Unlike
    /// CheckReceiveState, it applies no login-day limit.
    /// </summary>
    private bool CheckAddNoticState()
    {
        for (int i = 1; i <= 7; ++i)
        {
            List<RALSAVO.ActivityInfo> item = Singleton<ActProxy>.instance.GetItemList(ActBigtype.EActivity7Day, i, true);
            if (item == null || item.Count == 0)
                continue;
            m_LoginDay = item[0].option_1 + 1;
            foreach (RALSAVO.ActivityInfo info in item)
            {
                if ((RALSAVO.ActivityState.STATE_CAN_FETCH == info.State)
                    || (RALSAVO.ActivityState.STATE_IN_PROGRESS == info.State))
                    return true;
            }
        }
        return false;
    }

    public void ShowPanel()
    {
        List<RALSAVO.ActivityInfo> item = Singleton<ActProxy>.instance.GetItemList(ActBigtype.EActivity7Day, 1, true);
        if (item == null || item.Count == 0)
            return;

        // option_1 0 opens tab 1, and option_1 2 opens tab 3.
        keyType = item[0].option_1 + 1;

        // The callback runs once the panel has loaded, so selectType can find it through
        // GetPanelComp.
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.ActiveHappy7DayPanel,
            (ActiveHappy7DayPanel panel) =>
            {
                selectType(keyType);
                panel.SetIndex(keyType);
            });
    }

    /// <summary>
    /// keyType is set before any check, so when the panel or data is missing the call returns
    /// silently and a later update retries the same type.
    /// </summary>
    public void selectType(int type, bool isReset = true)
    {
        keyType = type;
        ActiveHappy7DayPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ActiveHappy7DayPanel>(UIPath.ActiveHappy7DayPanel);
        if (null == panel)
        {
            return;
        }

        ActivityAllInfokey key = new ActivityAllInfokey();
        key.bigtype = ActBigtype.EActivity7Day;
        key.type = type;

        RALSAVO.ActivityFrameInfo fInfo = Singleton<ActProxy>.instance.GetActivityFrameInfo(key);
        if (null == fInfo)
        {
            return;
        }
        List<RALSAVO.ActivityInfo> info = Singleton<ActProxy>.instance.GetItemList(ActBigtype.EActivity7Day, type, true);

        if (info == null || info.Count == 0)
        {
            return;
        }

        List<ActVo> config = Singleton<ActConfigTable>.instance.GetItemList(1, (uint)type);
        if (config == null || config.Count == 0)
        {
            return;
        }

        m_LoginDay = info[0].option_1 + 1;

        panel.initview(info, fInfo, config, isReset);
        panel.SetActInfo(fInfo.EndTime, fInfo.StartTime, config[0].Mainttl, config[0].Subttl);

        Close7dayAct = fInfo.EndTime;

        IsOpen7day = fInfo.Open;
        // Runs before SetDay so that days holds fresh counts. It also reassigns m_LoginDay from
        // the last non-empty list among types 1 to 7, and that value is what SetDay receives.
        CheckReceiveState();
        panel.SetDay(m_LoginDay, days);
    }

    private void upDateActInfo(ActivityAllInfokey key)
    {
        selectType(keyType, false);
    }

    private void AddNotic()
    {
        // A hint is registered only when none of type Day7 exists, some entry is still fetchable
        // or in progress, and the total login count is not 1.
        if ((false == Singleton<HintProxy>.instance.IsHave(NoticType.Day7))
            && (true == CheckAddNoticState())
            && 1 != SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.privateInfo.nTotalLoginCount)
        {
            Happy7DayHint hint = new Happy7DayHint();
            hint.m_eHintType = NoticType.Day7;
            Singleton<HintProxy>.instance.Register(hint, false);
        }
    }
}
