/*
 * Registers gift-activity pages and keeps their red-point markers and an online-time countdown up
 * to date. RegisterEvent walks every activity group from ActProxy three times, for TypePage 1, 2
 * and 0. Each group whose first activity has Mode 4 or 7 gets an ActPageInfo registered with
 * ActOpenProxy, ActRechangeProxy or ActProxy, with ShowPanel and UpdatePanel as its callbacks. The
 * shared field info holds the list fetched last, and getPoint scans it, so info is reassigned
 * right before each getPoint call. Mode 7 groups also pass through SetOnLinrTime, which sets
 * OnLineTime and ActIndex and forwards the time to LuckyDrawGiftProxy, while curKey, set by
 * ShowPanel, limits UpdatePanel's redraw to the group on screen.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActGiftProxy : Singleton<ActGiftProxy>
{

    /// <summary>
    /// The list fetched most recently by RegisterEvent or UpdatePanel, for whichever key was
    /// handled last. getPoint reads only this field, so its answer belongs to that key.
    /// </summary>
    private List<ActivityAllInfo> info;

    /// <summary>
    /// Key of the group last passed to ShowPanel. It stays null until ShowPanel runs, and while it
    /// is null UpdatePanel refreshes red points but redraws no panel.
    /// </summary>
    private ActivityAllInfokey curKey;

    /// <summary>
    /// Key of the activity that SetOnLinrTime picked for the countdown. It starts as (None, 0) and
    /// is only replaced when an entry qualifies, never reset.
    /// </summary>
    public ActivityAllInfokey ActIndex = new ActivityAllInfokey(ActBigtype.None, 0);

    /// <summary>
    /// Set by SetOnLinrTime: -1 when an entry can be fetched, StdValue_1 minus Progress_1 for an
    /// in-progress entry (StdValue_1 60 and Progress_1 45 give 15), and 0 when neither applies.
    /// </summary>
    private int OnLineTime;

    /// <summary>
    /// Registration order follows the three passes, TypePage 1, then 2, then 0. Each group has a
    /// single TypePage, so it is registered at most once. The red-point id is type plus bigtype
    /// times 100. For example, bigtype 3 and type 5 give 305, and the third argument passes the
    /// group's TypePage.
    /// </summary>
    public void RegisterEvent()
    {
        foreach (KeyValuePair<ActivityAllInfokey, List<ActivityAllInfo>> item in Singleton<ActProxy>.instance.GetActivityAllInfo())
        {
            // Empty lists and entries without an activity are skipped before Value[0].act is read.
            if (item.Value.Count > 0 && null != item.Value[0].act && item.Value[0].act.TypePage == 1)
            {
                if (item.Value.Count <= 0)
                    continue;
                if (null == item.Value[0].act)
                    continue;
                // Groups of any other mode are skipped by this class.
                if (item.Value[0].act.Mode == 4 || item.Value[0].act.Mode == 7)
                {
                    var actInfo = new ActPageInfo();
                    actInfo.eType = item.Key;
                    actInfo.path = UIPath.ActGiftPanelActive;
                    actInfo.ShowPanel = ShowPanel;
                    actInfo.UpdateInfo = UpdatePanel;
                    Singleton<ActOpenProxy>.instance.RegisterPage(actInfo);
                    // The fetched list goes into the field because getPoint reads the field and
                    // not item.Value.
                    info = Singleton<ActProxy>.instance.GetListActivityAllInfo(item.Key, true);
                    if (info != null)
                    {
                        if (item.Value[0].act.Mode == 7)
                        {
                            // SetOnLinrTime does nothing unless the first entry's frame is open,
                            // so a closed group leaves OnLineTime and ActIndex unchanged.
                            SetOnLinrTime(info);
                        }
                        // The marker is 1 while any entry in an open frame is fetchable and 0
                        // otherwise, so it clears once the last reward is taken.
                        if (getPoint())
                        {
                            Singleton<RedpointProxy>.instance.SetPointInfo((int)item.Key.type + (int)item.Key.bigtype * 100, 1, (int)item.Value[0].act.TypePage);
                        }
                        else
                        {

                            Singleton<RedpointProxy>.instance.SetPointInfo((int)item.Key.type + (int)item.Key.bigtype * 100, 0, (int)item.Value[0].act.TypePage);
                        }
                    }
                }
            }

        }

        foreach (KeyValuePair<ActivityAllInfokey, List<ActivityAllInfo>> item in Singleton<ActProxy>.instance.GetActivityAllInfo())
        {
            if (item.Value.Count > 0 && null != item.Value[0].act && item.Value[0].act.TypePage == 2)
            {
                if (item.Value.Count <= 0)
                    continue;
                if (null == item.Value[0].act)
                    continue;
                if (item.Value[0].act.Mode == 4 || item.Value[0].act.Mode == 7)
                {
                    var actInfo = new ActPageInfo();
                    actInfo.eType = item.Key;
                    actInfo.path = UIPath.ActGiftPanelActive;
                    actInfo.ShowPanel = ShowPanel;
                    actInfo.UpdateInfo = UpdatePanel;
                    // Same handling as the first pass, but TypePage 2 pages go to
                    // ActRechangeProxy.
                    Singleton<ActRechangeProxy>.instance.RegisterPage(actInfo);
                    info = Singleton<ActProxy>.instance.GetListActivityAllInfo(item.Key, true);
                    if (info != null)
                    {
                        if (item.Value[0].act.Mode == 7)
                        {
                            SetOnLinrTime(info);
                        }
                        if (getPoint())
                        {
                            Singleton<RedpointProxy>.instance.SetPointInfo((int)item.Key.type + (int)item.Key.bigtype * 100, 1, (int)item.Value[0].act.TypePage);
                        }
                        else
                        {

                            Singleton<RedpointProxy>.instance.SetPointInfo((int)item.Key.type + (int)item.Key.bigtype * 100, 0, (int)item.Value[0].act.TypePage);
                        }
                    }
                }
            }

        }


        foreach (KeyValuePair<ActivityAllInfokey, List<ActivityAllInfo>> item in Singleton<ActProxy>.instance.GetActivityAllInfo())
        {
            if (item.Value.Count > 0 && null != item.Value[0].act && item.Value[0].act.TypePage == 0)
            {
                if (item.Value.Count <= 0)
                    continue;
                if (null == item.Value[0].act)
                    continue;
                if (item.Value[0].act.Mode == 4 || item.Value[0].act.Mode == 7)
                {
                    var actInfo = new ActPageInfo();
                    actInfo.eType = item.Key;
                    actInfo.path = UIPath.ActGiftPanelActive;
                    actInfo.ShowPanel = ShowPanel;
                    actInfo.UpdateInfo = UpdatePanel;
                    // TypePage 0 pages are registered with ActProxy itself.
                    Singleton<ActProxy>.instance.RegisterPage(actInfo);
                    info = Singleton<ActProxy>.instance.GetListActivityAllInfo(item.Key, true);
                    if (info != null)
                    {
                        // Unlike the first two passes, the countdown and red point are set here
                        // only when the first entry's frame is open. A closed TypePage 0 group is
                        // still registered, but its red point is not written.
                        if (info.Count > 0 && info[0].Frameinfo.Open == 1)
                        {
                            if (item.Value[0].act.Mode == 7)
                            {
                                SetOnLinrTime(info);
                            }
                            if (getPoint())
                            {
                                Singleton<RedpointProxy>.instance.SetPointInfo((int)item.Key.type + (int)item.Key.bigtype * 100, 1, (int)item.Value[0].act.TypePage);
                            }
                            else
                            {

                                Singleton<RedpointProxy>.instance.SetPointInfo((int)item.Key.type + (int)item.Key.bigtype * 100, 0, (int)item.Value[0].act.TypePage);
                            }
                        }
                    }
                }
            }

        }
    }

    /// <summary>
    /// Returns true at the first entry in info that is fetchable in an open frame. Callers check
    /// info for null first, since foreach over null throws.
    /// </summary>
    private bool getPoint()
    {
        foreach (ActivityAllInfo t in info)
        {
            if (t.ActInfo.State == RALSAVO.ActivityState.STATE_CAN_FETCH
                && t.Frameinfo.Open == 1)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Called through ActPageInfo.ShowPanel. curKey is recorded before the data checks, so it is
    /// set even when the method returns early.
    /// </summary>
    void ShowPanel(ActivityAllInfokey key)
    {
        curKey = key;
        List<ActVo> config = Singleton<ActConfigTable>.instance.GetItemList((uint)key.bigtype, (uint)key.type);
        // This local shadows the field info, so ShowPanel leaves the list that getPoint reads
        // untouched.
        List<RALSAVO.ActivityInfo> info = Singleton<ActProxy>.instance.GetItemList(key.bigtype, key.type, true);
        RALSAVO.ActivityFrameInfo fInfo = Singleton<ActProxy>.instance.GetActivityFrameInfo(key);
        if (null == info || null == fInfo)
        {
            return;
        }

        // The same panel path can be hosted by ActProxy, ActOpenProxy or ActRechangeProxy. Every
        // host that returns a transform with an ActGiftPanel gets identical data.
        Transform trans = Singleton<ActProxy>.instance.GetPanelComp(UIPath.ActGiftPanelActive);
        if (trans != null)
        {
            var comp = trans.GetComponent<ActGiftPanel>();
            if (comp != null)
            {
                comp.initview(info, fInfo, config, true);
                comp.SetActInfo(fInfo.EndTime, fInfo.StartTime, config[0].Mainttl, config[0].Subttl, config[0].Title);
                // True only for groups of bigtype EActivityRechangeAct.
                comp.SetRechange(key.bigtype == ActBigtype.EActivityRechangeAct);
            }
        }

        Transform openTrans = Singleton<ActOpenProxy>.instance.GetPanelComp(UIPath.ActGiftPanelActive);
        if (null != openTrans)
        {
            var comp = openTrans.GetComponent<ActGiftPanel>();
            if (comp != null)
            {
                comp.initview(info, fInfo, config, true);
                comp.SetActInfo(fInfo.EndTime, fInfo.StartTime, config[0].Mainttl, config[0].Subttl, config[0].Title);
                comp.SetRechange(key.bigtype == ActBigtype.EActivityRechangeAct);
            }
        }

        Transform rechangeTrans = Singleton<ActRechangeProxy>.instance.GetPanelComp(UIPath.ActGiftPanelActive);
        if (null != rechangeTrans)
        {
            var comp = rechangeTrans.GetComponent<ActGiftPanel>();
            if (comp != null)
            {
                //因为充值推荐礼包活动也用的当前这个界面 把活动类型传过去好显示界面文字
                comp.initview(info, fInfo, config, true);
                comp.SetActInfo(fInfo.EndTime, fInfo.StartTime, config[0].Mainttl, config[0].Subttl, config[0].Title);
                comp.SetRechange(key.bigtype == ActBigtype.EActivityRechangeAct);
            }
        }
    }

    /// <summary>
    /// Called through ActPageInfo.UpdateInfo. It first refreshes the countdown and red point for
    /// key whatever panel is shown, then redraws panels only when key matches curKey.
    /// </summary>
    void UpdatePanel(ActivityAllInfokey key)
    {
        List<ActivityAllInfo> aInfo = Singleton<ActProxy>.instance.GetListActivityAllInfo(key, true);
        if (aInfo != null && aInfo.Count != 0)
        {
            // Only a non-empty list is read here.
            if (aInfo[0].act.Mode == 7 && aInfo[0].Frameinfo.Open == 1)
                SetOnLinrTime(aInfo);
        }
        // Assigned to the field so that the getPoint call below scans this key's list.
        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key, true);
        if (info != null && info.Count != 0)
        {
            if (info[0].act.Mode == 4 || info[0].act.Mode == 7)
            {
                if (getPoint())
                {
                    Singleton<RedpointProxy>.instance.SetPointInfo((int)key.type + (int)key.bigtype * 100, 1, (int)info[0].act.TypePage);
                }
                else
                {

                    Singleton<RedpointProxy>.instance.SetPointInfo((int)key.type + (int)key.bigtype * 100, 0, (int)info[0].act.TypePage);
                }
            }
        }
        // Keys are compared by their type and bigtype values, so a separate key object with the
        // same values still counts as a match.
        if (curKey == null || curKey.type != key.type || curKey.bigtype != key.bigtype)
        {
            return;
        }
        List<ActVo> config = Singleton<ActConfigTable>.instance.GetItemList((uint)key.bigtype, (uint)key.type);
        List<RALSAVO.ActivityInfo> itemList = Singleton<ActProxy>.instance.GetItemList(key.bigtype, key.type, true);
        RALSAVO.ActivityFrameInfo fInfo = Singleton<ActProxy>.instance.GetActivityFrameInfo(key);

        if (null == fInfo)
        {
            return;
        }

        Transform trans = Singleton<ActProxy>.instance.GetPanelComp(UIPath.ActGiftPanelActive);
        if (trans != null)
        {
            var comp = trans.GetComponent<ActGiftPanel>();
            if (comp != null)
            {
                comp.initview(itemList, fInfo, config, true);
                comp.SetActInfo(fInfo.EndTime, fInfo.StartTime, config[0].Mainttl, config[0].Subttl, config[0].Title);
                comp.SetRechange(key.bigtype == ActBigtype.EActivityRechangeAct);
            }
        }
        Transform openTrans = Singleton<ActOpenProxy>.instance.GetPanelComp(UIPath.ActGiftPanelActive);
        if (null != openTrans)
        {
            var comp = openTrans.GetComponent<ActGiftPanel>();
            if (comp != null)
            {
                comp.initview(itemList, fInfo, config, true);
                comp.SetActInfo(fInfo.EndTime, fInfo.StartTime, config[0].Mainttl, config[0].Subttl, config[0].Title);
                comp.SetRechange(key.bigtype == ActBigtype.EActivityRechangeAct);
            }
        }
        Transform rechangeTrans = Singleton<ActRechangeProxy>.instance.GetPanelComp(UIPath.ActGiftPanelActive);
        if (null != rechangeTrans)
        {
            var comp = rechangeTrans.GetComponent<ActGiftPanel>();
            if (comp != null)
            {
                //因为充值推荐礼包活动也用的当前这个界面 把活动类型传过去好显示界面文字
                comp.initview(itemList, fInfo, config, true);
                comp.SetActInfo(fInfo.EndTime, fInfo.StartTime, config[0].Mainttl, config[0].Subttl, config[0].Title);
                comp.SetRechange(key.bigtype == ActBigtype.EActivityRechangeAct);
            }
        }
    }

    /// <summary>
    /// Walks the entries in list order and stops at the first one that is fetchable or in progress
    /// below its target. For example, entries [fetched, in progress 20/60] give OnLineTime 40 and
    /// point ActIndex at the second entry. The list must be non-empty, because info[0] is read.
    /// </summary>
    private void SetOnLinrTime(List<ActivityAllInfo> info)
    {
        if (info[0].act.Mode == 7)
        {
            if (info[0].Frameinfo.Open == 1)
            {
                for (int i = 0; i < info.Count; i++)
                {
                    if (info[i].ActInfo.State == RALSAVO.ActivityState.STATE_CAN_FETCH)
                    {
                        OnLineTime = -1;
                        ActIndex = new ActivityAllInfokey((ActBigtype)info[i].act.BigType, (int)info[i].act.Type);
                        break;
                    }
                    else if (info[i].ActInfo.Progress_1 < info[i].ActInfo.StdValue_1 && info[i].ActInfo.State == RALSAVO.ActivityState.STATE_IN_PROGRESS)
                    {
                        OnLineTime = info[i].ActInfo.StdValue_1 - info[i].ActInfo.Progress_1;
                        ActIndex = new ActivityAllInfokey((ActBigtype)info[i].act.BigType, (int)info[i].act.Type);
                        break;
                    }
                    else
                    {
                        // This only records 0 and keeps looping, so a later entry can still set
                        // the values. When no entry qualifies, OnLineTime ends at 0 and ActIndex
                        // keeps its old value.
                        OnLineTime = 0;
                    }
                }
                // The CumulativeOnline menu is added whenever the frame is open, even when
                // OnLineTime ends at 0.
                SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.CumulativeOnline);
                UpdateTime();
            }
        }
    }

    /// <summary>
    /// Pushes the current OnLineTime to LuckyDrawGiftProxy.SetActTime.
    /// </summary>
    void UpdateTime()
    {
        SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.SetActTime(OnLineTime);
    }
}
