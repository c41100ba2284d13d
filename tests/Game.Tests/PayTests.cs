using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// Top-up and VIP from the world map's menu, through VipPayProxy and PayPanel: the top-up panel
/// shows the role's VIP level from login and the next one of the VIP sheet. Game coin bought with gold
/// from a top bar, refused for a role without gold.
/// </summary>
public class PayTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void RechargeButtonOpensTheTopUpPanelWithTheRolesVipLevel()
    {
        Assert.True(server.EnterWorldMap("payer"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").RechargeBtn.gameObject);
        PayPanel pay = null;
        Assert.True(ZoneListener.Pump(() => (pay = UIManager.instance.GetPanelComp<PayPanel>(UIPath.PayPanel, false)) != null && pay.m_CurVip.text != ""));
        Assert.Equal("VIP0", pay.m_CurVip.text);
        Assert.Equal("VIP1", pay.m_NextVip.text);
        Assert.Equal("0/60", pay.m_ShowDesc.text);
    }

    [Fact]
    public void FirstPayButtonOpensTheFirstTopUpPanelWhosePayButtonOpensTheTopUpList()
    {
        Assert.True(server.EnterWorldMap("firstpayer"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").FirstPayBtn.gameObject);
        FirstPayPanel first = null;
        Assert.True(ZoneListener.Pump(() => (first = UIManager.instance.GetPanelComp<FirstPayPanel>(UIPath.FirstPayPanel, false)) != null));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(first.m_Pay);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<PayPanel>(UIPath.PayPanel, false) != null));
    }

    [Fact]
    public void GameCoinFromTheTopBarIsRefusedWhenTheRoleLacksGold()
    {
        Assert.True(server.EnterWorldMap("coinbuyer"));
        GameObject gardenBtn = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/Btns1/panel/box/boxPanel/grid/GardenBtn").gameObject;
        Assert.True(ZoneListener.Pump(() => gardenBtn.activeSelf));
        UICamera.SimulateClick(gardenBtn);
        TopMenuUI bar = null;
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.GardenPanel) != null && (bar = UIManager.instance.GetExistPanel(UIPath.GardenPanel).GetComponentInChildren<TopMenuUI>()) != null));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(bar.GetAddAssetButton(bar.asset3).gameObject);
        GCoinBuyPanel buy = null;
        Assert.True(ZoneListener.Pump(() => (buy = UIManager.instance.GetPanelComp<GCoinBuyPanel>(UIPath.GCoinBuyPanel, false)) != null));
        EngineLoop.Run(0.2f);
        Assert.Equal("3/3", buy.transform.Find("root/ToadyCan").GetComponent<UILabel>().text);
        Assert.Equal("10", buy.transform.Find("root/needMoney").GetComponent<UILabel>().text);

        UICamera.SimulateClick(buy.transform.Find("root/buyAllBtn").gameObject);
        BuyGCoinConfirmPanel confirm = null;
        Assert.True(ZoneListener.Pump(() => (confirm = UIManager.instance.GetPanelComp<BuyGCoinConfirmPanel>(UIPath.GCoinBuyConfirmPanel, false)) != null));
        EngineLoop.Run(0.2f);
        Assert.Equal("70", confirm.transform.Find("root/NeedMoney").GetComponent<UILabel>().text);
        UICamera.SimulateClick(confirm.transform.Find("root/OKBtn").gameObject);
        UICamera.SimulateClick(buy.transform.Find("root/buyBtn").gameObject);
        EngineLoop.Run(1f);
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.GCoinBuyConfirmPanel));
        Assert.Null(server.Frame<PDBBuyAssetReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUYASSET));
    }
}
