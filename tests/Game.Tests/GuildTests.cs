/*
 * Drives the guild features end to end through the game's own UI: each test logs a player in
 * against a fresh ZoneListener, clicks NGUI widgets with UICamera.SimulateClick, and waits with
 * ZoneListener.Pump until the panels or GuildProxy reach the expected state. It then checks the
 * request the client sent by reading it back with server.Frame and the relation-server message id.
 * Other players are separate GameServer.Session objects from ZoneListener.OtherPlayer; they act
 * through ZoneListener.Send, and their answers are collected in a list of byte arrays that
 * ZoneListener.Frame reads back. The singletons UIManager.instance, GuildProxy.instance and
 * RoleManager.instance carry the client state between steps, so every check reads them after a
 * pump, not before. Helpers set up a guild in an earlier session, open the guild panel or its
 * pages, and find rows by label text.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The guild's jobs from the world map, through the menu bar, the guild panels and their proxies.
/// </summary>
public class GuildTests : IDisposable
{
    /// <summary>
    /// Each test gets its own listener, because xUnit builds a new instance of this class for every
    /// test and calls Dispose after it, so no frames or sessions carry over between tests.
    /// </summary>
    private readonly ZoneListener server = new ZoneListener();

    /// <summary>
    /// Called by xUnit once the test method ends, whether it passed or threw.
    /// </summary>
    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void CreateLeaveApplyToAGuildFoundByItsIdAndQuickJoinFromTheGuildPanel()
    {
        // Collects every frame the leader's session receives, so that MakeGuild and the apply-list
        // check below can read his answers back.
        var heard = new List<byte[]>();
        GameServer.Session leader = ZoneListener.OtherPlayer("moonlead", heard);
        // The other player's guild is made before this player logs in, so it already exists when
        // the join page and the id search need it.
        uint moon = MakeGuild(leader, heard, "Moon", "Slow waltz");
        try
        {
            // The founder account is in no guild, which is why the guild panel opened next shows
            // its join page with the create button.
            Assert.True(server.EnterWorldMap("founder"));
            // A player in no guild has no guild tasks to show after login.
            Assert.Null(UIManager.instance.GetExistPanel(UIPath.GuildTaskPanel));
            UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").GuildBtn.gameObject);
            // Panels open over later frames, so the test pumps until the panel component exists
            // rather than reading it right after the click.
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel) != null));
            GuildPanel guild = UIManager.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);

            UICamera.SimulateClick(guild.joinGuildPanel.m_Create);
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<CreateGuildPanel>(UIPath.CreateGuildPanel) != null));
            CreateGuildPanel create = UIManager.instance.GetPanelComp<CreateGuildPanel>(UIPath.CreateGuildPanel);
            create.m_NameInput.value = "Stars";
            create.m_Declaration.value = "Dance every night";
            UICamera.SimulateClick(create.m_OK);

            // The answer closes the create panel (its handler is joined to the answer's id).
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.CreateGuildPanel) == null));
            // Reads back the create request the client sent. The field name decalaration is the
            // request's own spelling.
            RLSCreateGuildReq req = server.Frame<RLSCreateGuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD);
            Assert.Equal("Stars", req.guildName);
            Assert.Equal("Dance every night", req.decalaration);
            // The guild panel turns to my guild: its member page with the guild the stand-in made.
            Assert.True(ZoneListener.Pump(() => guild.m_NameX.text == "Stars"));
            // One member out of thirty: only the founder himself.
            Assert.Equal("1/30", guild.m_Member.text);
            Assert.Equal("Dance every night", guild.m_Decl.text);
            // The m_Monster label shows the leader's name, which here is the logged-in player's
            // own role name.
            Assert.Equal(RoleManager.instance.RoleName, guild.m_Monster.text);

            // Leaving has to both clear GuildProxy.instance.myGuildInfo and bring back the join
            // page before the exit request is checked.
            UICamera.SimulateClick(guild.memberList.m_Leave);
            Assert.True(ZoneListener.Pump(() => GuildProxy.instance.myGuildInfo == null && guild.joinGuildPanel.gameObject.activeInHierarchy));
            Assert.Equal(RoleManager.instance.RoleId, server.Frame<RLSExitGuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_EXITGUILD).roleID);

            // The search box opens the number board, whose keys type a guild's id; the found guild is applied to.
            float listed = Time.time;
            // Pump's result is ignored here: the wait is only for more than a second of game time
            // to pass, not for any state.
            ZoneListener.Pump(() => Time.time > listed + 1f);
            UICamera.SimulateClick(guild.joinGuildPanel.m_Input.gameObject);
            // Clicking the input opened the number board, so it is read without pumping.
            NumberBoardPanel board = UIManager.instance.GetPanelComp<NumberBoardPanel>(UIPath.NumberBoardPanel);
            // Types the guild id one decimal digit at a time; each key is a child of m_Keys named
            // by its digit. For an id of 12, keys "1" and then "2" are clicked.
            foreach (char digit in moon.ToString())
            {
                UICamera.SimulateClick(board.m_Keys.transform.Find(digit.ToString()).gameObject);
            }
            UICamera.SimulateClick(board.m_OK);
            // After OK the board has written the typed digits back into the join page's input.
            Assert.Equal(moon.ToString(), guild.joinGuildPanel.m_Input.text);
            UICamera.SimulateClick(guild.joinGuildPanel.m_Search);
            float searched = Time.time;
            // Again lets a second of game time pass after the search before the join button is
            // used.
            ZoneListener.Pump(() => Time.time > searched + 1f);
            UICamera.SimulateClick(guild.joinGuildPanel.m_Join);
            RLSJoinGuildReq apply = null;
            // The request is assigned inside the predicate, so the frame that ended the wait is
            // the one checked below.
            Assert.True(ZoneListener.Pump(() => (apply = server.Frame<RLSJoinGuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD)) != null));
            // A join from a searched guild is sent as an application (Join_ByAssign) for that
            // guild's id.
            Assert.Equal(JoinType.Join_ByAssign, apply.joinType);
            Assert.Equal(moon, apply.guildID);
            // The leader's own session asks for his guild's applications; the first entry being
            // the founder shows the application reached the guild.
            ZoneListener.Send(leader, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETAPPLYLIST, new RLSGetApplyListReq { guildID = moon, roleID = leader.RoleId });
            Assert.Equal("founder", ZoneListener.Frame<RLSGetApplyListResp>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETAPPLYLIST).roleGenInfo[0].stRolePublicInfo.szRoleName);

            // Quick join: the stand-in takes the player into the first guild with room.
            UICamera.SimulateClick(guild.joinGuildPanel.m_AutoJoin);

            // Quick join is done when the player has guild info again and the header shows that
            // guild's name.
            Assert.True(ZoneListener.Pump(() => GuildProxy.instance.myGuildInfo != null && guild.m_NameX.text == GuildProxy.instance.myGuildInfo.guildName));
            // The earlier join request from the same id was Join_ByAssign, so this assert holding
            // means Frame returns the newest frame of that id.
            Assert.Equal(JoinType.Join_Auto, server.Frame<RLSJoinGuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD).joinType);
        }
        finally
        {
            // The other session is ended in finally so it goes away even when an assert above
            // throws.
            leader.Leave();
        }
    }

    /// <summary>The leader made his guild in an earlier session; he logs in to it and opens the guild panel from the menu bar.</summary>
    private GuildPanel LeaderOpensHisGuild(string account, string guildName, string declaration)
    {
        // Nothing this session hears is read, so it gets a throwaway list.
        GameServer.Session before = ZoneListener.OtherPlayer(account, new List<byte[]>());
        // The guild is made and the session left before the same account logs in here, so the
        // login finds the account already in its guild.
        ZoneListener.Send(before, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD, new RLSCreateGuildReq { guildName = guildName, decalaration = declaration });
        before.Leave();
        // Logs in as that same account on the listener's zone.
        RoleManager.instance.Login(account, string.Empty, (int)ZoneListener.ZoneId);
        // Login is done only when the world map is the current state and no state change is still
        // pending.
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        EngineLoop.Run(0.5f);
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").GuildBtn.gameObject);
        GuildPanel guild = null;
        // Waits until the panel both exists and shows this guild's name and declaration, which
        // proves the guild info has arrived.
        Assert.True(ZoneListener.Pump(() => (guild = UIManager.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel)) != null && guild.m_NameX.text == guildName && guild.m_Decl.text == declaration));
        return guild;
    }

    [Fact]
    public void TheLeaderEditsTheDeclarationFromTheGuildInfo()
    {
        // The guild's declaration starts as "Old words", which the edit panel must show before it
        // is changed.
        GuildPanel guild = LeaderOpensHisGuild("tideslead", "Tides", "Old words");
        // A guild member's login shows his guild tasks (as the login's data load does).
        Assert.NotNull(UIManager.instance.GetExistPanel(UIPath.GuildTaskPanel));

        UICamera.SimulateClick(guild.m_EditDecl);
        GuildDeclarationPanel edit = null;
        // The edit panel is ready only once its input is prefilled with the current declaration.
        Assert.True(ZoneListener.Pump(() => (edit = UIManager.instance.GetPanelComp<GuildDeclarationPanel>(UIPath.GuildDeclarationPanel)) != null && edit.m_Declaration.value == "Old words"));
        edit.m_Declaration.value = "Waltz on Fridays";
        UICamera.SimulateClick(edit.m_OK);
        // Saving updates the guild panel and closes the edit panel; both must happen before the
        // request is checked.
        Assert.True(ZoneListener.Pump(() => guild.m_Decl.text == "Waltz on Fridays" && UIManager.instance.GetExistPanel(UIPath.GuildDeclarationPanel) == null));
        Assert.Equal("Waltz on Fridays", server.Frame<RLSSetDeclarationReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETDECLARATION).declaration);
    }

    [Fact]
    public void TheMasterRenamesHisGuildFromTheManagePage()
    {
        GuildPanel guild = LeaderOpensHisGuild("namelead", "Names", "Call us");
        // Tabs sit under root/page_tab of the guild panel and are clicked by their object names.
        UICamera.SimulateClick(guild.transform.Find("root/page_tab/Manage").gameObject);
        GuildManagePage page = null;
        // The manage page is found among the panel root's children and must be active and show the
        // current name.
        Assert.True(ZoneListener.Pump(() => (page = guild.m_Rootx.GetComponentInChildren<GuildManagePage>()) != null && page.gameObject.activeInHierarchy && page.m_Nameval.text == "Names"));
        UICamera.SimulateClick(page.NameEdit);
        TextInputBoxPanel box = null;
        // The rename box is a shared text input panel; the test waits until its object is active.
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<TextInputBoxPanel>(UIPath.TextInputBoxPanel, false)) != null && box.gameObject.activeSelf));
        Assert.Equal("Rename the guild", box.Title.text);
        box.Input.value = "Renamed";
        UICamera.SimulateClick(box.OKBtn.gameObject);
        // A rename shows up both in the panel header and on the manage page.
        Assert.True(ZoneListener.Pump(() => guild.m_NameX.text == "Renamed" && page.m_Nameval.text == "Renamed"));
        Assert.Equal("Renamed", server.Frame<RLSSetGuildNameReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETGUILDNAME).szGuildName);
    }

    [Fact]
    public void TheMasterAsksToDisbandHisGuildAndKeepsIt()
    {
        GuildPanel guild = LeaderOpensHisGuild("endlead", "Ends", "Last dance");
        // The disband button's caption sits on its child named "value".
        UILabel label = guild.memberList.m_Disband.transform.Find("value").GetComponent<UILabel>();
        Assert.Equal("Disband", label.text);
        // Asked to disband, the guild waits a day: the button counts it down and keeps the guild when clicked.
        UICamera.SimulateClick(guild.memberList.m_Disband);
        // After the request the guild state is 1 and the caption turns into a countdown that
        // begins "Keep the guild (".
        Assert.True(ZoneListener.Pump(() => GuildProxy.instance.myGuildInfo.guildState == 1 && label.text.StartsWith("Keep the guild (")));
        // The first click sends nOperate 1.
        Assert.Equal(1, server.Frame<RLSDisbandGuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DISBANDGUILD).nOperate);
        // A second click while the guild waits keeps it: the state goes back to 0 and the caption
        // back to "Disband".
        UICamera.SimulateClick(guild.memberList.m_Disband);
        Assert.True(ZoneListener.Pump(() => GuildProxy.instance.myGuildInfo.guildState == 0 && label.text == "Disband"));
    }

    [Fact]
    public void AMemberSignsInToHisGuildOnceADayFromTheGuildInfo()
    {
        GuildPanel guild = LeaderOpensHisGuild("signlead", "Signs", "Every day");
        // The sign button starts ungrayed, meaning the member has not signed today.
        Assert.False(UIGrayWidget.Get(guild.m_Sign).Gray);
        UICamera.SimulateClick(guild.m_Sign);
        // Signing grays the button, and GuildProxy records the day's sign-in as 1.
        Assert.True(ZoneListener.Pump(() => UIGrayWidget.Get(guild.m_Sign).Gray));
        Assert.Equal(GuildActiveOpt.enmGuildActiveOpt_Sign, server.Frame<RLSGuildActiveReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GUILDACTIVE).opt);
        Assert.Equal(1, GuildProxy.instance.ifTodaySigned);
    }

    [Fact]
    public void AMemberWorshipsFromTheActivityTabAndTheEventsTabShowsIt()
    {
        GuildPanel guild = LeaderOpensHisGuild("worshiplead", "Worships", "Bow down");
        UICamera.SimulateClick(guild.transform.Find("root/page_tab/Activity").gameObject);
        GuildActivityPage[] shown = null;
        // Waits until exactly one activity page sits under the panel root.
        Assert.True(ZoneListener.Pump(() => (shown = guild.m_Rootx.GetComponentsInChildren<GuildActivityPage>()).Length == 1));
        UICamera.SimulateClick(shown[0].m_WorshipBtn);
        RLSGuildActiveReq worship = null;
        Assert.True(ZoneListener.Pump(() => (worship = server.Frame<RLSGuildActiveReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GUILDACTIVE)) != null));
        Assert.Equal(GuildActiveOpt.enmGuildActiveOpt_Worship, worship.opt);
        UICamera.SimulateClick(guild.transform.Find("root/page_tab/Member").gameObject);
        // The events tab lives on the member page's second tab bar, page_tab2.
        UICamera.SimulateClick(guild.memberPage.transform.Find("page_tab2/events").gameObject);
        // The worship shows up in the event list as the account name followed by "worshipped".
        Assert.True(ZoneListener.Pump(() => FindRow(guild.eventList.m_EventList.transform, "worshiplead worshipped") != null));
    }

    /// <summary>The leader opens his guild, and the panel's own tab bar its facility page, with the buildings of the guild sheet.</summary>
    private GuildFacilityPage LeaderOpensHisFacilities(string account, string guildName, string declaration)
    {
        // Opens the guild first, then switches to its facility tab.
        GuildPanel guild = LeaderOpensHisGuild(account, guildName, declaration);
        UICamera.SimulateClick(guild.transform.Find("root/page_tab/Facility").gameObject);
        GuildFacilityPage page = null;
        // The facility page counts as open when it is found under the root and is active.
        Assert.True(ZoneListener.Pump(() => (page = guild.m_Rootx.GetComponentInChildren<GuildFacilityPage>()) != null && page.gameObject.activeInHierarchy));
        return page;
    }

    [Fact]
    public void TheLeaderUpgradesABuildingFromTheFacilityTabAndSpeedsItUp()
    {
        GuildFacilityPage page = LeaderOpensHisFacilities("towerlead", "Towers", "Build high");
        // The building's caption is the "Label" child next to its icon.
        Assert.Equal("Star tower", page.StarTowerIcon.transform.parent.Find("Label").GetComponent<UILabel>().text);
        UICamera.SimulateClick(page.StarTower);
        EngineLoop.Run(1.5f);
        UICamera.SimulateClick(page.btn_Up);
        GuildLevelUp levelUp = null;
        // The level-up panel fills its description after it appears, so the wait also needs a
        // non-empty desc.
        Assert.True(ZoneListener.Pump(() => (levelUp = UIManager.instance.GetPanelComp<GuildLevelUp>(UIPath.GuildLevelUp)) != null && levelUp.desc.text != ""));
        // The tower starts at level 1.
        Assert.Equal("Star tower, level 1", levelUp.desc.text);
        UICamera.SimulateClick(levelUp.levelup);
        RLSUpdateGuildBuildReq up = null;
        Assert.True(ZoneListener.Pump(() => (up = server.Frame<RLSUpdateGuildBuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEGUILDBUILD)) != null));
        Assert.Equal(GuildBuildType.GBT_TOWER, up.nBuildType);
        // The guild's notice shows the building's level-up bar with the time left.
        Assert.True(ZoneListener.Pump(() => page.StarTowerTime.transform.parent.gameObject.activeSelf));
        // An hour-long upgrade read a moment after it began shows just under an hour left, so the
        // text starts with "59m".
        Assert.StartsWith("59m", page.StarTowerTime.transform.Find("value").GetComponent<UILabel>().text);

        // Its bar opens the speed-up; three hours' speed-up ends the hour's upgrade at once.
        UICamera.SimulateClick(page.StarTowerTime);
        GuildLevelSpeed speed = null;
        // The speed-up panel is ready once its ttl label has text.
        Assert.True(ZoneListener.Pump(() => (speed = UIManager.instance.GetPanelComp<GuildLevelSpeed>(UIPath.GuildLevelSpeed)) != null && speed.ttl.text != ""));
        UICamera.SimulateClick(speed.cb3);
        // The third choice costs 300, which is also the nMoney the request carries.
        Assert.Equal("300", speed.m_AccelerateConsumption.text);
        UICamera.SimulateClick(speed.Speed);
        // Speeding up ends the upgrade, so the tower goes from level 1 to level 2 in GuildProxy.
        Assert.True(ZoneListener.Pump(() => GuildProxy.instance.GetGuildUpInfo().Find(b => b.ID == GuildBuildType.GBT_TOWER).Level == 2));
        Assert.Equal(300, server.Frame<RLSSpeedUpGuildBuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SPEEDUPGUILDBUILD).nMoney);
        // The time bar hides on a later update, so the engine runs for a while before checking
        // that it is gone.
        EngineLoop.Run(2.5f);
        Assert.False(page.StarTowerTime.transform.parent.gameObject.activeSelf);
    }

    [Fact]
    public void TheFacilityPagesUpkeepTipShowsWhileTheMouseRestsOnIt()
    {
        GuildFacilityPage page = LeaderOpensHisFacilities("tiplead", "Tips", "Hover here");

        // NGUI asks for the tooltip once the mouse has rested on the upkeep for the tooltip delay; the tip lists each building's upkeep.
        UICamera.hoveredObject = page.tipExpend;
        // Half a second of hover is still too soon for the tooltip, so no tooltip panel exists
        // yet.
        EngineLoop.Run(0.5f);
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.ToolTipPanel));
        // After a second and a half in total the tooltip has been asked for and shown.
        EngineLoop.Run(1f);
        UIBaseTooltips tip = UIManager.instance.GetPanelComp<ToolTipPanel>(UIPath.ToolTipPanel).m_TextTips;
        Assert.True(tip.gameObject.activeInHierarchy);
        // Each building's entry is its name followed directly by its upkeep, one entry per line:
        // "Star tower" then "20 funds an hour".
        Assert.StartsWith("Star tower20 funds an hour\n", tip.m_Label.text);

        // Moving off hides it.
        UICamera.hoveredObject = null;
        // Clearing the hover hides the tip at once, with no engine run in between.
        Assert.False(tip.gameObject.activeSelf);
    }

    [Fact]
    public void TheLeaderPromotesAndExpelsAMemberFromTheMemberMenu()
    {
        // The leader made his guild and took the mate in, in an earlier session.
        var heard = new List<byte[]>();
        // The leader's session hears his own answers so MakeGuild can read the new guild's id.
        GameServer.Session before = ZoneListener.OtherPlayer("crewlead", heard);
        uint crew = MakeGuild(before, heard, "Crew", "Together");
        // The mate stays online for the whole test and is ended in finally.
        GameServer.Session mate = ZoneListener.OtherPlayer("crewmate", new List<byte[]>());
        // The leader takes the mate in directly, with no application, for the guild id MakeGuild
        // returned.
        ZoneListener.Send(before, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD, new RLSJoinGuildReq { roleID = mate.RoleId, joinType = JoinType.Directly, guildID = crew });
        before.Leave();
        try
        {
            RoleManager.instance.Login("crewlead", string.Empty, (int)ZoneListener.ZoneId);
            Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
            EngineLoop.Run(0.5f);
            UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").GuildBtn.gameObject);
            GuildPanel guild = null;
            // The panel is ready once the header counts both members.
            Assert.True(ZoneListener.Pump(() => (guild = UIManager.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel)) != null && guild.m_Member.text == "2/30"));
            // The master may disband his guild: the member list shows him its disband button.
            Assert.True(guild.memberList.m_Disband.activeSelf);
            // The member list's rows: the leader's own and the mate's.
            Transform rows = guild.memberList.m_MemberList.transform;
            Transform mateRow = null;
            // The mate's row is found by his role name in the member list.
            Assert.True(ZoneListener.Pump(() => (mateRow = FindRow(rows, "crewmate")) != null));

            MemberMenu menu = OpenMemberMenu(mateRow);
            // For a plain member the leader's menu offers these three choices, in this order.
            Assert.Equal(new[] { "Profile", "Promote", "Expel" }, MenuChoices(menu));
            UICamera.SimulateClick(FindRow(menu.m_InteractiveRoot.transform, "Promote").gameObject);
            RLSSetPostMemberReq post = null;
            Assert.True(ZoneListener.Pump(() => (post = server.Frame<RLSSetPostMemberReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETPOSTMEMBER)) != null));
            // The promotion names just the mate.
            Assert.Equal(new List<long> { mate.RoleId }, post.roleList);
            // The member list is loaded again (his row is no longer the chosen one).
            Assert.True(ZoneListener.Pump(() => mateRow.GetComponent<UISprite>().spriteName == "leftbg"));

            // Once promoted, the mate's menu offers his demotion; expelling him leaves the leader alone.
            menu = OpenMemberMenu(mateRow);
            // After the promotion, Demote takes the place of Promote.
            Assert.Equal(new[] { "Profile", "Demote", "Expel" }, MenuChoices(menu));
            UICamera.SimulateClick(FindRow(menu.m_InteractiveRoot.transform, "Expel").gameObject);
            // Expelling him brings the header back to one member.
            Assert.True(ZoneListener.Pump(() => guild.m_Member.text == "1/30"));
            RLSExitGuildReq expel = server.Frame<RLSExitGuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_EXITGUILD);
            Assert.Equal(mate.RoleId, expel.roleID);
            // An expulsion is sent as an exit request for the mate's role with the forced exit
            // type.
            Assert.Equal(ExitType.enmExitType_ByForce, expel.exitType);

            // The member page's events tab lists what happened in the guild, newest first.
            UICamera.SimulateClick(guild.memberPage.transform.Find("page_tab2/events").gameObject);
            // The list is rebuilt on every pump round, so its count always matches the rows shown
            // at that moment.
            var events = new List<string>();
            Assert.True(ZoneListener.Pump(() =>
            {
                events.Clear();
                foreach (Transform row in guild.eventList.m_EventList.transform)
                {
                    // The scroll bar is also a child of the event list, so it is skipped along
                    // with inactive rows.
                    if (row.gameObject.activeSelf && row != guild.eventList.m_EventList.scrollBar.transform)
                    {
                        events.Add(row.Find("event").GetComponent<UILabel>().text);
                    }
                }
                // The wait ends only once all four events are listed.
                return events.Count == 4;
            }));
            // Newest first: the expulsion, the post, the join, and the founding.
            Assert.Equal(new[] { "crewmate was expelled by crewlead", "crewmate was given a post", "crewmate joined the guild", "crewlead founded the guild" }, events);
        }
        finally
        {
            // The leader's session already ended before the login; only the mate's is left to end
            // here.
            mate.Leave();
        }
    }

    [Fact]
    public void APlayerHearsAtOnceThatHeIsTakenIntoAGuildAndExpelled()
    {
        var heard = new List<byte[]>();
        GameServer.Session leader = ZoneListener.OtherPlayer("hearlead", heard);
        // This guild's id is never read, so the leader's frames are not looked at.
        ZoneListener.Send(leader, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD, new RLSCreateGuildReq { guildName = "Echo", decalaration = "Listen" });
        try
        {
            Assert.True(server.EnterWorldMap("hearer"));
            UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").GuildBtn.gameObject);
            GuildPanel guild = null;
            // The player is in no guild, so the wait is for the join page.
            Assert.True(ZoneListener.Pump(() => (guild = UIManager.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel)) != null && guild.joinGuildPanel.gameObject.activeInHierarchy));
            // The leader takes him in: his open guild panel turns to the guild.
            ZoneListener.Send(leader, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD, new RLSJoinGuildReq { roleID = RoleManager.instance.RoleId, joinType = JoinType.Directly });
            // His open panel switches to the guild and counts two members with no further click.
            Assert.True(ZoneListener.Pump(() => guild.m_NameX.text == "Echo" && guild.m_Member.text == "2/30"));
            // A plain member has no disband button.
            Assert.False(guild.memberList.m_Disband.activeSelf);
            // The leader expels him: he is back on the join page.
            ZoneListener.Send(leader, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_EXITGUILD, new RLSExitGuildReq { roleID = RoleManager.instance.RoleId, exitType = ExitType.enmExitType_ByForce });
            // After the forced exit his guild info is cleared and the join page shows again.
            Assert.True(ZoneListener.Pump(() => GuildProxy.instance.myGuildInfo == null && guild.joinGuildPanel.gameObject.activeInHierarchy));
        }
        finally
        {
            leader.Leave();
        }
    }

    /// <summary>Another player makes a guild; its id.</summary>
    private static uint MakeGuild(GameServer.Session leader, List<byte[]> heard, string name, string declaration)
    {
        // The guild has to be made before its info is asked for, since the id is read from that
        // info's answer.
        ZoneListener.Send(leader, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD, new RLSCreateGuildReq { guildName = name, decalaration = declaration });
        ZoneListener.Send(leader, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETROLEGUILDINFO, new RLSGetRoleGuildInfoReq { roleid = leader.RoleId });
        // The answer is read from the frames the leader's session heard, which is why every caller
        // passes the same list it gave OtherPlayer.
        return ZoneListener.Frame<RLSGetRoleGuildInfoResp>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETROLEGUILDINFO).guildInfo.guildID;
    }

    /// <summary>The join page's row of that guild, once the page lists it.</summary>
    private static Transform JoinRow(GuildPanel guild, string guildName)
    {
        Transform row = null;
        // The row can only be found once the join page is active and its list holds a row whose
        // label is the guild name.
        Assert.True(ZoneListener.Pump(() => guild.joinGuildPanel.gameObject.activeInHierarchy && (row = FindRow(guild.joinGuildPanel.m_GuildList.transform, guildName)) != null));
        return row;
    }

    /// <summary>A click on a listed guild's row chooses it; the join button applies to it.</summary>
    private void ApplyFromTheList(GuildPanel guild, string guildName, uint guildId)
    {
        // Clicking the row chooses the guild; the header then shows its name.
        UICamera.SimulateClick(JoinRow(guild, guildName).gameObject);
        Assert.True(ZoneListener.Pump(() => guild.m_NameX.text == guildName));
        UICamera.SimulateClick(guild.joinGuildPanel.m_Join);
        RLSJoinGuildReq apply = null;
        // Waits for a join request carrying this guild's id, so an earlier join request from the
        // same test is not taken for it.
        Assert.True(ZoneListener.Pump(() => (apply = server.Frame<RLSJoinGuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD)) != null && apply.guildID == guildId));
        Assert.Equal(JoinType.Join_ByAssign, apply.joinType);
    }

    [Fact]
    public void APlayerInNoGuildAppliesFromTheJoinPagesList()
    {
        var heard = new List<byte[]>();
        GameServer.Session leader = ZoneListener.OtherPlayer("listlead", heard);
        // The guild exists before the player logs in, so the join page lists it from the start.
        uint lists = MakeGuild(leader, heard, "Lists", "Pick us");
        try
        {
            Assert.True(server.EnterWorldMap("listfan"));
            UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").GuildBtn.gameObject);
            GuildPanel guild = null;
            Assert.True(ZoneListener.Pump(() => (guild = UIManager.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel)) != null));
            // The join page lists the guild, the newest first, with its members and room.
            Assert.Equal("1/30", JoinRow(guild, "Lists").Find("count").GetComponent<UILabel>().text);
            Assert.Equal("1", JoinRow(guild, "Lists").Find("rank").GetComponent<UILabel>().text);
            ApplyFromTheList(guild, "Lists", lists);
        }
        finally
        {
            leader.Leave();
        }
    }

    [Fact]
    public void AMemberWhoLeavesSeesTheJoinPagesListAndAppliesAgain()
    {
        var heard = new List<byte[]>();
        GameServer.Session leader = ZoneListener.OtherPlayer("leavelead", heard);
        uint leavers = MakeGuild(leader, heard, "Leavers", "Come and go");
        try
        {
            Assert.True(server.EnterWorldMap("leaveaway"));
            // The leader takes the online player in directly, and the wait is for the player's
            // client to learn it.
            ZoneListener.Send(leader, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD, new RLSJoinGuildReq { roleID = RoleManager.instance.RoleId, joinType = JoinType.Directly, guildID = leavers });
            Assert.True(ZoneListener.Pump(() => GuildProxy.instance.myGuildInfo != null));
            UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").GuildBtn.gameObject);
            GuildPanel guild = null;
            Assert.True(ZoneListener.Pump(() => (guild = UIManager.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel)) != null && guild.m_Member.text == "2/30"));
            // He leaves: the join page lists the guilds, his old one with one member, and he may apply again.
            UICamera.SimulateClick(guild.memberList.m_Leave);
            // After leaving, the join page must show the old guild's row again.
            Transform row = JoinRow(guild, "Leavers");
            // With the player gone, the old guild's count drops back from two to one.
            Assert.True(ZoneListener.Pump(() => row.Find("count").GetComponent<UILabel>().text == "1/30"));
            ApplyFromTheList(guild, "Leavers", leavers);
        }
        finally
        {
            leader.Leave();
        }
    }

    [Fact]
    public void TheLeaderAgreesToAnApplicationAndHisGuildCountsTheNewMember()
    {
        // The leader's guild has only him at the start.
        GuildPanel guild = LeaderOpensHisGuild("yeslead", "Yeses", "Say yes");
        Assert.Equal("1/30", guild.m_Member.text);
        GameServer.Session fan = ZoneListener.OtherPlayer("yesfan", new List<byte[]>());
        // The fan applies to the leader's guild, whose id comes from the leader's own GuildProxy.
        ZoneListener.Send(fan, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD, new RLSJoinGuildReq { roleID = fan.RoleId, joinType = JoinType.Join_ByAssign, guildID = GuildProxy.instance.myGuildInfo.guildID });
        try
        {
            // Applications are listed under the member page's apply tab.
            UICamera.SimulateClick(guild.memberPage.transform.Find("page_tab2/apply").gameObject);
            Transform row = null;
            Assert.True(ZoneListener.Pump(() => (row = FindRow(guild.applyList.m_ApplyList.transform, "yesfan")) != null));
            // Each application row has its own agree button.
            UICamera.SimulateClick(row.Find("agree").gameObject);
            // The header counts him at once, as the member list shows him.
            Assert.True(ZoneListener.Pump(() => guild.m_Member.text == "2/30"));
            // Agreeing sends the join request as a direct join.
            Assert.Equal(JoinType.Directly, server.Frame<RLSJoinGuildReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD).joinType);
        }
        finally
        {
            fan.Leave();
        }
    }

    [Fact]
    public void AMembersGuildTasksShowAtLoginAndAreTakenGivenUpFinishedAndClaimed()
    {
        // The guild is made in a session that ends before the login, so the account logs in as a
        // guild member.
        GameServer.Session before = ZoneListener.OtherPlayer("tasklead", new List<byte[]>());
        ZoneListener.Send(before, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD, new RLSCreateGuildReq { guildName = "Tasks", decalaration = "Work" });
        before.Leave();
        RoleManager.instance.Login("tasklead", string.Empty, (int)ZoneListener.ZoneId);
        // The login shows the member his three tasks of the guild sheet.
        GuildTaskPanel panel = null;
        var cards = new List<Transform>();
        Assert.True(ZoneListener.Pump(() =>
        {
            panel = UIManager.instance.GetPanelComp<GuildTaskPanel>(UIPath.GuildTaskPanel);
            cards.Clear();
            // Until the panel exists, the loop runs over a new empty GameObject's transform, which
            // has no children, so the card count stays zero.
            foreach (Transform card in panel == null ? new GameObject().transform : panel.m_Grid.transform)
            {
                if (card.gameObject.activeSelf)
                {
                    cards.Add(card);
                }
            }
            // Only active cards count, and the wait ends at exactly three.
            return cards.Count == 3;
        }));
        Transform task = cards[0];
        // The first card's task is one of the four kinds the guild sheet can hand out.
        Assert.Contains(task.Find("name").GetComponent<UILabel>().text, new[] { "Coin donation", "Item donation", "Guild dance", "Guild call" });
        // Tells whether the card's child button of that name is shown.
        Func<string, bool> shows = button => task.Find(button).gameObject.activeSelf;

        UICamera.SimulateClick(task.Find("receive").gameObject);
        // Taking a task swaps the receive button for give-up and complete.
        Assert.True(ZoneListener.Pump(() => shows("giveup") && shows("complete") && !shows("receive")));
        // The id sent when taking the task is kept to match the give-up and prize requests.
        int id = server.Frame<RLSReceiveGuildTaskReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_RECEIVEGUILDTASK).nTaskID;
        UICamera.SimulateClick(task.Find("giveup").gameObject);
        // Giving up brings back the receive button.
        Assert.True(ZoneListener.Pump(() => shows("receive") && !shows("giveup")));
        Assert.Equal(id, server.Frame<RLSDropGuildTaskReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DROPGUILDTASK).nTaskID);

        // Taken again and finished at once, its prize is claimed: the task is done, one of today's three.
        UICamera.SimulateClick(task.Find("receive").gameObject);
        Assert.True(ZoneListener.Pump(() => shows("complete")));
        UICamera.SimulateClick(task.Find("complete").gameObject);
        // Completing shows the prize button in place of complete.
        Assert.True(ZoneListener.Pump(() => shows("prize") && !shows("complete")));
        UICamera.SimulateClick(task.Find("prize").gameObject);
        // Claiming the prize marks the task done.
        Assert.True(ZoneListener.Pump(() => shows("done") && !shows("prize")));
        Assert.Equal(id, server.Frame<RLSGuildTaskGetPrizeReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GUILDTASKGETPRIZE).nTaskID);
        // One finished task out of the day's three.
        Assert.True(ZoneListener.Pump(() => panel.m_Count.text == "1/3"));
    }

    /// <summary>
    /// Opens the member menu for a row and returns it once it has at least one choice.
    /// </summary>
    private static MemberMenu OpenMemberMenu(Transform row)
    {
        // Any open menu is destroyed first, so the wait below cannot return the previous menu with
        // its old choices.
        UIManager.instance.DestroyPanel(UIPath.MemberMenu);
        UICamera.SimulateClick(row.gameObject);
        MemberMenu menu = null;
        Assert.True(ZoneListener.Pump(() => (menu = UIManager.instance.GetPanelComp<MemberMenu>(UIPath.MemberMenu)) != null && MenuChoices(menu).Count > 0));
        return menu;
    }

    /// <summary>
    /// Returns the captions of the menu's active rows, in the order they sit under
    /// m_InteractiveRoot.
    /// </summary>
    private static List<string> MenuChoices(MemberMenu menu)
    {
        var choices = new List<string>();
        foreach (Transform row in menu.m_InteractiveRoot.transform)
        {
            if (row.gameObject.activeSelf)
            {
                // Each menu row's caption is its child named "value".
                choices.Add(row.Find("value").GetComponent<UILabel>().text);
            }
        }
        return choices;
    }

    // The active row whose label (or role name) reads so.
    private static Transform FindRow(Transform list, string text)
    {
        // Returns the direct child of list that holds a label with exactly this text, or null.
        // Unity's GetComponentsInChildren without arguments finds only labels on active objects,
        // and the first matching label decides: a match in a row that is not itself active gives
        // null without looking further.
        foreach (UILabel label in list.GetComponentsInChildren<UILabel>())
        {
            if (label.text == text)
            {
                Transform row = label.transform;
                // Walks up from the label to the row that is a direct child of the list. In the
                // member list, the "crewmate" name label leads up to that member's row.
                while (row.parent != list)
                {
                    row = row.parent;
                }
                return row.gameObject.activeSelf ? row : null;
            }
        }
        return null;
    }
}
