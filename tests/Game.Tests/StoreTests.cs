/*
 * Tests that drive the game client only by simulated UI clicks and check the frames a ZoneListener
 * server records. Each step waits with ZoneListener.Pump on a condition and asserts its result, or
 * advances EngineLoop for a fixed time. The shared helpers build on each other in a fixed order:
 * enter the world map, claim the coin prize (TakeCoinPrize), open the store (OpenStore), then buy
 * or open the bag and its refining panel. Tests that need a second player open a
 * GameServer.Session whose received frames collect in a "heard" list, and they end it in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The store's jobs from the world map through the game's own menu, store panel and StoreProxy:
/// purchases with the game coin a new role earned (the first main task's prize), until one it can't pay is refused before any request.
/// The goods bought are in the bag opened from the world map, to wear and to sell (a count up to what the bag holds, after a confirm box).
/// Goods put in the cart stay there (kept by the server stand-in) and are bought from it in one purchase, or asked of a friend chosen from the friend list; goods a friend asks for are paid in the ask panel with the role's own coin.
/// A unit of the bag is levelled up from its tips' refining panel with the role's game coin, and ranked up with its materials.
/// A trade asked from another player's card swaps both offers once both sides have confirmed them; one asked of the role is agreed in its box and cancelled, which a short message tells.
/// An egg the store doesn't sell is found from the pets' egg list: its sources (the avatarGain sheet) are listed, and a source's row goes there.
/// A prize's hair on the recharge wheel is shown on a model while its icon is held (the avatar preview tip).
/// </summary>
public class StoreTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own listener and its own
    /// server-side state.
    /// </summary>
    private readonly ZoneListener server = new ZoneListener();

    /// <summary>
    /// xUnit calls this after each test, pass or fail, so no listener outlives its test.
    /// </summary>
    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>The role takes the first main task's prize from the task list: hair 2001 and 120 game coin (taskInfos sheet), which the server adds to its coin.</summary>
    internal static void TakeCoinPrize(ZoneListener server)
    {
        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").TaskBtn.gameObject);
        DailyActiveItem row = null;
        // The row is caught inside the predicate, so it is only used once the panel exists and
        // MainTaskRow finds a visible "Your tasks" row; before then the lookup gives null and Pump
        // keeps waiting.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel) is DailyActivePanel tasks && (row = TaskTests.MainTaskRow(tasks, "Your tasks")) != null));
        UICamera.SimulateClick(row.transform.Find("getBtn").gameObject);
        // The coin reaches the client only after the server's answer, so the wait is for exactly
        // 120; callers such as the pay and level-up tests rely on that starting amount.
        Assert.True(ZoneListener.Pump(() => RoleManager.instance.myPlayerData.privateInfo.privateInfo.nGCoin == 120));
    }

    /// <summary>A new role earns its coin (TakeCoinPrize) and tries on hair 2001 (on sale in data/ at 50 game coin a week, for the test's female role) in the store opened from the world map's menu on the role's gender.</summary>
    private PayGoodsPanel TryOnAndCheckOut(string account)
    {
        LobbyTests.EnterWorldMap(account);
        // The engine runs half a second on the world map before its task button is clicked.
        EngineLoop.Run(0.5f);
        TakeCoinPrize(server);

        StorePanel store = OpenStore();
        // Row 0 of the goods grid is the hair 2001 named in the summary; the pay button acts on
        // the selected row, so the row is clicked first.
        GoodsItem row = store.m_Goods.GetItem(0);
        UICamera.SimulateClick(row.root);
        UICamera.SimulateClick(store.m_PayGoodsBtn);
        // The panel is fetched again after the 0.2 s run, not kept from the wait, so the returned
        // component is the one present after that time.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<PayGoodsPanel>(UIPath.PayGoodsPanel, false) != null));
        EngineLoop.Run(0.2f);
        return UIManager.instance.GetPanelComp<PayGoodsPanel>(UIPath.PayGoodsPanel, false);
    }

    /// <summary>Opens the store from the world map's menu.</summary>
    internal static StorePanel OpenStore()
    {
        // The menu is found by its path under the world map panel, so the world map must already
        // be entered.
        MenuBtnView bar = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/Btns1/panel").GetComponent<MenuBtnView>();
        UICamera.SimulateClick(bar.StoreBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanel(UIPath.StorePanel) != null));
        StorePanel store = UIManager.instance.GetPanelComp<StorePanel>(UIPath.StorePanel, false);
        // The half-second run comes before any caller reads m_Goods.GetItem(0).
        EngineLoop.Run(0.5f);
        return store;
    }

    [Fact]
    public void GoodsInTheCartAreKeptByTheServerAndBoughtFromItInOnePurchase()
    {
        LobbyTests.EnterWorldMap("carter");
        EngineLoop.Run(0.5f);
        TakeCoinPrize(server);
        StorePanel store = OpenStore();
        UICamera.SimulateClick(store.m_Goods.GetItem(0).addCart.gameObject);
        // Waiting for the server's add-cart answer means the cart is stored on the server before
        // the store is closed.
        Assert.True(ZoneListener.Pump(() => server.Frame<PDBAddCartResp>((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_ADDCART) != null));
        // The store is closed and opened again, so the count of "1" read next comes from what the
        // server kept, not from the old panel.
        UICamera.SimulateClick(store.m_BackBtn);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanel(UIPath.StorePanel) == null));

        store = OpenStore();
        Assert.True(ZoneListener.Pump(() => store.m_CartCount.text == "1"));
        UICamera.SimulateClick(store.m_CartBtn);
        CartPanel cart = null;
        Assert.True(ZoneListener.Pump(() => (cart = UIManager.instance.GetPanelComp<CartPanel>(UIPath.CartPanel, false)) != null));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(cart.m_Buy);
        // An empty cart shows an empty label, not "0".
        Assert.True(ZoneListener.Pump(() => store.m_CartCount.text == string.Empty));
        // The buy request must be tagged as a cart purchase and carry the hair, not a single-goods
        // buy.
        PDBBuyReq req = server.Frame<PDBBuyReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY);
        Assert.Equal(BuyType.enmBuyType_Cart, req.buyType);
        Assert.Equal(2001, req.arrGoodsInfo[0].nItemID);
    }

    [Fact]
    public void CartGoodsAreAskedOfAFriendChosenFromTheFriendList()
    {
        // Frames sent to fay's session land in this list, which ZoneListener.Frame searches below.
        var heard = new List<byte[]>();
        GameServer.Session fay = ZoneListener.OtherPlayer("fay", heard);
        try
        {
            Assert.True(server.EnterWorldMap("cartasker"));
            // Fay asks to befriend the role; ConfirmBox then accepts it in the role's box.
            ZoneListener.Send(fay, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND, new RLSAddFriendReq { addDestType = AddDestType.SingleAdd, addeeID = RoleManager.instance.RoleId });
            ConfirmBox();
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.isFriend(fay.RoleId)));
            StorePanel store = OpenStore();
            UICamera.SimulateClick(store.m_Goods.GetItem(0).addCart.gameObject);
            Assert.True(ZoneListener.Pump(() => store.m_CartCount.text == "1"));
            UICamera.SimulateClick(store.m_CartBtn);
            CartPanel cart = null;
            Assert.True(ZoneListener.Pump(() => (cart = UIManager.instance.GetPanelComp<CartPanel>(UIPath.CartPanel, false)) != null));
            EngineLoop.Run(0.2f);

            UICamera.SimulateClick(cart.m_ShowAsk);
            SelectFriendPanel picker = null;
            Assert.True(ZoneListener.Pump(() => (picker = UIManager.instance.GetPanelComp<SelectFriendPanel>(UIPath.SelectFriendPanel, false)) != null));
            EngineLoop.Run(0.5f);
            // The first cell of the picker is clicked after its name is checked as "fay", then OK
            // sends the ask.
            Transform row = picker.m_Grid.getCellLists()[0].transform;
            Assert.Equal("fay", row.Find("nameLabel").GetComponent<UILabel>().text);
            UICamera.SimulateClick(row.gameObject);
            UICamera.SimulateClick(picker.m_OkBtn);
            PDBAskForNoti ask = null;
            // The ask is seen on fay's side, so the server forwarded it; the asker must be the
            // role and the goods the hair.
            Assert.True(ZoneListener.Pump(() => (ask = ZoneListener.Frame<PDBAskForNoti>(heard, (ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ASKFOR)) != null));
            Assert.Equal(RoleManager.instance.RoleId, ask.stAskerPublicInfo.nRoleID);
            Assert.Equal(2001, ask.arrGoodsInfo[0].nItemID);
        }
        finally
        {
            // Leaving in finally ends fay's session even when an assertion above throws.
            fay.Leave();
        }
    }

    [Fact]
    public void GoodsAFriendAsksForArePaidInTheAskPanelOnceTheRoleHoldsTheirPrice()
    {
        var heard = new List<byte[]>();
        GameServer.Session finn = ZoneListener.OtherPlayer("finn", heard);
        try
        {
            Assert.True(server.EnterWorldMap("askedpayer"));
            // Finn asks the role for the hair; the panel opens on the role's side without any
            // click.
            ZoneListener.Send(finn, (ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_ASKFOR, new PDBAskForReq { nAskerID = finn.RoleId, nAskeeID = RoleManager.instance.RoleId, arrGoodsInfo = { new ItemExtra { nItemID = 2001, nQuantity = 604800 } } });
            AskForPanel ask = null;
            // The price label must read 50, the hair's price, before the test goes on.
            Assert.True(ZoneListener.Pump(() => (ask = UIManager.instance.GetPanelComp<AskForPanel>(UIPath.AskForPanel, false)) != null && ask.m_MoneyValue.text == "50"));
            Assert.Equal("finn", ask.m_TargetName.text);
            EngineLoop.Run(0.2f);

            // The role is new and has not claimed its coin yet, so pressing pay now must send no
            // give request; the check is made after half a second.
            UICamera.SimulateClick(ask.m_Pay);
            EngineLoop.Run(0.5f);
            Assert.Null(server.Frame<PDBGiveReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GIVE));
            // With 120 coin, 50 can be paid, so the second press sends the give request to finn,
            // typed as an ask-for gift, and the panel then closes.
            TakeCoinPrize(server);
            UICamera.SimulateClick(ask.m_Pay);
            PDBGiveReq give = null;
            Assert.True(ZoneListener.Pump(() => (give = server.Frame<PDBGiveReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GIVE)) != null));
            Assert.Equal(finn.RoleId, give.nGiveeID);
            Assert.Equal(GiveType.enmGiveType_Askfor, give.giveType);
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.AskForPanel) == null));
        }
        finally
        {
            finn.Leave();
        }
    }

    /// <summary>Each purchase's price is taken from the coin the role earned, as the server tells; a third is beyond the 20 left.</summary>
    [Fact]
    public void TriedOnGoodsAreBoughtWithTheRolesEarnedCoinUntilItRunsShort()
    {
        PayGoodsPanel pay = TryOnAndCheckOut("coinshopper");
        Assert.Equal("50", pay.transform.Find("root/bottom/price").GetComponent<UILabel>().text);
        GameObject buy = pay.transform.Find("root/bottom/buy").gameObject;
        // Each press costs 50: 120 − 50 = 70, then 70 − 50 = 20; each wait checks the server's new
        // coin has reached the client.
        foreach (int left in new[] { 70, 20 })
        {
            UICamera.SimulateClick(buy);
            Assert.True(ZoneListener.Pump(() => RoleManager.instance.myPlayerData.privateInfo.privateInfo.nGCoin == left));
        }
        // The item instance id of the second purchase's answer is kept to compare after the third
        // press.
        ulong second = server.Frame<PDBBuyResp>((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUY).arrItemUnit[0].nItemInsID;
        // With 20 left and a price of 50 the press must be refused; the buy answer's instance id
        // must be the same after one second, so no new purchase was answered.
        UICamera.SimulateClick(buy);
        EngineLoop.Run(1f);
        Assert.Equal(second, server.Frame<PDBBuyResp>((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUY).arrItemUnit[0].nItemInsID);
    }

    /// <summary>Clicks the OK button of the confirm box that shows.</summary>
    internal static void ConfirmBox()
    {
        MessageBoxPanel box = null;
        // The box panel can exist while hidden, so the wait is for it to be active too.
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
        EngineLoop.Run(0.2f);
        // The OK button is searched by name anywhere under the box.
        UICamera.SimulateClick(GameUtils.FindGameObjectInChildrenByName("OKBtn", box.gameObject));
    }

    [Fact]
    public void BoughtGoodsAreInTheBagToWearAndSell()
    {
        PayGoodsPanel pay = TryOnAndCheckOut("coinwearer");
        UICamera.SimulateClick(pay.transform.Find("root/bottom/buy").gameObject);
        // Waiting for the buy answer means the bag will hold the bought unit when it is opened.
        Assert.True(ZoneListener.Pump(() => server.Frame<PDBBuyResp>((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUY) != null));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
        BagPanel bag = null;
        Assert.True(ZoneListener.Pump(() => (bag = UIManager.instance.GetPanelComp<BagPanel>(UIPath.BagPanel, false)) != null));
        EngineLoop.Run(0.2f);
        // The path is the first cell of the bag's goods grid.
        Transform row = bag.transform.Find("bag/goods/bg/list/grid/0/root");
        Assert.Equal("Long hair", row.Find("name").GetComponent<UILabel>().text);

        // op2 wears the unit; the hair id then shows in the role's avatars.
        UICamera.SimulateClick(row.Find("table/oproot/op2").gameObject);
        Assert.True(ZoneListener.Pump(() => RoleManager.instance.RoleAvatars.Contains(2001)));

        // op3 opens the sell panel; one press of add sets the count to 1 before selling.
        UICamera.SimulateClick(row.Find("table/oproot/op3").gameObject);
        DestroyItemPanel sell = null;
        Assert.True(ZoneListener.Pump(() => (sell = UIManager.instance.GetPanelComp<DestroyItemPanel>(UIPath.DestroyItemPanel, false)) != null));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(sell.m_add);
        Assert.Equal("1", sell.m_Count.text);
        UICamera.SimulateClick(sell.m_Sell.gameObject);
        // Selling asks for confirmation in a box before the request goes out.
        ConfirmBox();
        Assert.True(ZoneListener.Pump(() => server.Frame<PDBSaleItemResp>((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SALEITEM) != null));
        // The sale is checked twice: the grid holds one child, and the sale answer's error code is
        // 0.
        Assert.True(ZoneListener.Pump(() => bag.transform.Find("bag/goods/bg/list/grid").childCount == 1));
        Assert.Equal(0, server.Frame<PDBSaleItemResp>((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_SALEITEM).nErrorCode);
    }

    /// <summary>Opens the refining panel from the tips of the bag's first unit (the bag opened from the world map).</summary>
    private RefinePanel OpenRefine()
    {
        // Opens the bag, then op1 of the first cell for its tips, then the tips' first button for
        // refining; a unit must already be in the bag's first cell.
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
        BagPanel bag = null;
        Assert.True(ZoneListener.Pump(() => (bag = UIManager.instance.GetPanelComp<BagPanel>(UIPath.BagPanel, false)) != null));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(bag.transform.Find("bag/goods/bg/list/grid/0/root/table/oproot/op1").gameObject);
        ItemTipsPanel tips = null;
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(tips.transform.Find("root/itemarea/button/button_1_1").gameObject);
        RefinePanel refine = null;
        Assert.True(ZoneListener.Pump(() => (refine = UIManager.instance.GetPanelComp<RefinePanel>(UIPath.RefinePanel, false)) != null));
        EngineLoop.Run(0.2f);
        return refine;
    }

    /// <summary>The first main task's prize puts hair 2001 in the bag and 120 game coin: enough for its level-up to 2 (100), not to 3 (200).</summary>
    [Fact]
    public void BagUnitIsLevelledUpFromItsTipsOnceTheRoleHoldsTheCoin()
    {
        LobbyTests.EnterWorldMap("levelcoin");
        EngineLoop.Run(0.5f);
        TakeCoinPrize(server);
        RefinePanel refine = OpenRefine();
        LevelUpItemPage page = refine.transform.Find("root/levelup_page").GetComponent<LevelUpItemPage>();
        // The next level costs 100 of the 120 coin from TakeCoinPrize.
        Assert.Equal("100", page.m_NeedCoin.text);
        UICamera.SimulateClick(page.m_LevelUp);
        // After levelling, the label shows level 2 and a cost of 200 for the next one, while 20
        // coin is left.
        Assert.True(ZoneListener.Pump(() => page.m_CurrentLevel1.text == "2" && page.m_NeedCoin.text == "200"));

        // 20 is less than 200, so after one second the last level-up request must still be the one
        // for level 2.
        UICamera.SimulateClick(page.m_LevelUp);
        EngineLoop.Run(1f);
        Assert.Equal(2, server.Frame<PDBLevelUpItemReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_LEVELUPITEM).nNewLevel);
    }

    /// <summary>The Exp card (228, rank 1 of 3 in data/) ranks up with one Big speaker (300), both on sale for 0 game coin.</summary>
    [Fact]
    public void BagUnitIsRankedUpOnceTheBagHoldsItsMaterials()
    {
        LobbyTests.EnterWorldMap("ranker");
        EngineLoop.Run(0.5f);
        // After a purchase made through StoreProxy directly, this callback reloads the item list
        // so item counts on the client are up to date.
        Action reload = () => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<ItemProxy>.instance.Req_GetItemList());
        Singleton<StoreProxy>.instance.Req_BuySingleMoney(0, 228, 1, null, reload);
        // The card is bought without the store panel; the wait is for the reloaded bag to count
        // one.
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(228) == 1));
        RefinePanel refine = OpenRefine();
        UICamera.SimulateClick(refine.transform.Find("root/page_tab2/rankup").gameObject);
        RankUpItemPage page = refine.transform.Find("root/rankup_page").GetComponent<RankUpItemPage>();
        // The first material slot's label reads "held/needed".
        UILabel count = page.transform.Find("itemarea/material/1/count").GetComponent<UILabel>();
        // No Big speaker is held yet, so the slot reads 0/1 and pressing rank-up must send no
        // request.
        Assert.Equal("0/1", count.text);
        UICamera.SimulateClick(page.m_RankUp);
        EngineLoop.Run(1f);
        Assert.Null(server.Frame<PDBRankUpItemReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_RANKUPITEM));

        // Buying the speaker updates the open page's label to 1/1 without reopening it.
        Singleton<StoreProxy>.instance.Req_BuySingleMoney(0, 300, 1, null, reload);
        Assert.True(ZoneListener.Pump(() => count.text == "1/1"));
        UICamera.SimulateClick(page.m_RankUp);
        // Ranking up uses the speaker: the page shows rank 2, and the next rank needs two, so the
        // label reads 0/2.
        Assert.True(ZoneListener.Pump(() => page.m_CurrentRank.text == "2"));
        Assert.Equal("0/2", count.text);
    }

    /// <summary>Tess, on a connection of her own, holds a Big speaker (300); the role buys an Exp card (228, 0 game coin) in the store and lists its bag.</summary>
    private GameServer.Session TraderWithCardAndTess(List<byte[]> heard, string account)
    {
        GameServer.Session tess = ZoneListener.OtherPlayer("tess", heard);
        // Tess buys the speaker on her own session; her buy answer goes into heard, where the
        // trade test finds its instance id.
        ZoneListener.Send(tess, (ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY, new PDBBuyReq { nRoleID = tess.RoleId, arrGoodsInfo = { new ItemExtra { nItemID = 300, nQuantity = 1 } } });
        Assert.True(server.EnterWorldMap(account));
        StorePanel store = OpenStore();
        // The type5 tab's first goods row is the Exp card bought next.
        UICamera.SimulateClick(store.transform.Find("m_TopTypes/type5").gameObject);
        EngineLoop.Run(0.5f);
        Buy(server, store, store.m_Goods.GetItem(0));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
        // The count is checked after the bag button, waiting until the card shows in the item
        // proxy.
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(228) == 1));
        return tess;
    }

    /// <summary>Buys the goods of that row of the store: checked out and bought in the pay panel.</summary>
    internal static void Buy(ZoneListener server, StorePanel store, GoodsItem row)
    {
        // Selecting the row comes before the pay button, which checks out the selected goods.
        UICamera.SimulateClick(row.root);
        UICamera.SimulateClick(store.m_PayGoodsBtn);
        PayGoodsPanel pay = null;
        Assert.True(ZoneListener.Pump(() => (pay = UIManager.instance.GetPanelComp<PayGoodsPanel>(UIPath.PayGoodsPanel, false)) != null));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(pay.transform.Find("root/bottom/buy").gameObject);
        // The wait ends when the server has sent a buy answer.
        Assert.True(ZoneListener.Pump(() => server.Frame<PDBBuyResp>((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUY) != null));
    }

    private static TransactionPanel TradePanel()
    {
        TransactionPanel trade = null;
        // Both trade tests trade with tess, so the panel is only taken once it names her as the
        // other side.
        Assert.True(ZoneListener.Pump(() => (trade = UIManager.instance.GetPanelComp<TransactionPanel>(UIPath.TransactionPanel, false)) != null && trade.m_YourName.text == "tess"));
        EngineLoop.Run(0.2f);
        return trade;
    }

    [Fact]
    public void TradeAskedFromAPlayersCardSwapsTheOffersOnceBothConfirm()
    {
        var heard = new List<byte[]>();
        GameServer.Session tess = TraderWithCardAndTess(heard, "tradeasker");
        try
        {
            UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").FriendBtn.gameObject);
            FriendPanel friends = null;
            Assert.True(ZoneListener.Pump(() => (friends = UIManager.instance.GetPanelComp<FriendPanel>(UIPath.FriendPanel, false)) != null));
            EngineLoop.Run(0.5f);
            FriendTests.ClickAction(FriendTests.SearchAndOpenCard(friends, "tess"), "Trade");
            COSTransferAskNoti ask = null;
            // Tess's session receives the ask, naming the role as asker.
            Assert.True(ZoneListener.Pump(() => (ask = ZoneListener.Frame<COSTransferAskNoti>(heard, (ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERASK)) != null));
            Assert.Equal(RoleManager.instance.RoleId, ask.stAskRoleInfo.nRoleID);
            // Tess agrees; the ask id is taken from the notification's asker so it matches what
            // the server sent.
            ZoneListener.Send(tess, (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERANSWER, new COSTransferAnswerReq { answer = Answer.ANSWER_AGREE, nAskID = ask.stAskRoleInfo.nRoleID, nAnswerID = tess.RoleId });
            TransactionPanel trade = TradePanel();

            // The first transfer item is the card; it must show in the role's own grid.
            UICamera.SimulateClick(trade.m_TransferImpl.GetItem(0).btn);
            Assert.True(ZoneListener.Pump(() => trade.m_MineGrid.Find("item0/icon").GetComponent<UISprite>().spriteName == StoreProxy.GetItemIconPath(228)));
            // The speaker's instance id comes from tess's earlier buy answer in heard.
            ulong speaker = ZoneListener.Frame<PDBBuyResp>(heard, (ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_BUY).arrItemUnit[0].nItemInsID;
            // Tess offers two speakers while holding one: the server answers with error -1, and
            // the next offer of one is accepted and confirmed.
            ZoneListener.Send(tess, (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERADDITEM, new COSTransferAddItemReq { nRoleID = tess.RoleId, stTransferItem = new ItemExtra { nItemInsID = speaker, nItemID = 300, nQuantity = 2 } });
            Assert.Equal(-1, ZoneListener.Frame<COSTransferAddItemResp>(heard, (ushort)MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERADDITEM).nErrorCode);
            ZoneListener.Send(tess, (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERADDITEM, new COSTransferAddItemReq { nRoleID = tess.RoleId, stTransferItem = new ItemExtra { nItemInsID = speaker, nItemID = 300, nQuantity = 1 } });
            ZoneListener.Send(tess, (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERCONFIRMITEM, new COSTransferConfirmItemReq { nRoleID = tess.RoleId });
            // The role's side shows tess's speaker and the mark that her offer is confirmed.
            Assert.True(ZoneListener.Pump(() => trade.m_YourGrid.Find("item0/icon").GetComponent<UISprite>().spriteName == StoreProxy.GetItemIconPath(300) && trade.m_YourConfirmbk.activeSelf));

            // The first press changes the button's label to "Trade", the second to "Trade
            // confirmed".
            UICamera.SimulateClick(trade.m_ConfirmBtn);
            Assert.True(ZoneListener.Pump(() => trade.m_ConfirmLabel.text == "Trade"));
            UICamera.SimulateClick(trade.m_ConfirmBtn);
            Assert.True(ZoneListener.Pump(() => trade.m_ConfirmLabel.text == "Trade confirmed"));
            // Once tess confirms as well, the panel closes and tess is told the trade succeeded.
            ZoneListener.Send(tess, (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERCONFIRM, new COSTransferConfirmReq { nRoleID = tess.RoleId, bConfirm = true });
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.TransactionPanel) == null));
            Assert.Equal(TransResult.TRANSFER_SUCCESS, ZoneListener.Frame<COSTransferResultNoti>(heard, (ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERRESULT).result);

            // After the swap the bag counts one speaker and no card.
            UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
            Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(300) == 1 && Singleton<ItemProxy>.instance.GetItemCountByItemID(228) == 0));
        }
        finally
        {
            tess.Leave();
        }
    }

    [Fact]
    public void TradeAskedOfTheRoleIsAgreedInItsBoxAndCancelledOnBothSides()
    {
        var heard = new List<byte[]>();
        GameServer.Session tess = TraderWithCardAndTess(heard, "tradeanswerer");
        try
        {
            // Tess asks the role; the role agrees in the box, and the answer request names tess as
            // the asker.
            ZoneListener.Send(tess, (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERASK, new COSTransferAskReq { nAskID = tess.RoleId, nAnswerID = RoleManager.instance.RoleId });
            ConfirmBox();
            Assert.True(ZoneListener.Pump(() => server.Frame<COSTransferAnswerReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERANSWER) != null));
            Assert.Equal(tess.RoleId, server.Frame<COSTransferAnswerReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERANSWER).nAskID);
            TransactionPanel trade = TradePanel();
            // The agreeing box must be gone once the trade panel shows.
            Assert.False(UIManager.instance.IsPanelActive(UIPath.MessageBox));

            // Closing the panel cancels the trade: tess is told, the role sees the cancel message,
            // and the card stays in the bag.
            UICamera.SimulateClick(trade.m_CloseBtn);
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.TransactionPanel) == null));
            Assert.Equal(TransResult.TRANSFER_CANCEL, ZoneListener.Frame<COSTransferResultNoti>(heard, (ushort)MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERRESULT).result);
            MessagePanel notice = null;
            Assert.True(ZoneListener.Pump(() => (notice = UIManager.instance.GetPanelComp<MessagePanel>(UIPath.MessagePanel, false)) != null && notice.MessageLabel.gameObject.activeSelf));
            Assert.Equal("The trade was cancelled.", notice.MessageLabel.text);
            Assert.Equal(1, Singleton<ItemProxy>.instance.GetItemCountByItemID(228));
        }
        finally
        {
            tess.Leave();
        }
    }

    [Fact]
    public void AnUnsoldEggsFindButtonListsWhereToGetItAndItsRowsGoThere()
    {
        // The egg list comes from the pets' helper with its own account; the second egg row is the
        // one checked.
        SpritePetSmashEggPanel eggs = PetTests.OpenEggList(server, "eggfinder");
        PetEggItem egg = eggs.m_petEggs.GetItem(1);
        Assert.Equal("Star kitten egg", egg.m_name.text);
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(egg.m_btn);

        ItemDropPanel drops = null;
        // The wait ends once a third source row exists, so the three rows read below are all
        // filled.
        Assert.True(ZoneListener.Pump(() => (drops = UIManager.instance.GetPanelComp<ItemDropPanel>(UIPath.ItemDropPanel, false)) != null && drops.m_Drops.GetItem(2) != null));
        Assert.Equal("Star kitten egg", drops.m_Name.text);
        Assert.Equal("Owned:0", drops.m_Owned.text);
        Assert.Equal(new[] { "Coin lucky draw", "Store", "Activities" }, new[] { 0, 1, 2 }.Select(i => drops.m_Drops.GetItem(i).otherFrom.text));

        EngineLoop.Run(0.2f);
        // The second source row, "Store", must open the store panel.
        UICamera.SimulateClick(drops.m_Drops.GetItem(1).otherGo);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanel(UIPath.StorePanel) != null));
    }

    [Fact]
    public void AWheelPrizesHairIsShownOnAModelWhileItsIconIsHeld()
    {
        GameObject hair = PayTests.OpenWheel(server, "previewer").m_turntable.transform.Find("Texture (1)").gameObject;

        // The first press brings the tips panel; the next one shows the prize on a model until it is let go.
        UICamera.SimulateClick(hair);
        ToolTipPanel tips = null;
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ToolTipPanel>(UIPath.ToolTipPanel, false)) != null));
        // A zero drag keeps the press held, which keeps the preview open.
        UICamera.SimulateDrag(hair, Vector2.zero);
        Assert.True(tips.m_AvatarViewTips.gameObject.activeInHierarchy);
        Player model = tips.m_AvatarViewTips.m_Show3D.target.GetComponentInChildren<Player>();
        // The preview model must wear avatar 1001, the prize's hair; the preview hides once the
        // press is released.
        Assert.Contains(1001u, model.GetAllAvatar());
        UICamera.SimulateRelease();
        Assert.False(tips.m_AvatarViewTips.gameObject.activeSelf);
    }
}
