/*
 * Keeps the client-side state for a recharge turntable activity. It fetches the prize list, time
 * window and remaining draw count from the server, holds the draw records, turns them into a log
 * string and drives the turntable panel while it is open. The count field is shared by every
 * request and by the push notification, and each update of it also sets red point 61. Panel
 * updates only look up an already open panel. Because of this, prize data reaches the panel
 * through the Init call in ShowRechargeTurntablePanel, which needs GetTurntableInfoReq to have
 * succeeded first, as do the draw methods when they map results onto wheel slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RALSAVO;
using UnityEngine;
using LitJson;

public class RechargeTurntableProxy : Singleton<RechargeTurntableProxy>
{
    /// <summary>
    /// Red point id that displays the remaining draw count.
    /// </summary>
    private const int EXTRA_TURNTABLE_POINT = 61;
    /// <summary>
    /// Activity type used to look up this activity's open and close info.
    /// </summary>
    private const int RECHARGE_TURNTABLE_ACT_TYPE = 10;

    /// <summary>
    /// Prizes in server order. An index into this list is the wheel slot the turntable lands on.
    /// </summary>
    private List<ItemBase> _prizeList = new List<ItemBase>();

    /// <summary>
    /// Set by the info response and zero until then, which keeps the panel from being initialised.
    /// </summary>
    private int startTime;
    private int endTime;

    /// <summary>
    /// Draw records that SetLog formats into the log string.
    /// </summary>
    private List<RechargeTurntableRecord> _record = new List<RechargeTurntableRecord>();

    /// <summary>
    /// Remaining draws, overwritten by each server response or push notification.
    /// </summary>
    public int count;

    /// <summary>
    /// Formatted record text with one line per record. When it is empty, the panel is given no log
    /// on opening.
    /// </summary>
    private string log = string.Empty;

    public RechargeTurntableProxy()
    {
        // Registers for the server push of the draw count so the count stays current without a
        // request. This registration runs once, when the singleton is constructed.
        SingletonBehaviour<NetworkManager>.instance.Register(Convert.ToUInt16(MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_RECHARGETURNTABLEINFO), Noti_TurntableCount);
    }

    private void Noti_TurntableCount(object noti_)
    {
        ACSRechargeTurntableInfoNoti noti = (ACSRechargeTurntableInfoNoti)noti_;
        // Takes the pushed draw count, mirrors it on the red point and, if the panel is open, has
        // it redisplay the count.
        count = noti.nDrowLotteryTimes;
        Singleton<RedpointProxy>.instance.SetPointInfo(EXTRA_TURNTABLE_POINT, count);

        RechargeTurntablePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RechargeTurntablePanel>(UIPath.RechargeTurntablePanel, false);
        if (panel != null)
        {
            panel.SetCount();
        }
    }
    /// <summary>
    /// 开始活动的时候。
    /// </summary>
    public void RegisterInfoEvent()
    {
        // Builds the key for this activity's open-type info. Only the first matching entry is
        // checked below.
        ActivityAllInfokey key = new ActivityAllInfokey();
        key.type = RECHARGE_TURNTABLE_ACT_TYPE;
        key.bigtype = ActBigtype.EActivityOpen;
        List<ActivityAllInfo> info = new List<ActivityAllInfo>();
        info.Clear();
        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(key, true);
        if (info == null || info.Count == 0)
            return;
        // The menu entry is removed when the activity is switched off, its prize time has passed
        // or its pre time is still ahead. With PreTime 100, PrizeTime 200 and server time 150 the
        // entry is added. At server time 250 it is removed.
        if (info[0].Frameinfo.Open == 0 || info[0].Frameinfo.PrizeTime < Singleton<TimeManager>.instance.GetServerSeconds() || info[0].Frameinfo.PreTime > Singleton<TimeManager>.instance.GetServerSeconds())
        {
            SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.RechargeTurntable);
        }
        else
        {
            SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.RechargeTurntable);
        }
    }

    public void AddRecord(RechargeTurntableRecord rr)
    {
        // Null records are ignored. Each added record rebuilds the whole log and pushes it to an
        // open panel.
        if (rr != null)
        {
            _record.Add(rr);
            SetLog();
        }
    }

    public void ClearRecord()
    {
        // Only the list is emptied here. The log string keeps its last text until SetLog runs
        // again.
        if (_record.Count != 0)
        {
            _record.Clear();
        }
    }

    public void ShowRechargeTurntablePanel()
    {
        // If the UI package is not loaded yet, this call only starts loading it and returns, so
        // the panel opens on a later call.
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.HasPackage(MultiExternalPackage.UI))
        {
            SingletonMonoBehaviour<PreLoadManager>.instance.LoadPackage(MultiExternalPackage.UI);
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RechargeTurntablePanel, (GameObject go) =>
        {
            // Records are cleared and then fetched again each time the panel opens, because
            // GetRecordReq appends to the list.
            _record.Clear();
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetRecordReq());
            RechargeTurntablePanel panel = go.GetComponent<RechargeTurntablePanel>();
            // Init runs only after the info response has set both times. Before that, the panel
            // opens without prize data.
            if (panel != null && _prizeList != null && startTime != 0 && endTime != 0)
            {
                // PS: 虽然有些时候数据未加载完全，但把protobuf中的数据传入了RechargeTurntablePanel， 因此在panel加载完毕后，可以知道
                //     时间、 奖品列表 、 摇奖记录等数据，无需通过ProtoBuf 和 RechargeTurntablePanel 通讯，增加耦合度
                panel.Init(_prizeList, startTime, endTime);
                // This log may still predate the new fetch. GetRecordReq pushes the rebuilt log
                // through SetLog when it finishes.
                if (log != string.Empty)
                {
                    panel.SetRecordLog(log);
                }
            }
        });
    }

    public IEnumerator GetTurntableInfoReq()
    {
        ACSGetRechargeTurntableInfoReq req = new ACSGetRechargeTurntableInfoReq();
        var net = new WaitForResp<ACSGetRechargeTurntableInfoReq, ACSGetRechargeTurntableInfoResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        // On a network error or a non-zero server code nothing changes, so earlier times, prizes
        // and count are kept.
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            startTime = net.resp.nStartTime;
            endTime = net.resp.nEndTime;
            count = net.resp.nDrawTimes;

            // The prize list is rebuilt in response order, and that order defines the wheel slots.
            _prizeList.Clear();
            foreach (RALSAVO.ItemBase ib in net.resp.stPrizeList)
            {
                _prizeList.Add(ItemBase.ParseItemBase(ib));
            }

            Singleton<RedpointProxy>.instance.SetPointInfo(EXTRA_TURNTABLE_POINT, count);
        }
    }

    public IEnumerator GetRecordReq()
    {
        ACSGetRechargeTurntableAwardSituationReq req = new ACSGetRechargeTurntableAwardSituationReq();
        var net = new WaitForResp<ACSGetRechargeTurntableAwardSituationReq, ACSGetRechargeTurntableAwardSituationResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            // The record response also carries the draw count, which replaces the local one.
            count = net.resp.nDrawTimes;
            Singleton<RedpointProxy>.instance.SetPointInfo(EXTRA_TURNTABLE_POINT, count);
            // Records are appended, so a caller that wants only the server's list clears _record
            // first.
            foreach (RechargeTurntableRecord rr in net.resp.stPrizeRecord)
            {
                _record.Add(rr);
            }
        }
        // SetLog runs even after a failed request, so the panel shows whatever records are already
        // held.
        SetLog();
    }

    /// <summary>
    /// 设置跑马灯增消息
    /// </summary>
    public void SetLog()
    {
        // The log is rebuilt from scratch on each call. Every record adds one line that ends with
        // a newline.
        log = string.Empty;
        if (_record != null)
        {          
            foreach (RechargeTurntableRecord rr in _record)
            {
                string playerName = rr.strName;
                string itemName = string.Empty;
                // If the item id is not found, itemName stays empty and the line is formatted with
                // an empty item part.
                ItemData item = Singleton<ItemReader>.instance.GetItem((uint)rr.stPrize.nItemID);
                if (item != null)
                {
                    // Item text is the item name, then "x", then the quantity description for that
                    // item and amount.
                    itemName += StoreProxy.GetItemName(item) + "x" + ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(rr.stPrize.nItemID), (int)rr.stPrize.nQuantity);
                }

                // One of four string-table templates is chosen by whether the record belongs to
                // the current role and whether it is a big prize. Each template gets the player
                // name as {0} and the item text as {1}.
                if (rr.nRoleId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
                {
                    if (rr.isBigPrize)
                    {
                        log += string.Format(Singleton<StringTableReader>.instance.GetItem("turntable_big_reward_self"), playerName, itemName) + "\n";
                    }
                    else
                    {
                        log += string.Format(Singleton<StringTableReader>.instance.GetItem("turntable_reward_self"), playerName, itemName) + "\n";
                    }
                }
                else
                {
                    if (rr.isBigPrize)
                    {
                        log += string.Format(Singleton<StringTableReader>.instance.GetItem("turntable_big_reward"), playerName, itemName) + "\n";
                    }
                    else
                    {
                        log += string.Format(Singleton<StringTableReader>.instance.GetItem("turntable_reward"), playerName, itemName) + "\n";
                    }
                }
            }
        }

        // The rebuilt log reaches the panel only if the panel is already open.
        RechargeTurntablePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RechargeTurntablePanel>(UIPath.RechargeTurntablePanel, false);
        if (panel != null)
        {
            panel.SetRecordLog(log);
        }
    }

    public IEnumerator GoToLotteryReq()
    {
        // With no draws left, no request is sent. The player is offered the pay panel, and an open
        // turntable panel has its button collider re-enabled.
        if (count <= 0)
        {
            Singleton<MessageBoxManager>.instance.ShowMessageBox(string.Empty, Singleton<StringTableReader>.instance.GetItem("not_enough_turntable_count"), UIPath.MessageBox, result =>
            {
                if (result == MessageBoxManager.Result.OK)
                {
                    Singleton<VipPayProxy>.instance.ShowPayPanel(true);
                }
            }, MessageBoxManager.Style.OKAndCancle);
            RechargeTurntablePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RechargeTurntablePanel>(UIPath.RechargeTurntablePanel, false);

            if (panel != null)
            {
                panel.ActiveBtnCollider();
            }
            yield break;
        }
        ACSReceiveRechargeTurntableRewardReq req = new ACSReceiveRechargeTurntableRewardReq();
        // Asks the server for a single draw.
        req.nDrowTimes = 1;
        var net = new WaitForResp<ACSReceiveRechargeTurntableRewardReq, ACSReceiveRechargeTurntableRewardResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            // The server returns the new remaining count.
            count = net.resp.nDrowLotteryTimes;

            // Finds the wheel slot of the first prize in the response by item id. With prize ids
            // 5, 7, 9 and a result id of 7, prizeSel is 1. With no match, prizeSel equals the list
            // count.
            int prizeSel = 0;
            foreach (ItemBase ib in _prizeList)
            {
                if (ib.nItemID == net.resp.stPrizeRecord[0].stPrize.nItemID)
                    break;
                else
                    prizeSel++;
            }

            // The wheel spins only when the result maps to a slot and the panel is open. The red
            // point is updated either way.
            if (prizeSel < _prizeList.Count)
            {
                RechargeTurntablePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RechargeTurntablePanel>(UIPath.RechargeTurntablePanel, false);
                if (panel != null)
                {
                    List<ItemBase> prizeList = new List<ItemBase>();
                    List<RechargeTurntableRecord> recordList = new List<RechargeTurntableRecord>();

                    prizeList.Clear();
                    recordList.Clear();
                    // Records the server marks for showing are passed to the panel together with
                    // the prize.
                    foreach (RechargeTurntableRecord rr in net.resp.stShouldShowPrizeRecord)
                    {
                        recordList.Add(rr);
                    }
                    // A single draw passes only the landed prize, taken from the local list.
                    prizeList.Add(_prizeList[prizeSel]);
                    panel.StartRand(prizeSel, prizeList, recordList);
                }
            }

            Singleton<RedpointProxy>.instance.SetPointInfo(EXTRA_TURNTABLE_POINT, count);
        }
    }

    public IEnumerator GoToTenLotteryReq()
    {
        if (count <= 0)
        {
            Singleton<MessageBoxManager>.instance.ShowMessageBox(string.Empty, Singleton<StringTableReader>.instance.GetItem("not_enough_turntable_count"), UIPath.MessageBox, result =>
            {
                if (result == MessageBoxManager.Result.OK)
                {
                    Singleton<VipPayProxy>.instance.ShowPayPanel(true);
                }
            }, MessageBoxManager.Style.OKAndCancle);
            RechargeTurntablePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RechargeTurntablePanel>(UIPath.RechargeTurntablePanel, false);

            if (panel != null)
            {
                panel.ActiveBtnCollider();
            }
            yield break;
        }

        ACSReceiveRechargeTurntableRewardReq req = new ACSReceiveRechargeTurntableRewardReq();
        // Asks the server for ten draws in one message.
        req.nDrowTimes = 10;
        var net = new WaitForResp<ACSReceiveRechargeTurntableRewardReq, ACSReceiveRechargeTurntableRewardResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            count = net.resp.nDrowLotteryTimes;

            // The wheel lands on the slot of the first prize in the response, found by the same
            // lookup as a single draw.
            int prizeSel = 0;
            foreach (ItemBase ib in _prizeList)
            {
                if (ib.nItemID == net.resp.stPrizeRecord[0].stPrize.nItemID)
                    break;
                else
                    prizeSel++;
            }

            if (prizeSel < _prizeList.Count)
            {
                RechargeTurntablePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RechargeTurntablePanel>(UIPath.RechargeTurntablePanel, false);
                if (panel != null)
                {
                    List<ItemBase> prizeList = new List<ItemBase>();
                    List<RechargeTurntableRecord> recordList = new List<RechargeTurntableRecord>();

                    prizeList.Clear();
                    recordList.Clear();

                    foreach(RechargeTurntableRecord rr in net.resp.stShouldShowPrizeRecord)
                    {
                        recordList.Add(rr);
                    }

                    // Every prize in the response is parsed and passed on, not only the landed
                    // one.
                    foreach (RechargeTurntableRecord prizeList_i in net.resp.stPrizeRecord)
                    {
                        prizeList.Add(ItemBase.ParseItemBase(prizeList_i.stPrize));
                    }

                    panel.StartRand(prizeSel, prizeList, recordList);
                }
            }

            Singleton<RedpointProxy>.instance.SetPointInfo(EXTRA_TURNTABLE_POINT, count);
        }
    }
}
