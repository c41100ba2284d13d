/*
 * Registers the exchange activity page with one of three activity proxies, asks the server for
 * exchange data through GetACSExChangeReq, and passes each reply to ExChangePanel and the
 * red-point system. RegisterEvent hooks the panel's item and buy events and registers ShowPanel
 * and UpdatePanel with a proxy. ShowPanel caches the activity info and requests that activity's
 * exchanges. Every successful reply updates the shared fields m_ExchangeActGroup and
 * m_ExchangeActInfoCur, then redraws the panel and recomputes red points. ShowActivityItem and
 * ExChanegActivityItem read info and m_ExchangeActInfoCur by index, so they rely on an earlier
 * reply having filled them.
 */
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// 兑换活动
/// </summary>
public class ExChangeProxy : Singleton<ExChangeProxy>
{
    /// <summary>
    /// Activity entries for the page last opened by ShowPanel; entry 0 supplies the act type,
    /// titles, description and start and end times used by the request, header and item methods.
    /// </summary>
    private List<ActivityAllInfo> info;
    private ActivityAllInfokey curkey;
    /// <summary>
    /// All exchange groups from a request with index 0; used for red points and bumped in place
    /// after a successful exchange.
    /// </summary>
    private List<RALSAVO.ExchangeActGroup> m_ExchangeActGroup;
    /// <summary>
    /// Exchanges of the group shown in the panel, taken from the first group of the last AcsEAAct
    /// reply; ShowActivityItem and ExChanegActivityItem index into it.
    /// </summary>
    private List<RALSAVO.ExchangeActInfo> m_ExchangeActInfoCur;

    public ExChangeProxy()
    {

    }

    /// <summary>
    /// Registers the page only for groups whose first act has BigType 11, choosing the proxy by
    /// TypePage: 0 goes to ActProxy, 1 to ActOpenProxy, and any other value except 2 to
    /// ActRechangeProxy, so TypePage 2 registers nothing.
    /// </summary>
    public void RegisterEvent()
    {
        // Removing each handler before adding it keeps repeated calls from subscribing it twice.
        ExChangePanel.Action_ShowActivityItem -= this.ShowActivityItem;
        ExChangePanel.Action_ShowActivityItem += this.ShowActivityItem;

        ExChangePanel.Action_Buy -= this.ExChanegActivityItem;
        ExChangePanel.Action_Buy += this.ExChanegActivityItem;

        var list = Singleton<ActProxy>.instance.GetActivityAllInfo();
        foreach (var item in list)
        {
            // An empty list or a null act is skipped here, before Value[0].act is read.
            if (item.Value.Count <= 0 || item.Value[0].act == null) continue;
            if (item.Value[0].act.TypePage == 0)//活动注册
            {
                if (item.Value.Count <= 0) continue;
                if (item.Value[0].act == null) continue;
                if (item.Value[0].act.BigType == 11)
                {
                    ActPageInfo pageInfo = new ActPageInfo();
                    pageInfo.eType = item.Key;
                    pageInfo.path = UIPath.ExChangePanel;
                    pageInfo.ShowPanel = ShowPanel;
                    pageInfo.UpdateInfo = UpdatePanel;
                    Singleton<ActProxy>.instance.RegisterPage(pageInfo);
                }
            }
            else if (item.Value[0].act.TypePage == 1)//直冲开放器
            {
                if (item.Value.Count <= 0) continue;
                if (item.Value[0].act == null) continue;
                if (item.Value[0].act.BigType == 11)
                {
                    ActPageInfo pageInfo = new ActPageInfo();
                    pageInfo.eType = item.Key;
                    pageInfo.path = UIPath.ExChangePanel;
                    pageInfo.ShowPanel = ShowPanel;
                    pageInfo.UpdateInfo = UpdatePanel;
                    Singleton<ActOpenProxy>.instance.RegisterPage(pageInfo);
                }
            }
            else if (item.Value[0].act.TypePage != 2)
            {
                if (item.Value.Count <= 0) continue;
                if (item.Value[0].act == null) continue;
                if (item.Value[0].act.BigType == 11)
                {
                    ActPageInfo pageInfo = new ActPageInfo();
                    pageInfo.eType = item.Key;
                    pageInfo.path = UIPath.ExChangePanel;
                    pageInfo.ShowPanel = ShowPanel;
                    pageInfo.UpdateInfo = UpdatePanel;
                    Singleton<ActRechangeProxy>.instance.RegisterPage(pageInfo);
                }
            }

            // Reached by every group that passes the check above, whatever its BigType, and each
            // time it requests all groups (index 0), which fills m_ExchangeActGroup and red points
            // before any panel opens.
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(this.GetACSExChangeReq(0, 0, ExchangeActOpt.AcsEAAct));
        }


    }

    /// <summary>
    /// 是否有足够的材料
    /// </summary>
    /// <param name="haslist"></param>
    /// <returns></returns>
    private bool haveGift(List<ItemBase> haslist)
    {
        // Returns false at the first requirement the player cannot meet and true otherwise, so an
        // empty list, and items that ItemReader does not know, count as met.
        foreach (var item in haslist)
        {
            ItemData data = Singleton<ItemReader>.instance.GetItem((uint)item.nItemID);
            if (data == null) continue;
            // Count-based items compare the required quantity with the owned count, e.g. need 5
            // and own 3 gives false; every other use mode treats nQuantity as time.
            if (data.useMeans == GoodsUseMeans.EnmUseMeans_Count
                || data.useMeans == GoodsUseMeans.EnmUseMeans_Trigger
                || data.useMeans == GoodsUseMeans.EnmUseMeans_DayTimeProps
                || data.useMeans == GoodsUseMeans.EnmUseMeans_WeekTimeProps
                || data.useMeans == GoodsUseMeans.EnmUseMeans_MouthTimeProps)
            { //检查是否有足够的物品

                if (item.nQuantity > Singleton<ItemProxy>.instance.GetItemCountByItemID(item.nItemID, 0))
                {
                    return false;
                }
            }
            else
            {
                // A quantity of 0 or int.MaxValue asks for a permanent item, which passes only
                // when the permanent-time lookup returns more than zero.
                if (item.nQuantity == 0 || item.nQuantity == 2147483647)  //表示永久最大用时为0
                {
                    if (Singleton<ItemProxy>.instance.GetItemTimeByItemID(item.nItemID, true) <= 0) //永久有效 
                    {
                        return false;
                    }
                }
                else  //检查时间
                {
                    // Otherwise the remaining time must be at least the required amount, e.g. need
                    // 3600 with 1800 remaining gives false.
                    long nRemainTime = Singleton<ItemProxy>.instance.GetItemTimeByItemID(item.nItemID, false);
                    if (item.nQuantity > nRemainTime)  //剩余时间不足
                    {
                        return false;
                    }
                }
            }

        }

        return true;
    }

    /// <summary>
    /// 显示活动
    /// </summary>
    private void ShowPanel(ActivityAllInfokey key)
    {
        // Cached for the later panel and exchange calls; the request sends the first entry's act
        // type as the group index.
        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key, true);
        if (info != null)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(this.GetACSExChangeReq(((int)info[0].act.Type), 0, ExchangeActOpt.AcsEAAct));
        }
    }

    /// <summary>
    /// 显示兑换活动信息
    /// </summary>
    /// <param name="list"></param>
    private void UpExChangeInfo(List<RALSAVO.ExchangeActInfo> list)
    {
        // Looks for the panel in ActProxy, then ActOpenProxy, then ActRechangeProxy, the proxies
        // RegisterEvent may register it with; if none has it, nothing is drawn.
        var panelcomp = Singleton<ActProxy>.instance.GetPanelComp(UIPath.ExChangePanel);
        if (panelcomp == null)
        {
            panelcomp = Singleton<ActOpenProxy>.instance.GetPanelComp(UIPath.ExChangePanel);
        }

        if (panelcomp == null)
        {
            panelcomp = Singleton<ActRechangeProxy>.instance.GetPanelComp(UIPath.ExChangePanel);
        }

        if (panelcomp != null)
        {
            ExChangePanel exchange = panelcomp.GetComponent<ExChangePanel>();
            if (exchange != null)
            {
                // One slot per exchange; the header comes from the first cached activity entry.
                exchange.ResetActivitys(list.Count, false);
                exchange.SetActInfo(info[0].Frameinfo.EndTime,info[0].Frameinfo.StartTime,info[0].act.Mainttl,info[0].act.Subttl,info[0].act.Title);
            }
        }
    }

    /// <summary>
    /// 刷新记录
    /// </summary>
    /// <param name="key"></param>
    void UpdatePanel(ActivityAllInfokey key)
    {
    }

    /// <summary>
    /// 兑换请求
    /// </summary>
    /// <param name="index"></param>
    private void ExChanegActivityItem(int index)
    {
        // Only an index below the list size sends a request, carrying the shown act type and the
        // exchange id with AcsEATimes.
        if (this.m_ExchangeActInfoCur.Count > index)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(this.GetACSExChangeReq(((int)info[0].act.Type), m_ExchangeActInfoCur[index].id, ExchangeActOpt.AcsEATimes));
        }
    }

    /// <summary>
    /// 添加兑换活动
    /// </summary>
    private void ShowActivityItem(int index, int deindex)
    {
        // Nothing is drawn until ShowPanel has cached info and a reply has filled the current
        // list, or when the slot index is outside that list.
        if (this.info == null || this.m_ExchangeActInfoCur == null) return;
        if (index < 0 || index >= this.m_ExchangeActInfoCur.Count) return;

        ActivityState Op = ActivityState.ActOpCancel;  //完成按钮是否可用
        string sTimes = string.Empty;   //显示次数
        // The count text appears only for limited exchanges, e.g. useTimes 2 and totalTimes 5 show
        // "2/5".
        if (this.m_ExchangeActInfoCur[index].totalTimes > 0)
        {
            sTimes = this.m_ExchangeActInfoCur[index].useTimes + "/" + this.m_ExchangeActInfoCur[index].totalTimes;
        }
        // 1 不可兑换，资源不足 2  可兑换 3 兑换完毕 恢复默认

        List<ItemBase> ItemInfo = ItemBase.ParseItemList(this.m_ExchangeActInfoCur[index].itemUse);

        //检查按钮状态
        if (this.m_ExchangeActInfoCur[index].useTimes < this.m_ExchangeActInfoCur[index].totalTimes)
        {

            // While uses remain, the button is OK when haveGift finds every cost item and Cancel
            // otherwise; once useTimes reaches totalTimes, which includes totalTimes 0, the state
            // is Acomplete.
            if (haveGift(ItemInfo))
            {
                Op = ActivityState.ActOpOk;
            }
            else
            {
                Op = ActivityState.ActOpCancel;
            }
        }
        else
        {
            Op = ActivityState.Acomplete;
        }

        // Every slot shows the same sub-type text, taken from the first cached activity entry.
        string subdesc = info[0].act.SubTypeDesc;

        var panelcomp = Singleton<ActProxy>.instance.GetPanelComp(UIPath.ExChangePanel);
        if (panelcomp == null)
        {
            panelcomp = Singleton<ActOpenProxy>.instance.GetPanelComp(UIPath.ExChangePanel);
        }

        if (panelcomp == null)
        {
            panelcomp = Singleton<ActRechangeProxy>.instance.GetPanelComp(UIPath.ExChangePanel);
        }

        if (panelcomp != null)
        {
            ExChangePanel exchange = panelcomp.GetComponent<ExChangePanel>();
            if (exchange != null)
            {
                exchange.SetActivityItem(index, sTimes, subdesc, Op,
                ItemBase.ParseItemList(this.m_ExchangeActInfoCur[index].itemUse),
             ItemBase.ParseItemList(this.m_ExchangeActInfoCur[index].itemGet));
            }
        }
    }

    /// <summary>
    /// 红点显示
    /// </summary>
    public void SeExchangePoint()
    {
        if (m_ExchangeActGroup != null)
        {
            foreach (var item in m_ExchangeActGroup)
            {
                ActivityAllInfokey tag = new ActivityAllInfokey();
                tag.bigtype = ActBigtype.Exchange;
                tag.type = item.index;
                List<ActivityAllInfo> list = Singleton<ActProxy>.instance.GetListActivityAllInfo(tag, false);
                if (list == null)
                {
                    continue;
                }
                // The point id is the group index plus 1100 (group 3 gives 1103). It is cleared
                // first and then raised if any exchange in the group is affordable and not used
                // up.
                Singleton<RedpointProxy>.instance.SetPointInfo((int)item.index + 1100, 0, (int)list[0].act.TypePage);
                foreach (var info in item.exchangeInfos)
                {
                    if(haveGift(ItemBase.ParseItemList(info.itemUse)) && info.useTimes < info.totalTimes)
                    {
                        Singleton<RedpointProxy>.instance.SetPointInfo((int)item.index + 1100, 1, (int)list[0].act.TypePage);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 获取活动兑换信息
    /// </summary>
    /// <param name="index">活动类型，0: 所有兑换活动</param>
    /// <param name="id">兑换活动id</param>
    /// <param name="opt">1：查询兑换活动   2：增加兑换次数</param>
    /// <returns></returns>
    public IEnumerator GetACSExChangeReq(int index, int id, ExchangeActOpt opt)
    {
        ACSExchangeReq req = new ACSExchangeReq()
        {
            id = id,
            index = index,
            opt = opt,
        };

        // A transport error or a nonzero nErrorCode leaves all fields and the panel untouched.
        var net = new WaitForResp<ACSExchangeReq, ACSExchangeResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        RespErrorType? error = net.error;
        if (error == null)
        {
            if (net.resp.nErrorCode == 0)
            {
                // Only an index-0 query replaces the full group list; per-activity queries keep
                // it.
                if (index == 0)
                {
                    m_ExchangeActGroup = net.resp.groupList;
                }

                if (opt == ExchangeActOpt.AcsEAAct)
                {
                    // An empty or null group list keeps the previous current list.
                    if (net.resp.groupList != null && net.resp.groupList.Count > 0)
                    {
                        m_ExchangeActInfoCur = net.resp.groupList[0].exchangeInfos;
                    }
                }
                else if (opt == ExchangeActOpt.AcsEATimes)
                {
                    //兑换次数+1
                    foreach (var item in m_ExchangeActInfoCur)
                    {
                        // Each matching exchange in the current list gains one use, and the reward
                        // view shows its itemGet items.
                        if (item.id == id)
                        {
                            item.useTimes += 1;
                            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(ItemBase.ParseItemList((item.itemGet)), 0f, null, null, string.Empty));
                        }
                    }


                    // The same exchange inside the stored group with this index is bumped too, so
                    // the red points below see the new count without another query.
                    foreach (var group in m_ExchangeActGroup)
                    {
                        if (group.index == index)
                        {
                            foreach (var info in group.exchangeInfos)
                            {
                                if (info.id == id)
                                {
                                    info.useTimes += 1;
                                }
                            }
                        }
                    }
                }

                // A null current list is drawn as an empty panel.
                if (m_ExchangeActInfoCur == null)
                {
                    UpExChangeInfo(new List<ExchangeActInfo>());
                }
                else
                {
                    UpExChangeInfo(m_ExchangeActInfoCur);
                }

                SeExchangePoint();
            }
        }
    }
}
