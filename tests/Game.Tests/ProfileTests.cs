using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The player's own profile card, from the world map's menu bar; another player's card, from his simple card;
/// the world map's photo button.
/// </summary>
public class ProfileTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void MyInfoButtonOpensTheCardWithTheRoleFromLogin()
    {
        Assert.True(server.EnterWorldMap("dancer"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").MyInfoBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<MyRoleInfoPanel>(UIPath.MyRoleInfoPanel) != null));
        BaseRoleInfoPanel info = UIManager.instance.GetExistPanel(UIPath.MyRoleInfoPanel).GetComponentInChildren<BaseRoleInfoPanel>(true);
        // The card shows the role that login made: its name, id, level and city (the address sheet's, none for a new role).
        Assert.True(ZoneListener.Pump(() => info.m_Name.text == "dancer"));
        Assert.Equal(RoleManager.instance.myPlayerData.publicInfo.RoleIdString, info.m_Id.text);
        Assert.Equal(RoleManager.instance.myPlayerData.publicInfo.LevelString, info.m_Level.text);
        Assert.Equal(RoleManager.instance.myPlayerData.publicInfo.CityName, info.m_City.text);
    }

    [Fact]
    public void ProfileActionOfAnotherPlayersSimpleCardOpensHisFullCard()
    {
        GameServer.Session other = ZoneListener.OtherPlayer("viewed", new List<byte[]>());
        try
        {
            Assert.True(server.EnterWorldMap("viewer"));
            UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").FriendBtn.gameObject);
            FriendPanel friends = null;
            Assert.True(ZoneListener.Pump(() => (friends = UIManager.instance.GetPanelComp<FriendPanel>(UIPath.FriendPanel, false)) != null));
            EngineLoop.Run(0.5f);
            FriendTests.ClickAction(FriendTests.SearchAndOpenCard(friends, "viewed"), "Profile");
            RoleInfoPanel card = null;
            Assert.True(ZoneListener.Pump(() => (card = UIManager.instance.GetPanelComp<RoleInfoPanel>(UIPath.RoleInfoPanel, false)) != null));
            BaseRoleInfoPanel info = card.GetComponentInChildren<BaseRoleInfoPanel>(true);
            // The card shows the other role, as the server keeps it, and offers no birthday change.
            Assert.True(ZoneListener.Pump(() => info.m_Name.text == "viewed"));
            Assert.Equal(other.RoleId.ToString(), info.m_Id.text);
            Assert.False(info.m_ChangeBirthdayBtn.activeSelf);
        }
        finally
        {
            other.Leave();
        }
    }

    [Fact]
    public void BirthdayChosenOnTheCardIsSentAndShown()
    {
        Assert.True(server.EnterWorldMap("born"));
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").MyInfoBtn.gameObject);
        BaseRoleInfoPanel info = null;
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.MyRoleInfoPanel) != null && (info = UIManager.instance.GetExistPanel(UIPath.MyRoleInfoPanel).GetComponentInChildren<BaseRoleInfoPanel>(true)) != null));
        Assert.Equal("", info.m_Birthday.text);
        UICamera.SimulateClick(info.m_ChangeBirthdayBtn);
        SelectDatePanel picker = null;
        Assert.True(ZoneListener.Pump(() => (picker = UIManager.instance.GetPanelComp<SelectDatePanel>(UIPath.SelectDatePanel, false)) != null));
        // A day that no calendar has is not taken.
        picker.Year.value = "1995";
        picker.Month.value = "2";
        picker.Day.value = "30";
        UICamera.SimulateClick(picker.OKBtn);
        EngineLoop.Run(0.5f);
        Assert.Null(server.Frame<PDBUpdateRolePersonReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEROLEPERSON));
        picker.Month.value = "6";
        picker.Day.value = "15";
        UICamera.SimulateClick(picker.OKBtn);
        Assert.True(ZoneListener.Pump(() => info.m_Birthday.text == "1995-06-15"));
        Assert.Equal(new DateTime(1995, 6, 15).DateTimeToUnixTimestamp(), server.Frame<PDBUpdateRolePersonReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_UPDATEROLEPERSON).nBirthday);
        Assert.Equal(DateTimeUtils.ToConstellation(new DateTime(1995, 6, 15)), info.m_Constellation.text);
    }

    [Fact]
    public void PhotoButtonCapturesTheScreenSavesItAndShowsTheShareView()
    {
        Assert.True(server.EnterWorldMap("snapper"));
        TakeScreenShot.clearCache();
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").TakePhotoBtn.gameObject);
        ShareScreenshotPanel share = null;
        Assert.True(ZoneListener.Pump(() => (share = UIManager.instance.GetPanelComp<ShareScreenshotPanel>(UIPath.ShareScreenshotPanel, false)) != null && share.Screenshot.mainTexture != null));
        // The picture is the screen's size, and it is saved as a file of the screenshot folder.
        Texture2D shot = (Texture2D)share.Screenshot.mainTexture;
        Assert.Equal(Screen.width, shot.width);
        Assert.Equal(Screen.height, shot.height);
        Assert.Single(Directory.GetFiles(TakeScreenShot.GetDirectory()));
        UICamera.SimulateClick(share.WXBtn);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanel(UIPath.ShareScreenshotPanel) == null));
    }

    [Fact]
    public void LeaderboardOpensFromTheTakenMainTaskAndRanksTheRolesOfThisRun()
    {
        // The first main task's place (its sheet's gu 21) is the leaderboards: once its prize is taken, its button goes there.
        Assert.True(server.EnterWorldMap("boarder"));
        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").TaskBtn.gameObject);
        DailyActivePanel tasks = null;
        Assert.True(ZoneListener.Pump(() => (tasks = UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel)) != null));
        DailyActiveItem row = null;
        Assert.True(ZoneListener.Pump(() => (row = TaskTests.MainTaskRow(tasks, "Your tasks")) != null));
        GameObject go = row.transform.Find("getBtn").gameObject;
        UICamera.SimulateClick(go);
        Assert.True(ZoneListener.Pump(() => MissionProxy.instance.GetMainTaskState(20100001) == (int)TaskState.TASK_STATE_DONE));
        // The claim re-sorts the tab (the level it brings completes the arena's task too): the task's row is found again.
        Assert.True(ZoneListener.Pump(() => (row = TaskTests.MainTaskRow(tasks, "Your tasks")) != null));
        UICamera.SimulateClick(row.transform.Find("getBtn").gameObject);
        RankPanel rank = null;
        Assert.True(ZoneListener.Pump(() => (rank = UIManager.instance.GetPanelComp<RankPanel>(UIPath.RankPanel)) != null));
        // The level rank's first page: the roles of the run (10 a page), placed 1, 2, ... in the rows; my level under them
        // (2: the task's prize held the experience of level 1).
        Func<List<string>> names = () => new List<string>(Array.ConvertAll(rank.m_Grid.GetComponentsInChildren<RankPanelItem>(), r => r.transform.Find("RoleName").GetComponent<UILabel>().text));
        RASGetRankResp page = null;
        // (A row's name comes with the role's info, which the client asks for.)
        Assert.True(ZoneListener.Pump(() => (page = server.Frame<RASGetRankResp>((ushort)MSGID_RANKSERVER.MSGID_RASC_RESP_GETRANK)) != null && names().SequenceEqual(page.rankInfoList.ConvertAll(u => u.roleInfo.name)) && rank.m_MyValue.text == "2"));
        Assert.InRange(page.rankInfoList.Count, 1, 10);
        Assert.Equal(Enumerable.Range(1, page.rankInfoList.Count), page.rankInfoList.ConvertAll(u => u.currRank));
        Assert.Equal("Level", rank.m_Title.text);
        // The friends tab ranks my friends and me: no friends, so only me.
        UICamera.SimulateClick(rank.m_Tabs.transform.Find("tab_3").gameObject);
        Assert.True(ZoneListener.Pump(() => string.Join(",", names()) == "boarder"));
        Assert.Equal(RoleManager.instance.RoleId, server.Frame<PDBGetRoleRankInfoReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLERANKINFO).arrRoleID[0]);

        // The guild rank of all zones: the first page of the guilds of the run by their members (another player's new
        // one at least; the suite's earlier tests make more than a page), each with its zone.
        GameServer.Session crew = ZoneListener.OtherPlayer("boardcrew", new List<byte[]>());
        ZoneListener.Send(crew, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD, new RLSCreateGuildReq { guildName = "Boards", decalaration = "Up we go" });
        UICamera.SimulateClick(rank.m_Menu.transform.Find("menu_4").gameObject);
        UICamera.SimulateClick(rank.m_Tabs.transform.Find("tab_2").gameObject);
        Func<string, List<string>> guildRows = label => new List<string>(Array.ConvertAll(rank.m_Grid.GetComponentsInChildren<RankPanelGuildItem>(), r => r.transform.Find(label).GetComponent<UILabel>().text));
        RASGetAllRankResp guilds = null;
        Assert.True(ZoneListener.Pump(() => (guilds = server.Frame<RASGetAllRankResp>((ushort)MSGID_RANKSERVER.MSGID_RASC_RESP_GETALLRANK)) != null && guilds.rankType == RankType.RANK_TYPE_GUILD
            && guildRows("RoleName").Count > 0 && guildRows("RoleName").SequenceEqual(guilds.rankInfoList.ConvertAll(u => u.ohterInfo.name))));
        Assert.Equal("Guilds", rank.m_Title.text);
        Assert.All(guildRows("Zone"), zone => Assert.Equal(ZoneManager.instance.GetZone(ZoneListener.ZoneId).showName, zone));

        // The couple rank: the couples of the run, the first made first (the suite's earlier tests make a few), a row the
        // confesser over the confessee; the crew's accepted confession makes one.
        GameServer.Session mate = ZoneListener.OtherPlayer("boardmate", new List<byte[]>());
        ZoneListener.Send(crew, (ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY, new PDBBuyReq { nRoleID = crew.RoleId, arrGoodsInfo = { new ItemExtra { nItemID = 200, nQuantity = 1 } } });
        ZoneListener.Send(crew, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CONFESS, new RLSConfessReq { confesseeID = mate.RoleId, confessIDCard = 200, msg = "Top couple?" });
        ZoneListener.Send(mate, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ANSWERCONFESS, new RLSAnswerConfessReq { confesseeID = mate.RoleId, confesserID = crew.RoleId, confessResult = AnswerResultType.AnswerAccept });
        UICamera.SimulateClick(rank.m_Menu.transform.Find("menu_6").gameObject);
        Func<List<string>> couples = () => new List<string>(Array.ConvertAll(rank.m_Grid.GetComponentsInChildren<RankPanelLoveItem>(), r => r.upName.text + "+" + r.downName.text));
        RASGetAllRankResp love = null;
        Assert.True(ZoneListener.Pump(() => (love = server.Frame<RASGetAllRankResp>((ushort)MSGID_RANKSERVER.MSGID_RASC_RESP_GETALLRANK)) != null && love.rankType == RankType.RANK_TYPE_LOVE
            && couples().SequenceEqual(love.rankInfoList.ConvertAll(u => u.roleInfo.name + "+" + u.ohterInfo.name))));
        Assert.Contains("boardcrew+boardmate", couples());
    }
}
