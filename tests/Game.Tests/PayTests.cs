/*
 * Opens the pay panels from the world map of a freshly entered role, then checks their labels and
 * which requests reach the listener. Each test enters with its own account name on a fresh
 * ZoneListener and clicks through UICamera.SimulateClick. It waits with Pump until a panel exists
 * and shows data before reading it, and short EngineLoop.Run calls let panels finish opening
 * before the next click. OpenWheel is shared with other test classes.
 */
using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// Top-up and VIP from the world map's menu, through VipPayProxy and PayPanel: the top-up panel
/// shows the role's VIP level from login and the next one of the VIP sheet. Game coin bought with gold
/// from a top bar, refused for a role without gold. The recharge prize wheel refuses a spin to a role
/// that has not topped up and offers the top-up.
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
        // MenuBar finds the world map's menu bar under the given path, and its RechargeBtn opens
        // the top-up panel.
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").RechargeBtn.gameObject);
        PayPanel pay = null;
        // The assignment inside the condition keeps the panel found by the last poll. Waiting
        // until m_CurVip is not empty makes sure the VIP data from login is drawn before the
        // labels are read.
        Assert.True(ZoneListener.Pump(() => (pay = UIManager.instance.GetPanelComp<PayPanel>(UIPath.PayPanel, false)) != null && pay.m_CurVip.text != ""));
        Assert.Equal("VIP0", pay.m_CurVip.text);
        Assert.Equal("VIP1", pay.m_NextVip.text);
        // The role has topped up nothing, so the first number of the progress label is 0.
        Assert.Equal("0/60", pay.m_ShowDesc.text);
    }

    [Fact]
    public void FirstPayButtonOpensTheFirstTopUpPanelWhosePayButtonOpensTheTopUpList()
    {
        Assert.True(server.EnterWorldMap("firstpayer"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").FirstPayBtn.gameObject);
        FirstPayPanel first = null;
        Assert.True(ZoneListener.Pump(() => (first = UIManager.instance.GetPanelComp<FirstPayPanel>(UIPath.FirstPayPanel, false)) != null));
        // A fifth of a second of frames lets the panel finish opening so that m_Pay takes the
        // click.
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(first.m_Pay);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<PayPanel>(UIPath.PayPanel, false) != null));
    }

    [Fact]
    public void GameCoinFromTheTopBarIsRefusedWhenTheRoleLacksGold()
    {
        Assert.True(server.EnterWorldMap("coinbuyer"));
        // The top bar used here belongs to the garden panel, which the menu grid's GardenBtn
        // opens.
        UICamera.SimulateClick(ZoneListener.MenuGridButton("GardenBtn"));
        TopMenuUI bar = null;
        // The poll waits until the garden panel exists and also holds a TopMenuUI, then keeps that
        // bar.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.GardenPanel) != null && (bar = UIManager.instance.GetExistPanel(UIPath.GardenPanel).GetComponentInChildren<TopMenuUI>()) != null));
        EngineLoop.Run(0.2f);
        // asset3 is the bar's third asset slot, and its add button opens the game coin purchase
        // panel.
        UICamera.SimulateClick(bar.GetAddAssetButton(bar.asset3).gameObject);
        GCoinBuyPanel buy = null;
        Assert.True(ZoneListener.Pump(() => (buy = UIManager.instance.GetPanelComp<GCoinBuyPanel>(UIPath.GCoinBuyPanel, false)) != null));
        EngineLoop.Run(0.2f);
        // A fresh role sees 3/3 under ToadyCan and 10 under needMoney.
        Assert.Equal("3/3", buy.transform.Find("root/ToadyCan").GetComponent<UILabel>().text);
        Assert.Equal("10", buy.transform.Find("root/needMoney").GetComponent<UILabel>().text);

        // Buy-all opens a confirm panel whose NeedMoney reads 70.
        UICamera.SimulateClick(buy.transform.Find("root/buyAllBtn").gameObject);
        BuyGCoinConfirmPanel confirm = null;
        Assert.True(ZoneListener.Pump(() => (confirm = UIManager.instance.GetPanelComp<BuyGCoinConfirmPanel>(UIPath.GCoinBuyConfirmPanel, false)) != null));
        EngineLoop.Run(0.2f);
        Assert.Equal("70", confirm.transform.Find("root/NeedMoney").GetComponent<UILabel>().text);
        UICamera.SimulateClick(confirm.transform.Find("root/OKBtn").gameObject);
        UICamera.SimulateClick(buy.transform.Find("root/buyBtn").gameObject);
        // Neither the confirmed buy-all nor the single buy sends PDBBuyAssetReq for this role
        // without gold, and one second later the confirm panel is gone.
        EngineLoop.Run(1f);
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.GCoinBuyConfirmPanel));
        Assert.Null(server.Frame<PDBBuyAssetReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUYASSET));
    }

    /// <summary>A fresh role's recharge prize wheel, opened from the world map's menu once its prizes are shown.</summary>
    internal static RechargeTurntablePanel OpenWheel(ZoneListener server, string account)
    {
        // Each caller passes its own account, so the wheel opens for a role with no top-ups.
        // Waiting for m_num's text makes sure the wheel's data has arrived.
        Assert.True(server.EnterWorldMap(account));
        UICamera.SimulateClick(ZoneListener.MenuGridButton("RechargeTurntableBtn"));
        RechargeTurntablePanel wheel = null;
        Assert.True(ZoneListener.Pump(() => (wheel = UIManager.instance.GetPanelComp<RechargeTurntablePanel>(UIPath.RechargeTurntablePanel, false)) != null && wheel.m_num.text != ""));
        return wheel;
    }

    [Fact]
    public void RechargeWheelRefusesASpinWithoutTopUpsAndOffersTheTopUp()
    {
        RechargeTurntablePanel wheel = OpenWheel(server, "spinner");
        Assert.Equal("Spins left: 0", wheel.m_num.text);
        Assert.Equal("x5", wheel.m_turntable.transform.Find("Texture (8)/Label").GetComponent<UILabel>().text);

        // Without top-ups, m_go shows a message box instead of sending a request, and the box's OK
        // opens the top-up panel.
        UICamera.SimulateClick(wheel.m_go);
        MessageBoxPanel box = null;
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(GameUtils.FindGameObjectInChildrenByName("OKBtn", box.gameObject));
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<PayPanel>(UIPath.PayPanel, false) != null));
        // No reward request reaches the listener at any point in the test.
        Assert.Null(server.Frame<ACSReceiveRechargeTurntableRewardReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RECEIVERECHARGETURNTABLEREWARD));
    }
}
