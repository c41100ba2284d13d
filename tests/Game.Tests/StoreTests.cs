using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The store's jobs from the world map through the game's own menu, store panel and StoreProxy:
/// a purchase with the role's game coin, and one the role's assets can't pay refused before any request.
/// </summary>
public class StoreTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>Logs a new account in, creates its role and waits for the world map.</summary>
    internal static void EnterWorldMap(string account)
    {
        RoleManager.instance.Login(account, string.Empty, (int)ZoneListener.ZoneId);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.Register && !GameManager.instance.statePending));
        EngineLoop.Run(0.5f);
        CreateRolePanel create = UIManager.instance.GetPanelComp<CreateRolePanel>(UIPath.CreateRolePanel, false);
        UICamera.SimulateClick(create.okBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        EngineLoop.Run(0.5f);
    }

    /// <summary>Tries on hair 1001 (on sale in data/ at 50 game coin a week) in the store opened from the world map's menu.</summary>
    private PayGoodsPanel TryOnAndCheckOut(int gCoin)
    {
        EnterWorldMap("shopper" + gCoin);
        RoleManager.instance.myPlayerData.privateInfo.privateInfo.nGCoin = gCoin;

        MenuBtnView bar = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/Btns1/panel").GetComponent<MenuBtnView>();
        UICamera.SimulateClick(bar.StoreBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanel(UIPath.StorePanel) != null));
        StorePanel store = UIManager.instance.GetPanelComp<StorePanel>(UIPath.StorePanel, false);
        EngineLoop.Run(0.5f);
        GoodsItem row = store.m_Goods.GetItem(0);
        UICamera.SimulateClick(row.root);
        UICamera.SimulateClick(store.m_PayGoodsBtn);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<PayGoodsPanel>(UIPath.PayGoodsPanel, false) != null));
        EngineLoop.Run(0.2f);
        return UIManager.instance.GetPanelComp<PayGoodsPanel>(UIPath.PayGoodsPanel, false);
    }

    [Fact]
    public void TriedOnGoodsAreBoughtWithTheRolesGameCoin()
    {
        PayGoodsPanel pay = TryOnAndCheckOut(500);
        Assert.Equal("50", pay.transform.Find("root/bottom/price").GetComponent<UILabel>().text);
        UICamera.SimulateClick(pay.transform.Find("root/bottom/buy").gameObject);
        Assert.True(ZoneListener.Pump(() => server.Frame<PDBBuyResp>((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUY) != null));
        PDBBuyReq req = server.Frame<PDBBuyReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY);
        Assert.Equal(1001, req.arrGoodsInfo[0].nItemID);
        Assert.Equal(RoleManager.instance.RoleId, req.nRoleID);
    }

    [Fact]
    public void GoodsTheRoleCannotPayForSendNoRequest()
    {
        PayGoodsPanel pay = TryOnAndCheckOut(49);
        UICamera.SimulateClick(pay.transform.Find("root/bottom/buy").gameObject);
        EngineLoop.Run(1f);
        Assert.Null(server.Frame<PDBBuyReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY));
    }
}
