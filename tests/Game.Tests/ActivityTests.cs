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
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void ActivityButtonOpensTheGiftPageAndAClaimShowsTheReward()
    {
        Assert.True(server.EnterWorldMap("gifted"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").ActivityBtn.gameObject);
        ActGiftPanel page = null;
        Assert.True(ZoneListener.Pump(() => (page = UIManager.instance.GetPanelComp<ActGiftPanel>(UIPath.ActGiftPanelActive, false)) != null && page.m_Grid.transform.childCount == 2));
        Assert.Equal("Login gift", page.m_MainTitle.text);
        Transform first = page.m_Grid.transform.GetChild(0);
        Assert.Equal("Log in on 1 day", first.Find("desc").GetComponent<UILabel>().text);
        Assert.Equal("1/1", first.Find("pro").GetComponent<UILabel>().text);
        Assert.False(page.m_Grid.transform.GetChild(1).Find("receive").GetComponent<UIButton>().isEnabled);

        UICamera.SimulateClick(first.Find("receive").gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView)));
        Assert.Equal(201, server.Frame<ACSGetPrizeReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETPRIZE).nID);
        Assert.Contains(server.Frame<ACSGetPrizeResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETPRIZE).arrPrizeList, p => p.nItemID == 2001);
    }

    /// <summary>Opens the lucky draw from the world map's Raffle button.</summary>
    private LuckyDrawMng OpenLuckyDraw(string account)
    {
        Assert.True(server.EnterWorldMap(account));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").RaffleBtn.gameObject);
        LuckyActivityPanel window = null;
        Assert.True(ZoneListener.Pump(() => (window = UIManager.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel, false)) != null));
        EngineLoop.Run(0.2f);
        return window.GetLuckyDrawMng();
    }

    [Fact]
    public void ACoinDrawShowsThePrizeTheServerPicked()
    {
        LuckyDrawMng draw = OpenLuckyDraw("lucky");
        Assert.Equal("1", draw.free_coin.text);
        UICamera.SimulateClick(draw.btn_coin_1);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardView_prefabName)));
        Assert.Equal(SpecialActType.enmSpecialActType_CoinRaffle_1, server.Frame<ACSSpecialActionReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SPECIALACTION).nActType);
        int prize = server.Frame<ACSSpecialActionResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_SPECIALACTION).stSpecialActInfo.itemsToGet[0].nItemID;
        RewardView view = UIManager.instance.GetPanelComp<RewardView>(UIPath.RewardView_prefabName, false);
        Assert.Equal(ItemReader.instance.GetItem((uint)prize).Name, view.transform.Find("panel/Scroll View/Grid/0/name").GetComponent<UILabel>().text);
    }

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
        int today = DateTime.UtcNow.Day - 1;
        SignInPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<SignInPanel>(UIPath.SignInPanel, false)) != null && panel.GetSignItem(today) != null));
        SignInPanel.SignItem slot = panel.GetSignItem(today);
        Assert.False(slot.mask.gameObject.activeSelf);

        UICamera.SimulateClick(slot.icon.gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView) && panel.GetSignItem(today).mask.gameObject.activeSelf));
        Assert.Equal((uint)today + 1, server.Frame<ACSSignReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SIGN).nDay);
    }

    [Fact]
    public void CarnivalOpensOnTheLoginDayAndItsGiftIsClaimed()
    {
        Assert.True(server.EnterWorldMap("carnival"));
        GameObject button = server.MenuBar("UI/Btns1/panel").CarnivalBtn.gameObject;
        UICamera.SimulateClick(button);
        ActiveHappy7DayPanel page = null;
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

    [Fact]
    public void LoginDayGiftIsTakenFromItsMenuButton()
    {
        Assert.True(server.EnterWorldMap("loginday"));
        // The menu button shows once the server has listed the login-day gift among the special activities.
        UICamera.SimulateClick(ZoneListener.MenuGridButton("CumulativeLoginBtn"));
        ActivityCumulativeLoginPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<ActivityCumulativeLoginPanel>(UIPath.ActivityCumulativeLogin, false)) != null));
        UISprite today = panel.m_Days.transform.Find("0/state").GetComponent<UISprite>();
        Assert.True(ZoneListener.Pump(() => today.spriteName == ActivityState.ActivityState_Weikai.ToString()));
        Assert.Equal(ActivityState.ACTS_WAITING.ToString(), panel.m_Days.transform.Find("1/state").GetComponent<UISprite>().spriteName);

        UICamera.SimulateClick(panel.transform.Find("GetBtn").gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView) && today.spriteName == ActivityState.enmActivityState_Received.ToString()));
        Assert.Equal(0, server.Frame<ACSSpecialActionReq>((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SPECIALACTION).createRoleDays);
        Assert.False(panel.transform.Find("GetBtn").GetComponent<UIButton>().isEnabled);
    }

    [Fact]
    public void AFriendsInviteCodeIsBoundFromTheInvitePage()
    {
        var heard = new System.Collections.Generic.List<byte[]>();
        GameServer.Session inviter = ZoneListener.OtherPlayer("codegiver", heard);
        ZoneListener.Send(inviter, (ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GENERATEINVITECODE, new ACSGenerateInviteCodeReq());
        string code = ZoneListener.Frame<ACSGenerateInviteCodeResp>(heard, (ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GENERATEINVITECODE).szInviteCode;

        Assert.True(server.EnterWorldMap("codetaker"));
        // The invite activity's menu button opens its page with the player's own code.
        GameObject button = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/Btns1/panel/box/boxPanel/grid/InviteCodeBtn").gameObject;
        Assert.True(ZoneListener.Pump(() => button.activeSelf));
        UICamera.SimulateClick(button);
        InvGiftPanel page = null;
        Assert.True(ZoneListener.Pump(() => (page = UIManager.instance.GetPanelComp<InvGiftPanel>(UIPath.InvGiftPanel, false)) != null && page.m_Grid.transform.childCount == 2));
        Assert.Equal(server.Frame<ACSGenerateInviteCodeResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GENERATEINVITECODE).szInviteCode, page.m_InvCode.text);

        UICamera.SimulateClick(page.m_BindBtn);
        BindKey bind = null;
        Assert.True(ZoneListener.Pump(() => (bind = UIManager.instance.GetPanelComp<BindKey>(UIPath.BindKey, false)) != null));
        bind.m_Input.value = code;
        UICamera.SimulateClick(bind.m_OK);
        MessageBoxPanel box = null;
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
        UICamera.SimulateClick(box.transform.Find("OKBtn").gameObject);
        ushort bound = (ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_BINDINVITECODE;
        Assert.True(ZoneListener.Pump(() => server.Frame<ACSBindInviteCodeResp>(bound) != null));
        Assert.Equal(0, server.Frame<ACSBindInviteCodeResp>(bound).nErrorCode);

        // The inviter's list now holds the player.
        ZoneListener.Send(inviter, (ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETMYINVITELIST, new ACSGetMyInviteListReq());
        ACSGetMyInviteListResp list = ZoneListener.Frame<ACSGetMyInviteListResp>(heard, (ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETMYINVITELIST);
        Assert.Equal("codetaker", Assert.Single(list.arrRoleInfoList).szRoleName);
    }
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
        Assert.True(ZoneListener.Pump(() => server.Frame<ACSGetRafflePrizeResp>(taken) != null && wheel.m_Log.text != string.Empty));
        int slot = server.Frame<ACSRaffleOperateResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RAFFLEOPERATE).resultID;
        Assert.Equal(RaffleProxy.instance.GetRaffleInfo(RaffleType.RAFFLE_DAILY).arrPrize.Find(p => p.id == slot).arrItem[0].nItemID, server.Frame<ACSGetRafflePrizeResp>(taken).arrPrize[0].nItemID);
        // Today's draw is used: a second one is refused.
        UICamera.SimulateClick(wheel.m_DrawBtn);
        Assert.True(ZoneListener.Pump(() => server.Frame<ACSRaffleOperateResp>((ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RAFFLEOPERATE).nErrorCode != 0));
    }
    [Fact]
    public void AMoleStruckWithABoughtTicketTurnsUpThePrizeTheServerPicked()
    {
        OpenLuckyDraw("striker");
        // The whack-a-mole runs (the frame sheet lists it), so the lucky window has its tab.
        LuckyActivityPanel window = UIManager.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel, false);
        UICamera.SimulateClick(window.m_TabGrid.transform.Find("enmActSubType_RaffleMouse").gameObject);
        MouseHitForActivePanel page = window.m_MouseHitPanel;
        Assert.True(ZoneListener.Pump(() => page.gameObject.activeSelf && page.costNumLabel.text == "1"));
        Assert.Equal(9, server.Frame<ACTGetRaffleInfoResp>((ushort)MSGID_ACTSERVER.MSGID_ACTC_RESP_GETRAFFLEINFO).prizeList.Count);
        // Without a ticket a strike offers the ticket instead.
        GameObject hole = page.transform.Find("normalMouseGrids/m_4").gameObject;
        UICamera.SimulateClick(hole);
        ItemTipsPanel tips = null;
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
        Assert.Null(server.Frame<ACTRaffleReq>((ushort)MSGID_ACTSERVER.MSGID_CACT_REQ_RAFFLE));
        UICamera.SimulateClick(tips.m_BuyBtn);
        Assert.True(ZoneListener.Pump(() => page.itemNumLabel.text == "1"));
        EngineLoop.Run(1f);
        UICamera.SimulateClick(hole);
        ACTRaffleResp struck = null;
        Assert.True(ZoneListener.Pump(() => (struck = server.Frame<ACTRaffleResp>((ushort)MSGID_ACTSERVER.MSGID_ACTC_RESP_RAFFLE)) != null));
        Assert.Equal(5, struck.rafflePrize.id);
        // The mole is gone and the prize shows at its hole.
        Assert.True(ZoneListener.Pump(() => page.transform.Find("rewardsGrids/m_4").gameObject.activeSelf));
        Assert.False(hole.activeSelf);
    }
}
