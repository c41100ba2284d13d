using System;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// Top-up and VIP: whether a VIP level grants a privilege (the VIP sheet's value for it is above 0),
/// and the top-up, first top-up and VIP panels.
/// </summary>
public class VipPayProxy : Singleton<VipPayProxy>
{
    /// <summary>
    /// True when vipLevel grants the privilege; otherwise, with showHint, the player is told what
    /// the privilege needs (the sheet's description of its lowest granting level).
    /// </summary>
    public static bool CheckVip_Privilege(VIPConfigType type, int vipLevel, bool showHint = false)
    {
        if (VIPReader.GetVipValue(type, vipLevel) > 0)
            return true;
        if (showHint)
        {
            VIPReader.TInfo lowest = VIPReader.GetVipLowestTable(type);
            if (lowest != null)
                Singleton<MessageBoxManager>.instance.ShowMessage(lowest.Desc);
        }
        return false;
    }

    /// <summary>The first top-up's prizes, one pool a prize; the first-pay panel shows them.</summary>
    public List<global::ItemBase> firstPayPrizes = new List<global::ItemBase>();

    public int ms_PoolsCount
    {
        get { return firstPayPrizes.Count; }
    }

    /// <summary>The first top-up's prizes the role of that gender wears.</summary>
    public List<uint> GetPrizeCount(uint gender)
    {
        List<uint> ids = new List<uint>();
        foreach (global::ItemBase prize in firstPayPrizes)
        {
            ItemData item = Singleton<ItemReader>.instance.GetItem((uint)prize.nItemID);
            if (item != null && (item.Gender == 0 || (item.Gender & gender) != 0))
                ids.Add((uint)prize.nItemID);
        }
        return ids;
    }

    /// <summary>The top-up panel; its VIP and first top-up buttons open those panels; showVip fills in the role's VIP level.</summary>
    public void ShowPayPanel(bool showVip)
    {
        PayPanel.Action_Vip -= ShowVipPanel;
        PayPanel.Action_Vip += ShowVipPanel;
        PayPanel.Action_FirstPay -= ShowFirstPayPanel;
        PayPanel.Action_FirstPay += ShowFirstPayPanel;
        PayPanel.Action_Exit -= OnPayPanelExit;
        PayPanel.Action_Exit += OnPayPanelExit;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<PayPanel>(UIPath.PayPanel, panel =>
        {
            if (showVip)
            {
                int level = RoleManager.instance.myPlayerData.publicInfo.VipLevel;
                int next = Math.Min(level + 1, Singleton<VIPReader>.instance.MaxVipLevel);
                panel.SetVipInfo("VIP" + level, "VIP" + next, string.Empty);
                // The money topped up so far against what the next level asks (the VIP sheet's Money).
                int cost = RoleManager.instance.myPlayerData.privateInfo.privateInfo.nVIPCost;
                int need = VIPReader.GetVipValue(VIPConfigType.enmVIPConfig_Money, next);
                panel.SetVipProgress(need > 0 ? Math.Min(1f, (float)cost / need) : 1f, cost + "/" + need);
            }
        });
    }

    /// <summary>A top-up made while the panel was open shows in the asset bars.</summary>
    private void OnPayPanelExit()
    {
        RoleManager.instance.UpdateAssetToUI();
    }

    public static void ShowRechangePanel()
    {
        Singleton<VipPayProxy>.instance.ShowPayPanel(true);
    }

    public void ShowVipPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.VipPanel);
    }

    /// <summary>The first top-up panel; its pay button opens the top-up panel.</summary>
    public void ShowFirstPayPanel()
    {
        FirstPayPanel.Action_Pay -= ShowPayPanel;
        FirstPayPanel.Action_Pay += ShowPayPanel;
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.FirstPayPanel);
    }

    /// <summary>
    /// A top-up goes through the platform's pay SDK; without it (SDKManager.IsChargeable) nothing
    /// is bought and the player is told the top-up is not open.
    /// </summary>
    public void ClickedPay(int index)
    {
        if (!SDKManager.IsChargeable())
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("VipPayProxy4"));
        }
    }
}
