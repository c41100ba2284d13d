/*
 * Runs the client side of the turntable special activity, whose data lives in
 * ActProxy.m_SpecialInfo under the Zhuanpan type. RegisterEvent subscribes to the panel's spin
 * action and ActProxy's update event, then sets the red point and world map menu from the
 * activity's open flag. A spin sends SpecialActionReq through ActProxy when free spins remain.
 * When ActProxy raises its update event for this type, UpdatePanel stores the result index and
 * plays it on the open panel. m_info is re-read from ActProxy on each path.
 */
using System;
using RALSAVO;
using UnityEngine;

/// <summary>
/// 幸运转盘
/// </summary>
public class RandGiftProxy : Singleton<RandGiftProxy>
{
    private RandGift panel;
    private SpecialActInfo m_info;
    public int Index;//结果下标
    public int time;

    /// <summary>
    /// 已收取奖品
    /// </summary>
    public int ReceiveALL;
    /// <summary>
    /// 奖品总数  格子数
    /// </summary>
    public int MaxReceive;

    public RandGiftProxy() : base()
    {
    }
    
    public void RegisterEvent()
    {
        //转一次
        RandGift.Action_RandBuyGift -= RandReChange;
        // Removing each handler before adding it keeps exactly one subscription however many times
        // RegisterEvent runs.
        RandGift.Action_RandBuyGift += RandReChange;
        Singleton<ActProxy>.instance.activeUpdateRaff -= UpdatePanel;
        Singleton<ActProxy>.instance.activeUpdateRaff += UpdatePanel;


        // Does nothing until the activity data for the turntable (Zhuanpan) has arrived.
        if (!Singleton<ActProxy>.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_Zhuanpan)) {
            return;
        }
        m_info = Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_Zhuanpan];
        // ifOpen 1 adds the CustomActivity3 menu entry; any other value removes it.
        if (m_info.ifOpen == 1) {
            //更新大厅不必要更新面板
            if (GetRandGiftIsShow()) {
                // The red point count is set to the free spins left, but only when
                // GetRandGiftIsShow returns true.
                Singleton<RedpointProxy>.instance.SetPointInfo((int)RedPointType.RedPoint_RandGift, m_info.freeTimes);
            }
            SingletonMonoBehaviour<WorldMapManager>.instance.AddMenu(WorldMapManager.MenuType.CustomActivity3);
        }
        else {
            SingletonMonoBehaviour<WorldMapManager>.instance.RemoveMenu(WorldMapManager.MenuType.CustomActivity3);
        }
    }

    public void ShowPanel()
    {
        if (!Singleton<ActProxy>.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_Zhuanpan)) {
            return;
        }
        m_info = Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_Zhuanpan];
        // The callback uses the m_info read just above once the panel has loaded, and passes it
        // the stored raffle result.
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.RandGift_prefabName, delegate(GameObject go)
        {
            var RandGiftPanel = go.GetComponent<RandGift>();
            RandGiftPanel.initview(m_info);
            RandGiftPanel.SetRand(false, true, m_info.nRaffleResult);
        });
    }

    //更新数据 结果
    private void UpdatePanel(RALSAVO.SpecialActType type)
    {
        // Returns for events about other activity types, and when no turntable data exists yet.
        if (!Singleton<ActProxy>.instance.m_SpecialInfo.ContainsKey(SpecialActType.enmSpecialActType_Zhuanpan) || type!= SpecialActType.enmSpecialActType_Zhuanpan) {
            return;
        }
        m_info = Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_Zhuanpan];
        Singleton<RedpointProxy>.instance.SetPointInfo((int)RedPointType.RedPoint_RandGift, m_info.freeTimes);
        // Index keeps the latest result even when the panel is closed.
        Index = m_info.nRaffleResult;
        var RandGiftPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RandGift>(UIPath.RandGift_prefabName);
        if (RandGiftPanel != null)
            RandGiftPanel.SetRand(true, false, m_info.nRaffleResult);
    }

    /// <summary>
    /// 转盘开始请求
    /// </summary>
    private void RandReChange()
    {
        // A spin is requested only while free spins remain; otherwise a message is shown and
        // nothing is sent.
        if (m_info.freeTimes > 0) {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<ActProxy>.instance.SpecialActionReq(SpecialActType.enmSpecialActType_Zhuanpan, 0, 0));
        }
        else {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("RanfGiftBuy_1"));
        }
    }

    public void RefreshPage()
    {
        var RandGiftPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RandGift>(UIPath.RandGift_prefabName);
        if (RandGiftPanel != null) {
            // Indexes the dictionary directly, unlike the other methods, so the Zhuanpan entry
            // must exist whenever the panel is open.
            m_info = Singleton<ActProxy>.instance.m_SpecialInfo[SpecialActType.enmSpecialActType_Zhuanpan];
            RandGiftPanel.initview(m_info);
            RandGiftPanel.SetRand(false, true, m_info.nRaffleResult);
        }
    }

    bool GetRandGiftIsShow() {
        // Returns true only when Util.GetString for key "GetRandGiftIsShow" gives something other
        // than today's day of month as text; on day 7 that text is "7".
        string str = DateTime.Now.Day.ToString();
        string key = Util.GetString("GetRandGiftIsShow", str);
        if (key != str) {
            return true;
        }
        return false;
    }
}
