/*
 * Keeps the client's raffle state for each RaffleType and drives the daily raffle panel from it.
 * That state is the server's raffle info, the player's own draw records, every player's records,
 * and the frame list that says when each raffle runs. GetRaffleFrameInfoReq is the entry point: it
 * shows or hides the daily menu entry, and for every frame inside its time window it starts the
 * info and own-record requests. Each response fills the dictionaries, then calls RefreshPanel or
 * SetRaffLog, which rebuild the log text and push it to the panel only if it is open. The field op
 * carries the selected log tab between calls.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

public class RaffleProxy : Singleton<RaffleProxy> {
    /// <summary>
    /// Server info per raffle type; GetRaffleInfoReq adds or overwrites entries and no code here
    /// removes them.
    /// </summary>
    private Dictionary<RaffleType, RflInfo> m_RflInfo = new Dictionary<RaffleType, RflInfo>();
    /// <summary>
    /// Selected log tab: 0 lists the player's own records, 1 lists all players' records, and any
    /// other value yields an empty log; set by SetRaffLog and reset to 0 when the panel opens.
    /// </summary>
    int op;
    private Dictionary<RaffleType, List<RflCommonRecord>> m_RflCommonRecord = new Dictionary<RaffleType, List<RflCommonRecord>>();
    private Dictionary<RaffleType, List<RflSelfRecord>> m_RflSelfRecord = new Dictionary<RaffleType, List<RflSelfRecord>>();
    /// <summary>
    /// Null until the first successful frame response, then replaced whole by each later successful
    /// response.
    /// </summary>
    private List<RflFrameInfo> m_RflFrameInfo;
    public RaffleProxy()
    {
    }

    public void RegisterEvent() {
    }

    /// <summary>
    /// 刷新界面
    /// </summary>
    void RefreshPanel() {
        // Does nothing when the panel is closed; when open it re-inits the panel and rebuilds the
        // log with the tab stored in op.
        RandDailypanel randDailypanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RandDailypanel>(UIPath.RandDailyPanel);
        if (randDailypanel != null) {
            randDailypanel.Init();
            SetRaffLog();
        }
    }

    //按时间排序
    int Compare_Member(RflSelfRecord a, RflSelfRecord b) { return b.nTime - a.nTime; }
    /// <summary>
    /// Orders newest first: for a.nTime 200 and b.nTime 100 the result is -100, so a sorts before
    /// b; the overload above does the same for own records.
    /// </summary>
    int Compare_Member(RflCommonRecord a, RflCommonRecord b) { return b.nTime - a.nTime; }
    /// <summary>
    /// 设置抽奖log
    /// </summary>
    public void SetRaffLog(int select = -1, RaffleType type = RaffleType.RAFFLE_DAILY) {
        // The default -1 keeps the previous tab, so a plain SetRaffLog() redraws whichever tab was
        // last chosen.
        if (select != -1) {
            op = select;
        }
        string str = string.Empty;
        // Own records are all shown under the current role name, read once before the loop.
        if (op == 0 && m_RflSelfRecord.ContainsKey(type)) {
            string name = SingletonMonoBehaviour<RoleManager>.instance.RoleName;
            List<RflSelfRecord> list = m_RflSelfRecord[type];
            // Sort reorders the list stored in the dictionary itself, so the stored order changes
            // too.
            list.Sort(Compare_Member);
            foreach (var i in list) {
                string item_name = string.Empty;
                foreach (var item in i.arrItem) {
                    ItemData itemData = Singleton<ItemReader>.instance.GetItem((uint)item.nItemID);
                    // Items missing from ItemReader are skipped, so a record can print with empty
                    // item text; found items are appended back to back as name, "x", then quantity
                    // text.
                    if (itemData != null) {
                        item_name += StoreProxy.GetItemName(itemData) + "x" + ItemProxy.GetItemQuantityDesc(System.Convert.ToUInt32(item.nItemID), item.nQuantity);
                    }
                }
                // The "raffle_my_log" string is formatted with the role name as {0} and the item
                // text as {1}; each record becomes one line ending in "\n".
                str += string.Format(Singleton<StringTableReader>.instance.GetItem("raffle_my_log"), name, item_name) + "\n";
            }
        }
        // Tab 1 uses the name stored on each record instead of the current role's name.
        if (op == 1 && m_RflCommonRecord.ContainsKey(type)) {
            List<RflCommonRecord> list = m_RflCommonRecord[type];
            list.Sort(Compare_Member);
            foreach (var i in list) {
                string name = i.szRoleName;
                string item_name = string.Empty;
                foreach (var item in i.arrItem) {
                    ItemData itemData = Singleton<ItemReader>.instance.GetItem((uint)item.nItemID);
                    if (itemData != null) {
                        item_name += StoreProxy.GetItemName(itemData) + "x" + ItemProxy.GetItemQuantityDesc(System.Convert.ToUInt32(item.nItemID), item.nQuantity);
                    }
                }
                str += string.Format(Singleton<StringTableReader>.instance.GetItem("raffle_all_log"), name, item_name) + "\n";
            }
        }

        // The text is pushed even when empty, which clears the panel's log when the type has no
        // records for the tab.
        RandDailypanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RandDailypanel>(UIPath.RandDailyPanel);
        if (panel != null) {
            panel.SetRaffLog(str);
        }
    }

    public void ShowRandDailyShowGift() {
        // If the UI package is not loaded, this only starts loading it and returns without opening
        // the panel on this call.
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.HasPackage(MultiExternalPackage.UI)) {
            SingletonMonoBehaviour<PreLoadManager>.instance.LoadPackage(MultiExternalPackage.UI);
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RandDailyShowGift, delegate(GameObject go) {
        });
    }

    /// <summary>
    /// Static callbacks run through WeakAction.Execute when a raffle operation fails with
    /// RET_ItemNotEnough; the list is shared across all callers.
    /// </summary>
    static public List<System.Action> CancelBuy = new List<System.Action>();

    public void ShowRandDailyPanel() {
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.HasPackage(MultiExternalPackage.UI)) {
            SingletonMonoBehaviour<PreLoadManager>.instance.LoadPackage(MultiExternalPackage.UI);
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RandDailyPanel, delegate(GameObject go)
        {
            var panel = go.GetComponent<RandDailypanel>();
            if (panel != null) {
                // Opening the panel always starts on the own-records tab.
                op = 0;
                panel.Init();
                SetRaffLog();
            }
        });
    }

    /// <summary>
    /// 得到服务器下发的类型对应的信息
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public RflInfo GetRaffleInfo(RaffleType type) {
        if (m_RflInfo == null) {
            return null;
        }

        RflInfo info = null;

        // Returns null for a type that has no entry yet, the same as when the dictionary is null.
        if (m_RflInfo.ContainsKey(type)) {
            return m_RflInfo[type];
        }

        return info;
    }

    public RflFrameInfo GetRaffleFrameInfo(RaffleType type) {
        if (m_RflFrameInfo == null) {
            return null;
        }
        RflFrameInfo frameInfo = null;
        // The first frame whose type matches wins; null when none match.
        foreach (var item in m_RflFrameInfo) {
            if (item.type == type) {
                frameInfo = item;
                break;
            }
        }
        return frameInfo;
    }

    public IEnumerator GetRaffleFrameInfoReq() {
        var req = new ACSGetRaffleFrameInfoReq();
        WaitForResp<ACSGetRaffleFrameInfoReq, ACSGetRaffleFrameInfoResp> net = new
 WaitForResp<ACSGetRaffleFrameInfoReq, ACSGetRaffleFrameInfoResp>(
            req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
            net);
        {
            var error = net.error;
            RespErrorType? errorType = error;
            // A null error only means the transport succeeded; the server's nErrorCode is checked
            // separately below.
            if (errorType == null)
            {
                if (net.resp.nErrorCode == (int)ErrorCode.RET_SUCCESS) {
                    m_RflFrameInfo = net.resp.arrFrameInfo;
                    if (m_RflFrameInfo != null && m_RflFrameInfo.Count != 0) {
                        int curtime = Singleton<TimeManager>.instance.GetServerSeconds();
                        foreach (var item in m_RflFrameInfo) {
                            // The window is half-open: with startTime 100 and endTime 200, server
                            // time 199 counts as running and 200 does not.
                            if (curtime >= item.startTime && curtime < item.endTime) {
                                // Only the daily type toggles the world map menu; other running
                                // types still get their info and own records fetched.
                                if (item.type == RaffleType.RAFFLE_DAILY) {
                                    SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.RandDaily);
                                }

                                // Both requests are started without waiting, so their responses
                                // may arrive in either order and each refreshes the panel on its
                                // own.
                                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetRaffleInfoReq(item.type));
                                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetRaffleRecordReq(1, item.type));
                            }
                            else {
                                if (item.type == RaffleType.RAFFLE_DAILY) {
                                    SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.RandDaily);
                                }
                            }
                        }
                    }
                    else {
                        // An empty or null frame list hides the daily menu, as does a failing
                        // nErrorCode below; a transport error changes nothing.
                        SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.RandDaily);
                    }
                }
                else {
                    SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.RandDaily);
                }
            }
        }
    }


    public IEnumerator GetRaffleInfoReq(RaffleType type) {
        var req = new ACSGetRaffleInfoReq();
        req.type = type;
        WaitForResp<ACSGetRaffleInfoReq, ACSGetRaffleInfoResp> net = new
 WaitForResp<ACSGetRaffleInfoReq, ACSGetRaffleInfoResp>(
            req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
            net);
        {
            var error = net.error;
            RespErrorType? errorType = error;
            if (errorType == null) {
                if (net.resp.nErrorCode == (int)ErrorCode.RET_SUCCESS) {
                    // Merges by type, so types absent from this response keep their earlier info.
                    foreach (var item in net.resp.arrInfo) {
                        if (m_RflInfo.ContainsKey(item.type)) {
                            m_RflInfo[item.type] = item;
                        }
                        else {
                            m_RflInfo.Add(item.type, item);
                        }
                    }

                    // The panel is refreshed only after the merge, so Init sees the new info.
                    RefreshPanel();
                }
            }
        }
    }

    /// <summary>
    /// 抽奖请求
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public IEnumerator GetRafflePrizeReq(RaffleType type) {
        var req = new ACSGetRafflePrizeReq();
        req.type = type;
        WaitForResp<ACSGetRafflePrizeReq, ACSGetRafflePrizeResp> net = new
 WaitForResp<ACSGetRafflePrizeReq, ACSGetRafflePrizeResp>(
            req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
            net);
        {
            var error = net.error;
            RespErrorType? errorType = error;
            if (errorType == null) {
                // Success here is an nErrorCode of 0.
                if (net.resp.nErrorCode == 0) {
                    // Builds a local own-record stamped with the current server time, so the draw
                    // appears at the top of the own log without a record request.
                    RflSelfRecord self = new RflSelfRecord();
                    foreach (var item in net.resp.arrPrize) {
                        self.arrItem.Add(item);
                    }

                    self.nTime = Singleton<TimeManager>.instance.GetServerSeconds();
                    if (m_RflSelfRecord.ContainsKey(type)) {
                        m_RflSelfRecord[type].Add(self);
                    }
                    else {
                        var list = new List<RflSelfRecord>();
                        list.Add(self);
                        m_RflSelfRecord[type] = list;
                    }
                    
                    // Info is refetched to update the raffle's state, and the reward view is shown
                    // from the prize list in the response.
                    SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetRaffleInfoReq(type));
                    SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(ItemBase.ParseItemList(net.resp.arrPrize)));
                    RefreshPanel();
                }
            }
        }
    }

    /// <summary>
    /// 抽奖操作
    /// </summary>
    /// <param name="op"></param>
    /// <returns></returns>
    public IEnumerator RaffleOperateReq(uint UseItemiID, RaffleOperate op, RaffleType type, int itemId = 0, int times = 1) {
        var req = new ACSRaffleOperateReq();
        req.id = itemId;
        req.operate = op;
        req.type = type;
        req.times = times;
        WaitForResp<ACSRaffleOperateReq, ACSRaffleOperateResp> net = new
 WaitForResp<ACSRaffleOperateReq, ACSRaffleOperateResp>(
            req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
            net);
        {
            var error = net.error;
            RespErrorType? errorType = error;
            if (errorType == null) {
                if (net.resp.nErrorCode == (int)ErrorCode.RET_SUCCESS) {
                    // A prize refresh shows a message and refetches info for the type the response
                    // names.
                    if (net.resp.operate == RaffleOperate.enmRaffleOperate_RefreshPrize) {
                        Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("RaffleRefresh"));
                        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetRaffleInfoReq(net.resp.type));
                    }
                    else if (net.resp.operate == RaffleOperate.enmRaffleOperate_GoRaffle) {
                        var panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RandDailypanel>(UIPath.RandDailyPanel);
                        // With more than one draw, rewards show straight away and own records are
                        // refetched. A single draw instead animates to resultID on the open panel
                        // and marks the type as having a prize; if the panel is closed, nothing
                        // happens.
                        if (times > 1) {
                            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(ItemBase.ParseItemList(net.resp.prizeList)));

                            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetRaffleRecordReq(1, type));
                            RefreshPanel();
                        }
                        else if (panel != null) {
                            panel.StartRand(net.resp.resultID);
                            // Walks the dictionary to find the entry for type and sets hasPrize to
                            // 1 on the stored info object.
                            foreach (var item in m_RflInfo) {
                                if (item.Key == type) {
                                    item.Value.hasPrize = 1;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        // These code checks run after the success branch and act on the response code alone: an
        // unfinished purchase restarts the prize claim for this type.
        if (net.resp.nErrorCode == (int)ErrorCode.RET_RAFFLE_BUY_PRIZE_NOT_ALL_RESET_OR_GET) {
            //购买未完， 重新启动购买
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetRafflePrizeReq(type));
        }
        if (net.resp.nErrorCode == (int)ErrorCode.RET_ItemNotEnough) {
            // When items run short, UseItemiID goes to ItemDropProxy and then every CancelBuy
            // callback runs.
            Singleton<ItemDropProxy>.instance.ItemDrop(UseItemiID);
            WeakAction.Execute(CancelBuy);
        }
    }

    /// <summary>
    /// 获取记录
    /// </summary>
    /// <param name="op"></param>
    /// <returns></returns>
    public IEnumerator GetRaffleRecordReq(int op, RaffleType type) {
        var req = new ACSGetRaffleRecordReq();
        // rcdType 1 fetches own records, which show on log tab 0; rcdType 2 fetches all players'
        // records, which show on tab 1.
        req.rcdType = op;
        req.rflType = type;
        WaitForResp<ACSGetRaffleRecordReq, ACSGetRaffleRecordResp> net = new
 WaitForResp<ACSGetRaffleRecordReq, ACSGetRaffleRecordResp>(
            req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
            net);
        {
            var error = net.error;
            RespErrorType? errorType = error;
            if (errorType == null) {
                if (op == 2) {
                    // Replaces the whole list for the response's type, so locally added
                    // own-records are dropped in favour of the server's.
                    m_RflCommonRecord[net.resp.rflType] = net.resp.arrCommonRecord;
                    SetRaffLog(1);
                }

                if (op == 1) {
                    m_RflSelfRecord[net.resp.rflType] = net.resp.arrSelfRecord;
                    SetRaffLog(0);
                }
            }
        }
    }
}
