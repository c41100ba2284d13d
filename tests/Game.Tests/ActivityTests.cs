using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The activity jobs from the world map through the game's own menu, ActProxy and activity pages,
/// answered by the server stand-in from the activity sheet (data/ResXML/cn/ActConfig.xml).
/// </summary>
public class ActivityTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance of the class for each [Fact], so every test gets its own
    /// listener. Frames recorded in one test are never read by another.
    /// </summary>
    private readonly ZoneListener server = new ZoneListener();

    /// <summary>
    /// xUnit calls this after each test because the class implements IDisposable. It passes
    /// straight on to the listener's own Dispose.
    /// </summary>
    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>
    /// The activity page lists two rows here. The first is complete at 1/1 and can be claimed,
    /// while the second's receive button is disabled. Claiming the first sends a GETPRIZE request
    /// with id 201, and the response's prize list must hold item 2001.
    /// </summary>
    [Fact]
    public void ActivityButtonOpensTheGiftPageAndAClaimShowsTheReward()
    {
        Assert.True(server.EnterWorldMap("gifted"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").ActivityBtn.gameObject);
        ActGiftPanel page = null;
        // The assignment inside the lambda keeps the panel for the lines below once Pump returns
        // true. The childCount test makes Pump wait until both rows are built, not merely until
        // the panel exists.
        Assert.True(ZoneListener.Pump(() => (page = UIManager.instance.GetPanelComp<ActGiftPanel>(UIPath.ActGiftPanelActive, false)) != null && page.m_Grid.transform.childCount == 2));
        Assert.Equal("Login gift", page.m_MainTitle.text);
        Transform first = page.m_Grid.transform.GetChild(0);
        Assert.Equal("Log in on 1 day", first.Find("desc").GetComponent<UILabel>().text);
        Assert.Equal("1/1", first.Find("pro").GetComponent<UILabel>().text);
        Assert.False(page.m_Grid.transform.GetChild(1).Find("receive").GetComponent<UIButton>().isEnabled);

        // The click goes to the first row's receive button. The reward view opening is the sign
        // that the server's answer has arrived.
        UICamera.SimulateClick(first.Find("receive").gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView)));
        // The request frame confirms which activity the client asked to pay out. The response
        // frame confirms what the server granted.
        Assert.Equal(201, server.Frame<ACSGetPrizeReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETPRIZE).nID);
        Assert.Contains(server.Frame<ACSGetPrizeResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETPRIZE).arrPrizeList, p => p.nItemID == 2001);
    }

    /// <summary>Opens the lucky draw from the world map's Raffle button.</summary>
    private LuckyDrawMng OpenLuckyDraw(string account)
    {
        // Every caller comes through here with a fresh account, so the world map is entered anew
        // each time.
        Assert.True(server.EnterWorldMap(account));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").RaffleBtn.gameObject);
        LuckyActivityPanel window = null;
        // Waits only for the window itself. Its content is given extra engine time on the next
        // line.
        Assert.True(ZoneListener.Pump(() => (window = UIManager.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel, false)) != null));
        // Runs the engine loop a further 0.2 seconds after the panel exists, before its draw
        // manager is read.
        EngineLoop.Run(0.2f);
        return window.GetLuckyDrawMng();
    }

    /// <summary>
    /// Needs one coin shown before drawing. The name on the reward view's first grid entry must
    /// equal the item sheet's name for the first item in the server's response, so the shown prize
    /// follows the server's pick.
    /// </summary>
    [Fact]
    public void ACoinDrawShowsThePrizeTheServerPicked()
    {
        LuckyDrawMng draw = OpenLuckyDraw("lucky");
        // The coin count label reads "1" for this account, which lets a coin draw go ahead.
        Assert.Equal("1", draw.free_coin.text);
        UICamera.SimulateClick(draw.btn_coin_1);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardView_prefabName)));
        // The recorded request must carry the single coin draw's act type.
        Assert.Equal(SpecialActType.enmSpecialActType_CoinRaffle_1, server.Frame<ACSSpecialActionReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SPECIALACTION).nActType);
        int prize = server.Frame<ACSSpecialActionResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_SPECIALACTION).stSpecialActInfo.itemsToGet[0].nItemID;
        RewardView view = UIManager.instance.GetPanelComp<RewardView>(UIPath.RewardView_prefabName, false);
        Assert.Equal(ItemReader.instance.GetItem((uint)prize).Name, view.transform.Find("panel/Scroll View/Grid/0/name").GetComponent<UILabel>().text);
    }

    /// <summary>
    /// The frame check only means something after time has passed. The loop runs a full second
    /// before asserting that no special-action request was recorded, and Frame gives null when none
    /// was.
    /// </summary>
    [Fact]
    public void AGoodDrawWithoutPsychicSendsNoRequest()
    {
        LuckyDrawMng draw = OpenLuckyDraw("unlucky");
        UICamera.SimulateClick(draw.btn_good_1);
        EngineLoop.Run(1f);
        Assert.Null(server.Frame<ACSSpecialActionReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SPECIALACTION));
    }

    [Fact]
    public void TodaysSignInSlotSignsAndShowsItsPrize()
    {
        Assert.True(server.EnterWorldMap("signer"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").SignBtn.gameObject);
        // Slots are zero-based while days of the month start at 1. On the 15th (UTC), today is
        // slot 14, and the sign request must carry nDay 15.
        int today = DateTime.UtcNow.Day - 1;
        SignInPanel panel = null;
        // Pump waits until the slot for today exists, because GetSignItem can give null before the
        // slots are filled.
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<SignInPanel>(UIPath.SignInPanel, false)) != null && panel.GetSignItem(today) != null));
        SignInPanel.SignItem slot = panel.GetSignItem(today);
        // A hidden mask means the slot is not yet signed. After the click, the same mask showing
        // marks it as signed.
        Assert.False(slot.mask.gameObject.activeSelf);

        // Clicking the slot's icon is what signs it.
        UICamera.SimulateClick(slot.icon.gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView) && panel.GetSignItem(today).mask.gameObject.activeSelf));
        // The cast puts both sides in uint, the type of nDay.
        Assert.Equal((uint)today + 1, server.Frame<ACSSignReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SIGN).nDay);
        // The prize (the item sheet's items) is in the bag.
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
        // Opening the bag is what updates the item proxy. The test then waits for exactly one of
        // item 5001.
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(5001) == 1));
    }

    /// <summary>
    /// Here the carnival page lists a single row, for day 1. Claiming it sends GETPRIZE with id
    /// 101, and Badge must turn false afterwards.
    /// </summary>
    [Fact]
    public void CarnivalOpensOnTheLoginDayAndItsGiftIsClaimed()
    {
        Assert.True(server.EnterWorldMap("carnival"));
        // The button is kept because its red dot is checked both before and after the claim.
        GameObject button = server.MenuBar("UI/Btns1/panel").CarnivalBtn.gameObject;
        UICamera.SimulateClick(button);
        ActiveHappy7DayPanel page = null;
        // Waits for the panel and for its single row, so GetChild(0) below is safe to call.
        Assert.True(ZoneListener.Pump(() => (page = UIManager.instance.GetPanelComp<ActiveHappy7DayPanel>(UIPath.ActiveHappy7DayPanel, false)) != null && page.m_Grid.transform.childCount == 1));
        Transform day1 = page.m_Grid.transform.GetChild(0);
        Assert.Equal("Log in on day 1", day1.Find("desc").GetComponent<UILabel>().text);
        // The button's red dot shows while a day's gift waits, and clears once it is taken.
        Assert.True(ZoneListener.Pump(() => Badge(button)));

        UICamera.SimulateClick(day1.Find("receive").gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView)));
        Assert.Equal(101, server.Frame<ACSGetPrizeReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETPRIZE).nID);
        Assert.True(ZoneListener.Pump(() => !Badge(button)));
    }

    /// <summary>Whether a red dot (RedpointProxy's badge) shows on the button.</summary>
    internal static bool Badge(GameObject button)
    {
        foreach (Transform child in button.transform)
        {
            if (child.name.StartsWith("RedPoint") && child.gameObject.activeSelf)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Day 0 starts in the Weikai state and day 1 in ACTS_WAITING. After GetBtn, day 0 turns
    /// Received, the request carries createRoleDays 0, and the button is disabled.
    /// </summary>
    [Fact]
    public void LoginDayGiftIsTakenFromItsMenuButton()
    {
        Assert.True(server.EnterWorldMap("loginday"));
        // The menu button shows once the server has listed the login-day gift among the special activities.
        UICamera.SimulateClick(ZoneListener.MenuGridButton("CumulativeLoginBtn"));
        ActivityCumulativeLoginPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<ActivityCumulativeLoginPanel>(UIPath.ActivityCumulativeLogin, false)) != null));
        // The sprite object is taken once and then read again on each pump, because its sprite
        // name changes once the server's data arrives.
        UISprite today = panel.m_Days.transform.Find("0/state").GetComponent<UISprite>();
        // The enum member names are compared because the state sprites are named after them.
        Assert.True(ZoneListener.Pump(() => today.spriteName == ActivityState.ActivityState_Weikai.ToString()));
        Assert.Equal(ActivityState.ACTS_WAITING.ToString(), panel.m_Days.transform.Find("1/state").GetComponent<UISprite>().spriteName);

        UICamera.SimulateClick(panel.transform.Find("GetBtn").gameObject);
        // Both conditions are needed: the reward view opens, and day 0's sprite changes to the
        // received state.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView) && today.spriteName == ActivityState.enmActivityState_Received.ToString()));
        Assert.Equal(0, server.Frame<ACSSpecialActionReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SPECIALACTION).createRoleDays);
        Assert.False(panel.transform.Find("GetBtn").GetComponent<UIButton>().isEnabled);
    }

    /// <summary>
    /// A second session, codegiver, makes a code first. codetaker then binds it through the invite
    /// page, BindKey and a confirm box. Afterwards the inviter's own list request must name
    /// codetaker as its single entry.
    /// </summary>
    [Fact]
    public void AFriendsInviteCodeIsBoundFromTheInvitePage()
    {
        // Frames received by the other session are gathered here, and the static Frame overload
        // reads them from this list.
        var heard = new System.Collections.Generic.List<byte[]>();
        GameServer.Session inviter = ZoneListener.OtherPlayer("codegiver", heard);
        // The inviter has to ask for a code before anyone can bind it.
        ZoneListener.Send(inviter, (ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GENERATEINVITECODE, new ACSGenerateInviteCodeReq());
        // The code is read from the inviter's own response, not from the page shown later.
        string code = ZoneListener.Frame<ACSGenerateInviteCodeResp>(heard, (ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GENERATEINVITECODE).szInviteCode;

        Assert.True(server.EnterWorldMap("codetaker"));
        // The invite activity's menu button opens its page with the player's own code.
        GameObject button = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/Btns1/panel/box/boxPanel/grid/InviteCodeBtn").gameObject;
        // Waits for the button to become active, since it is found even while hidden.
        Assert.True(ZoneListener.Pump(() => button.activeSelf));
        UICamera.SimulateClick(button);
        InvGiftPanel page = null;
        Assert.True(ZoneListener.Pump(() => (page = UIManager.instance.GetPanelComp<InvGiftPanel>(UIPath.InvGiftPanel, false)) != null && page.m_Grid.transform.childCount == 2));
        // server.Frame reads the main session's frames. The page must show codetaker's own
        // generated code, which differs from the one bound below.
        Assert.Equal(server.Frame<ACSGenerateInviteCodeResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GENERATEINVITECODE).szInviteCode, page.m_InvCode.text);

        UICamera.SimulateClick(page.m_BindBtn);
        BindKey bind = null;
        Assert.True(ZoneListener.Pump(() => (bind = UIManager.instance.GetPanelComp<BindKey>(UIPath.BindKey, false)) != null));
        // The code is set directly on the input's value, without typing through a keyboard.
        bind.m_Input.value = code;
        UICamera.SimulateClick(bind.m_OK);
        MessageBoxPanel box = null;
        // Binding goes through a confirm box, and the request only follows its OK button.
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
        UICamera.SimulateClick(box.transform.Find("OKBtn").gameObject);
        ushort bound = (ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_BINDINVITECODE;
        // Waits for the bind response to arrive before reading its error code, which must be 0.
        Assert.True(ZoneListener.Pump(() => server.Frame<ACSBindInviteCodeResp>(bound) != null));
        Assert.Equal(0, server.Frame<ACSBindInviteCodeResp>(bound).nErrorCode);

        // The inviter's list now holds the player.
        ZoneListener.Send(inviter, (ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETMYINVITELIST, new ACSGetMyInviteListReq());
        // Read from the inviter's heard list, which now also holds this newer response.
        ACSGetMyInviteListResp list = ZoneListener.Frame<ACSGetMyInviteListResp>(heard, (ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETMYINVITELIST);
        // Assert.Single fails unless the list holds exactly one entry, and it returns that entry
        // for the name check.
        Assert.Equal("codetaker", Assert.Single(list.arrRoleInfoList).szRoleName);
    }
    /// <summary>
    /// A draw sends a raffle operation and then takes the prize. The prize's first item must match
    /// the first item of the slot the server picked, as RaffleProxy lists it. A second draw the
    /// same day must get a non-zero error code.
    /// </summary>
    [Fact]
    public void TheDailyRaffleDrawsOnceADayAndItsPrizeIsTaken()
    {
        Assert.True(server.EnterWorldMap("wheeler"));
        // The daily raffle runs today, so its menu button shows.
        GameObject button = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/Btns1/panel/box/boxPanel/grid/RandDailyBtn").gameObject;
        Assert.True(ZoneListener.Pump(() => button.activeSelf));
        UICamera.SimulateClick(button);
        RandDailypanel wheel = null;
        Assert.True(ZoneListener.Pump(() => (wheel = UIManager.instance.GetPanelComp<RandDailypanel>(UIPath.RandDailyPanel, false)) != null));
        UICamera.SimulateClick(wheel.m_DrawBtn);
        // The light runs to the slot the server picked, then the prize is taken and shows in the own log.
        ushort taken = (ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRAFFLEPRIZE;
        // Pump waits for both the prize response and a filled log, so the animation has run to its
        // end before the checks below.
        Assert.True(ZoneListener.Pump(() => server.Frame<ACSGetRafflePrizeResp>(taken) != null && wheel.m_Log.text != string.Empty));
        // resultID is the slot the server picked. It is matched against the arrPrize entry whose
        // id equals it.
        int slot = server.Frame<ACSRaffleOperateResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RAFFLEOPERATE).resultID;
        Assert.Equal(RaffleProxy.instance.GetRaffleInfo(RaffleType.RAFFLE_DAILY).arrPrize.Find(p => p.id == slot).arrItem[0].nItemID, server.Frame<ACSGetRafflePrizeResp>(taken).arrPrize[0].nItemID);
        // Today's draw is used: a second one is refused.
        UICamera.SimulateClick(wheel.m_DrawBtn);
        // For this Pump to succeed, the same message id must give the second draw's response,
        // which carries the refusal.
        Assert.True(ZoneListener.Pump(() => server.Frame<ACSRaffleOperateResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RAFFLEOPERATE).nErrorCode != 0));
    }
    /// <summary>Opens the lucky window from the world map and the tab of a raffle activity that runs.</summary>
    private LuckyActivityPanel OpenRaffleTab(string account, ActSubType raffle)
    {
        // OpenLuckyDraw's return value is dropped; it is used only to reach the window.
        OpenLuckyDraw(account);
        LuckyActivityPanel window = UIManager.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel, false);
        // Tabs are named after ActSubType member names, so the enum's ToString finds them.
        UICamera.SimulateClick(window.m_TabGrid.transform.Find(raffle.ToString()).gameObject);
        return window;
    }

    /// <summary>
    /// The mouse raffle's pool window lists batch rows named "0", "1" and so on. Choosing row "1"
    /// must give a batch response with nBatch 2, so row names are zero-based and batch numbers
    /// start at 1. Reopening the lucky window must then fetch raffle info with nPoolBatch 2.
    /// </summary>
    [Fact]
    public void APoolSwitchedFromARafflePageDealsTheNextBoardFromIt()
    {
        LuckyActivityPanel window = OpenRaffleTab("switcher", ActSubType.enmActSubType_RaffleMouse);
        Assert.True(ZoneListener.Pump(() => window.m_MouseHitPanel.costNumLabel.text == "1"));
        UICamera.SimulateClick(window.m_MouseHitPanel.changePrizeBtn);
        ChangePrizePanel pools = null;
        // A row a batch of the pool, named after its place (looked up among the rows: Find would make a blank one).
        Func<string, GameObject> switchOf = name =>
        {
            foreach (Transform row in pools.m_renderGrid.transform)
                if (row.name == name) return row.Find("selectedBtn").gameObject;
            return null;
        };
        // The && guard calls switchOf only once pools is set, so the closure never reads a null
        // panel.
        Assert.True(ZoneListener.Pump(() => (pools = UIManager.instance.GetPanelComp<ChangePrizePanel>(UIPath.ChangePrizePanel, false)) != null && switchOf("1") != null));
        // The board's batch (the first) has no switch button; the second has.
        Assert.False(switchOf("0").activeSelf);
        GameObject second = switchOf("1");
        UICamera.SimulateClick(second);
        // The switch buttons change places: the chosen row's button hides and row "0"'s shows.
        Assert.True(ZoneListener.Pump(() => !second.activeSelf && switchOf("0").activeSelf));
        Assert.Equal(2, server.Frame<ACTRaffleBatchResp>((ushort)MSGID_ACTSERVER.MSGID_ACTC_RESP_RAFFLEBATCH).nBatch);
        // The window opened again deals the board from the second batch.
        UICamera.SimulateClick(pools.m_closeBtn);
        UICamera.SimulateClick(window.m_Close);
        // Waits until the window is gone, so the next click builds a new one that asks the server
        // for its raffle info again.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel, false) == null));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").RaffleBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => (window = UIManager.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel, false)) != null));
        // Same settle time as OpenLuckyDraw before a tab is clicked.
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(window.m_TabGrid.transform.Find("enmActSubType_RaffleMouse").gameObject);
        // The batch chosen earlier must come back from the server in the fresh info response.
        Assert.True(ZoneListener.Pump(() => server.Frame<ACTGetRaffleInfoResp>((ushort)MSGID_ACTSERVER.MSGID_ACTC_RESP_GETRAFFLEINFO).nPoolBatch == 2));
    }

    [Fact]
    public void ACardTurnedOverAfterTheShuffleShowsThePrizeTheServerPicked()
    {
        // The test reaches the card view through the tab's panel.
        DrawCardShow cards = OpenRaffleTab("flipper", ActSubType.enmActSubType_RaffleCard_9).m_LuckDrawCardPanel.drawCardShow;
        // The nine cards are shown face up, then shuffled face down.
        Assert.True(ZoneListener.Pump(() => cards.renderRoot.transform.childCount == 9));
        // Clicks during the shuffle would land on moving cards, so the test waits for
        // doingAnimation to be false.
        Assert.True(ZoneListener.Pump(() => !LuckDrawCardProxy.instance.doingAnimation));
        Transform card = cards.renderRoot.transform.GetChild(0);
        // An active mask means the card lies face down.
        Assert.True(card.Find("mask").gameObject.activeSelf);
        // Turning it over asks to pay a ticket (bought on the way), then the server picks its prize.
        UICamera.SimulateClick(card.Find("mask").gameObject);
        HappyActCardTips tips = null;
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<HappyActCardTips>(UIPath.HappyActCardTips, false)) != null));
        // Gives the tips panel 0.2 seconds before its OK button is clicked.
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(tips.okBtn.gameObject);
        ACTRaffleResp turned = null;
        Assert.True(ZoneListener.Pump(() => (turned = server.Frame<ACTRaffleResp>((ushort)MSGID_ACTSERVER.MSGID_ACTC_RESP_RAFFLE)) != null));
        // For this account the server picks prize id 1.
        Assert.Equal(1, turned.rafflePrize.id);
        // After the flop the card lies face up with the prize.
        Assert.True(ZoneListener.Pump(() => !card.Find("mask").gameObject.activeSelf));
        // The card's number label must use the same quantity string StoreProxy builds for the
        // prize item and amount.
        Assert.Equal(StoreProxy.GetItemQuantityString(ItemReader.instance.GetItem((uint)turned.rafflePrize.itemID), (uint)turned.rafflePrize.quantity), card.Find("num").GetComponent<UILabel>().text);
    }

    /// <summary>
    /// This test strikes the mole at hole m_4. Without a ticket this opens the item tips and sends
    /// no raffle request. After a bought ticket, the strike returns prize id 5, shown at
    /// rewardsGrids/m_4 while the mole hides. A confirmed reset brings the mole back and hides the
    /// prize.
    /// </summary>
    [Fact]
    public void AMoleStruckWithABoughtTicketTurnsUpThePrizeTheServerPickedAndAResetDealsANewBoard()
    {
        // The whack-a-mole runs (the frame sheet lists it), so the lucky window has its tab.
        MouseHitForActivePanel page = OpenRaffleTab("striker", ActSubType.enmActSubType_RaffleMouse).m_MouseHitPanel;
        Assert.True(ZoneListener.Pump(() => page.gameObject.activeSelf && page.costNumLabel.text == "1"));
        // The server's raffle info must list nine prizes, one for each hole of the board.
        Assert.Equal(9, server.Frame<ACTGetRaffleInfoResp>((ushort)MSGID_ACTSERVER.MSGID_ACTC_RESP_GETRAFFLEINFO).prizeList.Count);
        // Without a ticket a strike offers the ticket instead.
        GameObject hole = page.transform.Find("normalMouseGrids/m_4").gameObject;
        UICamera.SimulateClick(hole);
        ItemTipsPanel tips = null;
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
        // Frame gives null here because no raffle request was sent.
        Assert.Null(server.Frame<ACTRaffleReq>((ushort)MSGID_ACTSERVER.MSGID_CACT_REQ_RAFFLE));
        UICamera.SimulateClick(tips.m_BuyBtn);
        // The ticket count label turning to "1" shows the purchase has arrived.
        Assert.True(ZoneListener.Pump(() => page.itemNumLabel.text == "1"));
        // Engine time passes before the second strike.
        EngineLoop.Run(1f);
        UICamera.SimulateClick(hole);
        ACTRaffleResp struck = null;
        Assert.True(ZoneListener.Pump(() => (struck = server.Frame<ACTRaffleResp>((ushort)MSGID_ACTSERVER.MSGID_ACTC_RESP_RAFFLE)) != null));
        Assert.Equal(5, struck.rafflePrize.id);
        // The mole is gone and the prize shows at its hole.
        Assert.True(ZoneListener.Pump(() => page.transform.Find("rewardsGrids/m_4").gameObject.activeSelf));
        Assert.False(hole.activeSelf);
        // A reset (confirmed) deals a new board, told by the refresh notice: the mole is back at the hole.
        UICamera.SimulateClick(page.reflushBtn);
        // Confirms the reset's dialog through the store tests' helper.
        StoreTests.ConfirmBox();
        // The same hole object is reused, because the reset shows it again rather than making a
        // new one.
        Assert.True(ZoneListener.Pump(() => hole.activeSelf && !page.transform.Find("rewardsGrids/m_4").gameObject.activeSelf));
    }
    /// <summary>Opens the theme activity from its world map button (it shows while its activity runs), once its items have come.</summary>
    private AutumnFestivityPanel OpenTheme()
    {
        // The reward info response must arrive before the button is looked up.
        Assert.True(ZoneListener.Pump(() => server.Frame<ACSGetDreamAutumnRewardInfoResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETDREAMAUTUMNREWARDINFO) != null));
        DateTime read = DateTime.UtcNow.AddSeconds(0.5);
        // Pumps about half a second of wall-clock time. Pump's result is not checked, so this is
        // only a wait.
        ZoneListener.Pump(() => DateTime.UtcNow > read);
        // MenuGridButton can give null, which the next line rejects with a clear failure.
        GameObject button = ZoneListener.MenuGridButton("ThemeActivityBtn");
        Assert.NotNull(button);
        UICamera.SimulateClick(button);
        AutumnFestivityPanel page = null;
        // Waits for the second item list's first entry, so the page's content is built before it
        // is returned.
        Assert.True(ZoneListener.Pump(() => (page = UIManager.instance.GetPanelComp<AutumnFestivityPanel>(UIPath.AutumnFestivityPanel, false)) != null && page.m_Items2.GetItem(0) != null));
        EngineLoop.Run(0.2f);
        return page;
    }

    /// <summary>
    /// The theme's first tier shows "Long hair" without its sign, and the second list's button is
    /// grey. The carnival's day-1 gift then puts item 2001 in the bag. On reopening, the sign
    /// shows, and taking the tier succeeds with "Exp card" as the first prize.
    /// </summary>
    [Fact]
    public void TheThemeActivitysTierIsTakenOnceTheRoleHoldsItsItem()
    {
        Assert.True(server.EnterWorldMap("themer"));
        AutumnFestivityPanel page = OpenTheme();
        Assert.Equal("Long hair", page.m_Items1.GetItem(0).Name.text);
        Assert.False(page.m_Items1.GetItem(0).Sign.activeSelf);
        // UIGrayWidget.Get reads the grey state of the tier button while the item is missing.
        Assert.True(UIGrayWidget.Get(page.m_Items2.GetItem(0).Btn).Gray);
        UICamera.SimulateClick(page.m_CloseBtn);

        // The carnival's first-day gift holds the theme's item; the bag opened from the world map fetches it.
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").CarnivalBtn.gameObject);
        ActiveHappy7DayPanel carnival = null;
        Assert.True(ZoneListener.Pump(() => (carnival = UIManager.instance.GetPanelComp<ActiveHappy7DayPanel>(UIPath.ActiveHappy7DayPanel, false)) != null && carnival.m_Grid.transform.childCount == 1));
        UICamera.SimulateClick(carnival.m_Grid.transform.GetChild(0).Find("receive").gameObject);
        RewardGiftView gift = null;
        Assert.True(ZoneListener.Pump(() => (gift = UIManager.instance.GetPanelComp<RewardGiftView>(UIPath.RewardGiftView, false)) != null));
        // Clicking the gift view's background sprite closes it.
        UICamera.SimulateClick(gift.transform.Find("root/bg/Sprite").gameObject);
        UICamera.SimulateClick(carnival.m_CloseBtn);
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
        // Both conditions are needed: the item count in the bag is 1, and the gift view has
        // closed.
        Assert.True(ZoneListener.Pump(() => ItemProxy.instance.GetItemCountByItemID(2001, 0) == 1 && !UIManager.instance.IsPanelActive(UIPath.RewardGiftView)));

        // Reopening the page makes it read the role's items again.
        page = OpenTheme();
        Assert.True(page.m_Items1.GetItem(0).Sign.activeSelf);
        UICamera.SimulateClick(page.m_Items2.GetItem(0).Btn);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView)));
        Assert.Equal(0, server.Frame<ACSReceiveDreamAutumnRewardResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RECEIVEDREAMAUTUMNREWARD).nErrorCode);
        gift = UIManager.instance.GetPanelComp<RewardGiftView>(UIPath.RewardGiftView, false);
        // The gift view is fetched again to read the prize name from its first grid entry.
        Assert.Equal("Exp card", gift.transform.Find("root/Scroll View/Grid/0/name").GetComponent<UILabel>().text);
    }
    /// <summary>
    /// The wheel must show one free spin, and the gift's first name must equal the item sheet's
    /// name for the server's first item. A second spin must show the MessagePanel text from the
    /// string table's RanfGiftBuy_1 entry.
    /// </summary>
    [Fact]
    public void TheGiftWheelsFreeSpinShowsThePrizeTheServerPickedAndASecondIsRefused()
    {
        Assert.True(server.EnterWorldMap("hilda"));
        // The gift wheel is open (a special activity), so its menu button shows.
        GameObject button = ZoneListener.MenuGridButton("CustomActivity3Btn");
        Assert.NotNull(button);
        UICamera.SimulateClick(button);
        RandGift wheel = null;
        Assert.True(ZoneListener.Pump(() => (wheel = UIManager.instance.GetPanelComp<RandGift>(UIPath.RandGift_prefabName, false)) != null && wheel.m_FreeTimes.text == "1"));
        UICamera.SimulateClick(wheel.m_SpinBtn);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView)));
        ACSSpecialActionResp spun = server.Frame<ACSSpecialActionResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_SPECIALACTION);
        RewardGiftView gift = UIManager.instance.GetPanelComp<RewardGiftView>(UIPath.RewardGiftView, false);
        Assert.Equal(ItemReader.instance.GetItem((uint)spun.itemList[0].nItemID).Name, gift.transform.Find("root/Scroll View/Grid/0/name").GetComponent<UILabel>().text);
        // The free spin is used: another is refused by the wheel before any request.
        UICamera.SimulateClick(gift.transform.Find("root/bg/Sprite").gameObject);
        UICamera.SimulateClick(wheel.m_SpinBtn);
        MessagePanel message = null;
        Assert.True(ZoneListener.Pump(() => (message = UIManager.instance.GetPanelComp<MessagePanel>(UIPath.MessagePanel, false)) != null));
        // Gives the message panel 0.5 seconds before its label is read.
        EngineLoop.Run(0.5f);
        Assert.Equal(Singleton<StringTableReader>.instance.GetItem("RanfGiftBuy_1"), message.MessageLabel.text);
    }

    /// <summary>
    /// An entrant signs up while the contest list counts "0" entrants. After 90 seconds of engine
    /// time, reopening shows "1" entrant and the voting tab. A confirmed vote takes the entrant's
    /// likes from "0" to "1", and the request carries PlayerVote.
    /// </summary>
    [Fact]
    public void AContestEntrantSignsUpFromTheFateScreenAndIsVotedForOnceVotingOpens()
    {
        Assert.True(server.EnterWorldMap("stella"));
        // The fate screen, its guide followed to its end (a new role's first look).
        TaskTests.FollowFateGuide();
        // The fate screen's start button lists the contests; the contest's window opens in its sign-up.
        LobbyTests.Click(UIManager.instance.GetExistPanel(UIPath.FatePanel), "root/gameStartBtn");
        CelebrityMngPanel contest = OpenContest("0");
        // VoteAnswered is part of each wait so that no click lands while a contest request is
        // still outstanding.
        Assert.True(ZoneListener.Pump(() => contest.m_CelebrityMyInfoPanel.m_SignBtn.activeSelf && !contest.tab_CelebrityRedPanel.activeSelf && VoteAnswered()));
        UICamera.SimulateClick(contest.m_CelebrityMyInfoPanel.m_SignBtn);
        Assert.True(ZoneListener.Pump(() => contest.m_CelebrityMyInfoPanel.m_Signed.activeSelf && !contest.m_CelebrityMyInfoPanel.m_SignBtn.activeSelf));
        // Voting opens once the sign-up's minute is over: the window, opened again, pages its entrants.
        EngineLoop.Run(90f);
        // The window is closed and then opened again through OpenContest, which waits for the list
        // panel.
        UICamera.SimulateClick(contest.m_Close);
        contest = OpenContest("1");
        Assert.True(ZoneListener.Pump(() => contest.tab_CelebrityRedPanel.activeSelf && VoteAnswered()));
        UICamera.SimulateClick(contest.tab_CelebrityRedPanel);
        // The page's one entrant (a lookup by name would make a row on the blank grid).
        Transform grid = contest.m_CelebrityRedPanel.m_Grid.transform;
        Assert.True(ZoneListener.Pump(() => grid.childCount == 1 && VoteAnswered()));
        Transform row = grid.GetChild(0);
        Assert.Equal("0", row.Find("likes").GetComponent<UILabel>().text);
        UICamera.SimulateClick(row.Find("vote").gameObject);
        ShareCelebrity confirm = null;
        Assert.True(ZoneListener.Pump(() => (confirm = UIManager.instance.GetPanelComp<ShareCelebrity>(UIPath.shareCelebrity, false)) != null));
        UICamera.SimulateClick(confirm.m_OK);
        // The first child is read again on each pump, rather than the earlier row, so a row
        // rebuilt after the vote is seen.
        Assert.True(ZoneListener.Pump(() => grid.childCount == 1 && (row = grid.GetChild(0)).Find("likes").GetComponent<UILabel>().text == "1"));
        Assert.Equal(VoteActOpt.enmVoteActOpt_PlayerVote, server.Frame<ACSVoteStarsReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_VOTESTARS).opt);
    }

    /// <summary>No contest request waits for its answer (the client refuses another one until then).</summary>
    static bool VoteAnswered()
    {
        // WaittingForReq is asked about the vote request id. The method is true when none is
        // pending.
        return !NetworkManager.instance.WaittingForReq((int)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_VOTESTARS);
    }

    /// <summary>The contest list's one row (its entrants counted) clicked: the contest's window.</summary>
    static CelebrityMngPanel OpenContest(string entrants)
    {
        CelebrityPanel list = null;
        // The list must hold exactly one row before it is read.
        Assert.True(ZoneListener.Pump(() => (list = UIManager.instance.GetPanelComp<CelebrityPanel>(UIPath.CelebrityPanel, false)) != null && list.m_Grid.transform.childCount == 1));
        Transform row = list.m_Grid.transform.GetChild(0);
        Assert.Equal(entrants, row.Find("count").GetComponent<UILabel>().text);
        UICamera.SimulateClick(row.gameObject);
        CelebrityMngPanel contest = null;
        Assert.True(ZoneListener.Pump(() => (contest = UIManager.instance.GetPanelComp<CelebrityMngPanel>(UIPath.CelebrityActPanel, false)) != null));
        return contest;
    }

    /// <summary>The anchor's quiz as the activity server pushes it: a player eligible from its first question to its end is a winner.</summary>
    [Fact]
    public void AQuizPlayerStillEligibleAtTheEndIsShownBeforeTheWinnersTheServerSent()
    {
        Assert.True(server.EnterWorldMap("quizwinner"));
        // The question notice is pushed first, and the end notice depends on it.
        server.Push((ushort)MSGID_ACTSERVER.MSGID_ACTC_NOTI_PUZZLE, new ACTPuzzleNoti { state = PuzzleState.PuzzleState_Question, stPuzzle = new PuzzleInfo { nID = 1, szTitle = "First question" } });
        // arrWinner = { 4242 } is a collection initializer. It adds to the list the notice object
        // already holds rather than assigning a new one.
        server.Push((ushort)MSGID_ACTSERVER.MSGID_ACTC_NOTI_PUZZLE, new ACTPuzzleNoti { state = PuzzleState.PuzzleState_End, arrWinner = { 4242 }, nWinnerCnt = 2 });
        AnchorQuestionVO quiz = null;
        // Waits for the current question to reach the end state before its winner list is read.
        Assert.True(ZoneListener.Pump(() => (quiz = AnchorProxy.instance.CurQuestionVO) != null && quiz.state == PuzzleState.PuzzleState_End));
        Assert.Equal(new long[] { RoleManager.instance.RoleId, 4242 }, quiz.arrWinner);
    }
}
