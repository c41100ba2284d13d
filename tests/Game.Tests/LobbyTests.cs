/*
 * Drives the client's lobby flows end to end against the test server. Each test logs an account in
 * with EnterWorldMap, clicks through NGUI panels with UICamera's simulated input, and waits with
 * ZoneListener.Pump until a game state or a panel shows up. The internal static helpers
 * EnterWorldMap, OpenHall, CreateRoom and Click are meant to be chained in that order, because the
 * hall is only reached from the world map and rooms are only created from the hall. Extra players
 * are OtherClient objects: their requests go straight to GameServer.Answer, and the frames they
 * are sent are collected for Heard. Dispose ends those sessions and then disposes the listener, so
 * each test starts with its own server and client list.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The lobby's jobs from the world map as a player clicks them: the hall building opens the hall
/// with the channel's rooms from the server stand-in; a room is created there, joined from the list
/// or by quick match, and left. The room's other player is a second client of the stand-in.
/// </summary>
public class LobbyTests : IDisposable
{
    /// <summary>
    /// The listener the client under test talks to. Tests read the client's requests from it with
    /// Frame and push notices to the client with Push. xUnit builds a new class instance for each
    /// test, so each test gets a new listener, and Dispose releases it.
    /// </summary>
    private readonly ZoneListener server = new ZoneListener();
    /// <summary>
    /// Every client made by Other, kept here so that Dispose can end its session.
    /// </summary>
    private readonly List<OtherClient> others = new List<OtherClient>();

    /// <summary>
    /// Runs after each test. It leaves the extra clients' sessions first and disposes the listener
    /// after them.
    /// </summary>
    public void Dispose()
    {
        others.ForEach(o => o.Session.Leave());
        server.Dispose();
    }

    /// <summary>Logs a new account in, creates its role and waits for the world map.</summary>
    internal static void EnterWorldMap(string account)
    {
        // The password is empty, and the zone id is the listener's ZoneId, so the login goes to
        // the test server's zone.
        RoleManager.instance.Login(account, string.Empty, (int)ZoneListener.ZoneId);
        // Pump's result is asserted true, so a state that is never reached fails the test here.
        // statePending must also be false, so the switch into Register has finished before its
        // panel is used.
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.Register && !GameManager.instance.statePending));
        // Half a second of engine time passes before the role panel's button is clicked.
        EngineLoop.Run(0.5f);
        // The role panel's fields are accepted as they stand. Only its OK button is clicked.
        UICamera.SimulateClick(UIManager.instance.GetPanelComp<CreateRolePanel>(UIPath.CreateRolePanel, false).okBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
    }

    /// <summary>Clicks the world map's hall building and waits for the hall's room list.</summary>
    internal static HallPanel OpenHall()
    {
        // The world map view is waited for on its own, because reaching the WorldMap state does
        // not mean the view's object already exists.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.WorldMapView) != null));
        Click(UIManager.instance.GetExistPanel(UIPath.WorldMapView), "Container/hall");
        HallPanel hall = null;
        // The lambda assigns hall as it polls. This keeps the panel that ended the wait so it can
        // be returned, a pattern the tests below use for every panel they wait on.
        Assert.True(ZoneListener.Pump(() => (hall = UIManager.instance.GetPanelComp<HallPanel>(UIPath.HallPanel, false)) != null));
        EngineLoop.Run(0.5f);
        return hall;
    }

    /// <summary>Creates a room named name from the hall's create button and waits for the waiting room.</summary>
    internal static void CreateRoom(ZoneListener server, string name)
    {
        // Opens a new hall each time, so this helper must be called from the world map.
        Click(OpenHall().gameObject, "HallBox/BtnBox/anchors/CreateRoomBtn");
        CreateRoomPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<CreateRoomPanel>(UIPath.CreateRoomPanel, false)) != null));
        EngineLoop.Run(0.2f);
        // The name is set on the input's value directly rather than typed key by key.
        panel.RoomNameInput.value = name;
        Click(panel.gameObject, "root/Buttom/YesBtn");
        // Success is the WaitingRoom state with no switch pending. After that, WaitingRoomManager
        // holds the new room's info.
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending));
    }

    /// <summary>
    /// Transform.Find takes a slash-separated path under the panel and returns null for a path that
    /// does not exist. A wrong path therefore fails here with a NullReferenceException instead of a
    /// silent miss.
    /// </summary>
    internal static void Click(GameObject panel, string path)
    {
        UICamera.SimulateClick(panel.transform.Find(path).gameObject);
    }

    /// <summary>A second client of the server stand-in with a role, in the free realm's channel.</summary>
    private OtherClient Other(string account)
    {
        OtherClient other = new OtherClient();
        // The client is added before any request is sent, so Dispose still leaves its session if a
        // send throws.
        others.Add(other);
        // Sent in login, role, channel order. The role takes the account as its name, and the
        // client ends up in the free realm's channel, where the rooms it creates show in the hall
        // of the client under test.
        other.Send(new COSLoginReq { szAccountID = account });
        other.Send(new COSCreateRoleReq { szAccountID = account, szRoleName = account, gender = Gender.enmGender_Male });
        other.Send(new COSEnterChannelReq { realm = RealmType.RT_Free });
        return other;
    }

    /// <summary>The account creates the room from the hall, and a second client (guest) joins it.</summary>
    private OtherClient RoomWithAGuest(string account, string room, string guest)
    {
        EnterWorldMap(account);
        CreateRoom(server, room);
        OtherClient other = Other(guest);
        // The guest joins by the index read from the host's own room info, with the normal join
        // means.
        other.Send(new COSJoinRoomReq { nRoomIndex = WaitingRoomManager.instance.roomInfo.nRoomIndex, joinMeans = JoinMeans.Normal });
        // Waits for both the player count of two and the guest's avatar on the stage, because the
        // tests that use this helper rely on each of them.
        Assert.True(ZoneListener.Pump(() => WaitingRoomManager.instance.roomInfo.nRoomPlayers.Count == 2 && StageManager.instance.GetPlayer(other.Session.RoleId) != null));
        return other;
    }

    [Fact]
    public void RoomCreatedInTheHallIsEntered()
    {
        // The neighbour is made before the host logs in, so it is already in the channel when the
        // room's creation is announced.
        OtherClient other = Other("neighbour");
        EnterWorldMap("host");
        // Once on the world map, the login and role creation panels are closed.
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.LoginPanel));
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.CreateRolePanel));
        CreateRoom(server, "Disco");

        // Frame reads the request the client sent with that message id. The room must be a game
        // room named as typed, owned by this role, with the first entry of the scene manager's
        // waiting room scene list as its background.
        COSCreateRoomReq req = server.Frame<COSCreateRoomReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROOM);
        Assert.Equal("Disco", req.szRoomName);
        Assert.Equal(RoomType.Game, req.roomtype);
        Assert.Equal(RoleManager.instance.RoleId, req.nRoleID);
        Assert.Equal(SingletonMonoBehaviour<RalsavoSceneManager>.instance.WaittingRoomSceneList[0], req.nBackgroundID);
        Assert.Equal("Disco", WaitingRoomManager.instance.roomInfo.nRoomName);
        Assert.True(WaitingRoomManager.instance.roomInfo.isHost);
        // Entering the room closes both the create panel and the hall.
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.CreateRoomPanel));
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.HallPanel));
        // Another player in the channel hears the creation with the room's name.
        Assert.Equal("Disco", other.Heard<COSCreateRoomNoti>(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_CREATEROOM).stRoomGeneralInfo.szRoomName);
    }

    [Fact]
    public void SocialBuildingOpensTheFateScreen()
    {
        EnterWorldMap("fated");
        // The world map view is waited for before its social building is clicked, the same as in
        // OpenHall.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.WorldMapView) != null));
        Click(UIManager.instance.GetExistPanel(UIPath.WorldMapView), "Container/social");
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<FatePanel>(UIPath.FatePanel, false) != null));
    }

    [Fact]
    public void HallListsTheChannelsRoomsAndALockedRowClickedIsJoinedWithItsPassword()
    {
        OtherClient other = Other("owner");
        // The owner's room is locked with the password rose7 and is the only room this test
        // creates.
        other.Send(new COSCreateRoomReq { szRoomName = "Tango", szPassword = "rose7", roomtype = RoomType.Game });
        EnterWorldMap("guest");
        HallPanel hall = OpenHall();
        // room_0 is the grid's first row.
        GameObject row = hall.transform.Find("HallBox/RoomList/RoomGrid/room_0").gameObject;
        UILabel roomName = row.transform.Find("Object/RoomName").GetComponent<UILabel>();
        // The row's label is filled only when the room list arrives, so its text is waited for.
        Assert.True(ZoneListener.Pump(() => roomName.text == "Tango"));

        // Another password is refused with the error sheet's row; the room's own is let in.
        foreach (string password in new[] { "tulip", "rose7" })
        {
            // Each pass clicks the locked row again, which asks for the password in a text input
            // box.
            UICamera.SimulateClick(row);
            TextInputBoxPanel box = null;
            // A non-null panel alone does not show the box is up. It must also be active.
            Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<TextInputBoxPanel>(UIPath.TextInputBoxPanel, false)) != null && box.gameObject.activeSelf));
            box.Input.value = password;
            UICamera.SimulateClick(box.OKBtn.gameObject);
            // The wrong password brings up a message box with the error sheet's text, and the
            // state stays WorldMap. Its OK button is clicked so the second pass starts with the
            // box closed.
            if (password == "tulip")
            {
                MessageBoxPanel refused = null;
                Assert.True(ZoneListener.Pump(() => (refused = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && refused.gameObject.activeSelf));
                Assert.Equal("The room's password is wrong.", refused.transform.Find("Content").GetComponent<UILabel>().text);
                Assert.Equal(GameState.WorldMap, GameManager.instance.state);
                UICamera.SimulateClick(refused.transform.Find("OKBtn").gameObject);
            }
        }
        // After the second pass, with rose7, the room is entered.
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending));
        Assert.Equal("Tango", WaitingRoomManager.instance.roomInfo.nRoomName);
        // The player list keeps join order: the owner first, then the guest.
        Assert.Equal(new[] { "owner", "guest" }, WaitingRoomManager.instance.roomInfo.nRoomPlayers.ConvertAll(d => d.player.Nick));
        Assert.Equal("guest", other.Heard<COSJoinRoomNoti>(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_JOINROOM).stRolePublicInfo.szRoleName);
        // Half a second of engine time passes before the waiting room panel's player rows are
        // read.
        EngineLoop.Run(0.5f);
        GameObject panel = UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel);
        Assert.Equal("owner", panel.transform.Find("playerWrap/player_0/NameLabel").GetComponent<UILabel>().text);
        Assert.Equal("guest", panel.transform.Find("playerWrap/player_1/NameLabel").GetComponent<UILabel>().text);
        // The guest's stage has an avatar for the owner's role.
        Assert.NotNull(StageManager.instance.GetPlayer(other.Session.RoleId));
    }

    /// <summary>The hall opened while the role has main task 20100000 shows the guide's hand.</summary>
    [Fact]
    public void HallOpenedWithTheHallGuidesTaskShowsTheGuide()
    {
        EnterWorldMap("hallguided");
        // Pushes a task completion notice straight to the client, carrying main task 20100000.
        server.Push((ushort)MSGID_TASKSERVER.MSGID_TSKC_NOTI_COMPLETETASK, new TSKCompleteTaskNoti { arrTaskList = { new TaskInfo { taskID = 20100000, taskType = TaskType.enmTaskType_Main, state = 1 } } });
        // The hall is opened only after MissionProxy holds the task, because the guide check runs
        // as the hall opens.
        Assert.True(ZoneListener.Pump(() => MissionProxy.instance.mainTaskDic.ContainsKey(20100000)));
        OpenHall();
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<SuperiorGuidePanel>(UIPath.SuperiorGuidePanel, false) != null));
    }

    [Fact]
    public void RoomFoundByItsNumberIsJoined()
    {
        OtherClient other = Other("numbered");
        // Rumba has no password, so typing its number should be enough to join.
        other.Send(new COSCreateRoomReq { szRoomName = "Rumba", roomtype = RoomType.Game });
        EnterWorldMap("finder");
        Click(OpenHall().gameObject, "HallBox/BtnBox/anchors/FindRoom");
        TextInputBoxPanel box = null;
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<TextInputBoxPanel>(UIPath.TextInputBoxPanel, false)) != null));
        EngineLoop.Run(0.2f);
        RoomListInfo listed = null;
        // The room is found by name among WaitingRoomManager's rooms, and its nRoomID is what the
        // box expects as text, not the row's position.
        Assert.True(ZoneListener.Pump(() => (listed = Array.Find(WaitingRoomManager.instance.GetAllRoomInfos(), r => r.szRoomName == "Rumba")) != null));
        box.Input.value = listed.nRoomID.ToString();
        UICamera.SimulateClick(box.OKBtn.gameObject);
        AssertInTheRoom("Rumba");
    }

    [Fact]
    public void QuickMatchJoinsARoomAndTheBackButtonLeavesIt()
    {
        OtherClient other = Other("waiter");
        other.Send(new COSCreateRoomReq { szRoomName = "Salsa", roomtype = RoomType.Game });
        EnterWorldMap("quick");
        Click(OpenHall().gameObject, "HallBox/BtnBox/anchors/QuickStart");
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending));
        Assert.Equal("Salsa", WaitingRoomManager.instance.roomInfo.nRoomName);
        // The quick start's join request carries the room index -1 instead of a room's index. The
        // server placed the client in Salsa, the only room this test creates.
        Assert.Equal(-1, server.Frame<COSJoinRoomReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_JOINROOM).nRoomIndex);

        EngineLoop.Run(0.5f);
        // Half a second of engine time first passes before the back button is clicked.
        Click(UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel), "BackBtn");
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        // Leaving clears the room info to null, and the state returns to WorldMap.
        Assert.Null(WaitingRoomManager.instance.roomInfo);
        // The room's other player hears this role's exit.
        Assert.Equal(RoleManager.instance.RoleId, other.Heard<COSExitRoomNoti>(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_EXITROOM).nRoleID);
    }

    [Fact]
    public void RoomWhoseMatchHasStartedShowsDancingInTheHallAndIsNotJoined()
    {
        OtherClient owner = Other("stageowner");
        owner.Send(new COSCreateRoomReq { szRoomName = "Stage", roomtype = RoomType.Game });
        // The room's music and game play are set before the match starts. The two lists pair by
        // position: music gets 1 and game play gets LW.
        owner.Send(new GASSetRoomParamReq { arrParamType = { ParamType.enmParamType_Music, ParamType.enmParamType_GamePlay }, arrParams = { 1, (int)GamePlay.enmGamePlay_LW } });
        EnterWorldMap("latecomer");
        Transform grid = OpenHall().transform.Find("HallBox/RoomList/RoomGrid");
        UILabel name = null;
        // The row is found by its name label's text rather than by its position in the grid.
        Assert.True(ZoneListener.Pump(() => (name = Array.Find(grid.GetComponentsInChildren<UILabel>(), l => l.name == "RoomName" && l.text == "Stage")) != null));
        // The name label sits under Object under the row, so its grandparent is the row.
        Transform row = name.transform.parent.parent;
        // Before the start, the row's Ingame marker is hidden.
        Assert.False(row.Find("Object/Ingame").gameObject.activeSelf);

        // Once the owner's start request is handled, the marker in the hall turns on.
        owner.Send(new GASStartReq { nRoleID = owner.Session.RoleId });
        Assert.True(ZoneListener.Pump(() => row.Find("Object/Ingame").gameObject.activeSelf));
        UICamera.SimulateClick(row.gameObject);
        MessagePanel message = null;
        Assert.True(ZoneListener.Pump(() => (message = UIManager.instance.GetPanelComp<MessagePanel>(UIPath.MessagePanel, false)) != null));
        EngineLoop.Run(0.5f);
        // Clicking a row whose match has started shows the string table's room_dancing text
        // instead of joining.
        Assert.Equal(Singleton<StringTableReader>.instance.GetItem("room_dancing"), message.MessageLabel.text);
        // Frame gives null when the client sent no request of that id, so no join was ever asked.
        Assert.Null(server.Frame<COSJoinRoomReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_JOINROOM));
        Assert.Equal(GameState.WorldMap, GameManager.instance.state);
    }

    [Fact]
    public void HostSeesAPlayerJoinAndGetReadyAndKicksHim()
    {
        OtherClient other = RoomWithAGuest("boss", "Waltz", "dancer2");
        // player_1 is the second slot. The host fills player_0.
        Transform row = UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel).transform.Find("playerWrap/player_1");
        Assert.True(ZoneListener.Pump(() => row.Find("NameLabel").GetComponent<UILabel>().text == "dancer2"));
        Assert.NotNull(StageManager.instance.GetPlayer(other.Session.RoleId));

        other.Send(new GASReadyReq());
        // The expected state text comes from the string table's ready item, not a literal.
        string ready = Singleton<StringTableReader>.instance.GetItem("ready");
        Assert.True(ZoneListener.Pump(() => row.Find("StateLabel").GetComponent<UILabel>().text == ready));

        // The host kicks from the guest's row. The room falls back to one player, the guest hears
        // itself named as the victim, and its avatar leaves the host's stage.
        UICamera.SimulateClick(row.Find("KickPlayerBtn").gameObject);
        Assert.True(ZoneListener.Pump(() => WaitingRoomManager.instance.roomInfo.nRoomPlayers.Count == 1));
        Assert.Equal(other.Session.RoleId, other.Heard<GASKickPlayerNoti>(MSGID_GAMESERVER.MSGID_GASC_NOTI_KICKPLAYER).nVictimID);
        Assert.Null(StageManager.instance.GetPlayer(other.Session.RoleId));
    }

    [Fact]
    public void JoystickWalksTheAvatarWithTheCameraAndTheRoomSeesEachOthersWalk()
    {
        OtherClient other = RoomWithAGuest("walker", "Park", "stroller");
        Transform me = StageManager.instance.MyPlayer.transform;
        float startX = me.localPosition.x;

        // The joystick held to the right: the avatar walks, and its place is reported each second.
        UICamera.SimulateDrag(UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel).transform.Find("JoyStick").gameObject, new Vector2(100, 0));
        GASDoActionNoti walk = null;
        // The walk report's first param is the x position times 1000. The wait holds until the
        // avatar has gone half a unit right, so a start x of 2 needs a param of at least 2500.
        Assert.True(ZoneListener.Pump(() => (walk = other.Heard<GASDoActionNoti>(MSGID_GAMESERVER.MSGID_GASC_NOTI_DOACTION)) != null && walk.arr32Params[0] >= (startX + 0.5f) * 1000));
        UICamera.SimulateRelease();
        // After release, the avatar is at least as far along as the last report.
        Assert.True(me.localPosition.x * 1000 >= walk.arr32Params[0]);
        // The camera follows the avatar.
        Assert.True(CameraManager.instance.MainCamera.transform.position.x > startX);
        Assert.Equal(ActionID.ActionPosition, walk.actionID);
        Assert.Equal(RoleManager.instance.RoleId, walk.nRoleID);

        // The first and third params, divided by 1000, become the guest's x of -1 and z of 2, as
        // the wait below checks. The other two values are not checked here.
        other.Send(new GASDoActionReq { actionID = ActionID.ActionPosition, arr32Params = { -1000, 0, 2000, 1000 } });
        Transform him = StageManager.instance.GetPlayer(other.Session.RoleId).transform;
        Assert.True(ZoneListener.Pump(() => him.localPosition.x == -1 && him.localPosition.z == 2));
    }

    /// <summary>Waits for the waiting room of that room.</summary>
    private static void AssertInTheRoom(string name)
    {
        // Waits for the switch into WaitingRoom to finish, then checks the room's name.
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending));
        Assert.Equal(name, WaitingRoomManager.instance.roomInfo.nRoomName);
    }

    /// <summary>The friends button opens the friends screen, where the player of that name is searched and his card opened.</summary>
    private static SimpleRoleInfoPanel CardFromTheFriendsButton(GameObject friendButton, string name)
    {
        // The same friends panel is reached from the room's menu and from the left menu bar. The
        // search and the card are left to FriendTests.
        UICamera.SimulateClick(friendButton);
        FriendPanel friends = null;
        Assert.True(ZoneListener.Pump(() => (friends = UIManager.instance.GetPanelComp<FriendPanel>(UIPath.FriendPanel, false)) != null));
        // Half a second of engine time passes before the search.
        EngineLoop.Run(0.5f);
        return FriendTests.SearchAndOpenCard(friends, name);
    }

    [Fact]
    public void PlayerFoundFromTheRoomsFriendButtonIsInvitedAndComesIn()
    {
        // The invitee exists before the inviter logs in, so a search for its name finds it.
        OtherClient other = Other("invitee");
        EnterWorldMap("inviter");
        CreateRoom(server, "Jive");
        EngineLoop.Run(0.5f);
        // The friend button in the waiting room's menu leads to the invitee's card, where the
        // Invite action is picked.
        FriendTests.ClickAction(CardFromTheFriendsButton(UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel).transform.Find("Menu/FriendBtn").gameObject, "invitee"), "Invite");
        COSInvitePlayerNoti invite = null;
        Assert.True(ZoneListener.Pump(() => (invite = other.Heard<COSInvitePlayerNoti>(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_INVITEPLAYER)) != null));
        Assert.Equal("Jive", invite.stRoomGeneralInfo.szRoomName);

        // The agreement names the inviter by the notice's role id and the room by the notice's
        // room index.
        other.Send(new COSAnswerInviteReq { nInvitorID = invite.nRoleID, nRoomIndex = invite.stRoomGeneralInfo.nRoomIndex, answer = Answer.enmAnswer_Agree });
        Assert.True(ZoneListener.Pump(() => WaitingRoomManager.instance.roomInfo.nRoomPlayers.Count == 2));
    }

    [Fact]
    public void FriendPickedWithTheRoomsInviteButtonIsInvited()
    {
        OtherClient other = Other("pal");
        // The listener's own EnterWorldMap is used here, and its result is asserted.
        Assert.True(server.EnterWorldMap("partyhost"));
        // The friend button is taken from the left menu bar that the listener's MenuBar finds by
        // that path.
        FriendTests.ClickAction(CardFromTheFriendsButton(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").FriendBtn.gameObject, "pal"), "Add friend");
        RLSAddFriendNoti asked = null;
        Assert.True(ZoneListener.Pump(() => (asked = other.Heard<RLSAddFriendNoti>(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIEND)) != null));
        other.Send(new RLSAnswerAddFriendReq { adderID = asked.adderID, answerAddFriend = AnswerResultType.AnswerAccept });
        // Waits until FriendManager lists pal, because the invite picker below expects pal as its
        // first row.
        Assert.True(ZoneListener.Pump(() => Array.Exists(FriendManager.instance.GetAllFriends(), f => f.NickName == "pal")));
        CreateRoom(server, "Tap");
        EngineLoop.Run(0.5f);
        Click(UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel), "Menu/AskBtn");
        SelectFriendPanel picker = null;
        Assert.True(ZoneListener.Pump(() => (picker = UIManager.instance.GetPanelComp<SelectFriendPanel>(UIPath.SelectFriendPanel, false)) != null));
        EngineLoop.Run(0.5f);
        // The picker's first cell is the only friend this test adds.
        Transform row = picker.m_Grid.getCellLists()[0].transform;
        Assert.Equal("pal", row.Find("nameLabel").GetComponent<UILabel>().text);
        UICamera.SimulateClick(row.gameObject);
        // Selecting the row and then pressing OK is what sends the invite.
        UICamera.SimulateClick(picker.m_OkBtn);
        COSInvitePlayerNoti invite = null;
        Assert.True(ZoneListener.Pump(() => (invite = other.Heard<COSInvitePlayerNoti>(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_INVITEPLAYER)) != null));
        Assert.Equal("Tap", invite.stRoomGeneralInfo.szRoomName);
    }

    [Fact]
    public void InviteAgreedInItsBoxTakesThePlayerIntoTheRoom()
    {
        OtherClient other = Other("host2");
        other.Send(new COSCreateRoomReq { szRoomName = "Swing", roomtype = RoomType.Game });
        EnterWorldMap("guest2");
        // The host invites this role alone, for play. This role is not in any room when the invite
        // arrives.
        other.Send(new COSInvitePlayerReq { arrPlayerList = { RoleManager.instance.RoleId }, gamemeans = GameMeans.Play });
        MessageBoxPanel box = null;
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
        // The invite arrives as a message box, and its OK button means agree.
        UICamera.SimulateClick(box.transform.Find("OKBtn").gameObject);
        AssertInTheRoom("Swing");
        // The host hears the agreement.
        Assert.Equal(Answer.enmAnswer_Agree, other.Heard<COSAnswerInviteNoti>(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ANSWERINVITE).answer);
    }

    [Fact]
    public void PlayerFollowedFromHisCardIsJoinedInHisRoom()
    {
        OtherClient other = Other("leader");
        other.Send(new COSCreateRoomReq { szRoomName = "Polka", roomtype = RoomType.Game });
        Assert.True(server.EnterWorldMap("follower"));
        // Picking Follow into the room on the leader's card joins his room, and the leader is told
        // the join came by tracking.
        FriendTests.ClickAction(CardFromTheFriendsButton(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").FriendBtn.gameObject, "leader"), "Follow into the room");
        AssertInTheRoom("Polka");
        Assert.Equal(JoinMeans.enmJoinMeans_Track, other.Heard<COSJoinRoomNoti>(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_JOINROOM).joinMeans);
    }

    [Fact]
    public void SongChosenInTheRoomSettingsIsKeptForTheRoom()
    {
        // The browser exists only to hear the room's update notice.
        OtherClient other = Other("browser");
        EnterWorldMap("setter");
        CreateRoom(server, "Beats");
        EngineLoop.Run(0.5f);
        Click(UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel), "root/RightBottom/RoomSettingBtn");
        WaitringRoomChangePanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<WaitringRoomChangePanel>(UIPath.WaitringRoomChangePanel, false)) != null));
        EngineLoop.Run(0.5f);
        // The play type rows are named by position in modeshowList, so LW's row is type_ plus its
        // index there. If LW were third in the list, the path would end with type_2.
        Click(panel.gameObject, "root/List/PlayTypeSelect/Grid/type_" + WaitingRoomManager.instance.modeshowList.IndexOf(PlayType.LW));
        Transform song = panel.transform.Find("root/List/MusicSelect/GameObject/MusicScrollView/Grid/song_0");
        // In LW, the first song listed is Beat.
        Assert.Equal("Beat", song.Find("Label").GetComponent<UILabel>().text);

        UICamera.SimulateClick(song.gameObject);
        Click(panel.gameObject, "root/btnAnchors/ButtomBtn/ComfirmBtn");
        GASSetRoomParamReq req = null;
        Assert.True(ZoneListener.Pump(() => (req = server.Frame<GASSetRoomParamReq>((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_SETROOMPARAM)) != null));
        // arrParamType and arrParams pair up by position, so each value is read at the index of
        // its type.
        Assert.Equal(1, req.arrParams[req.arrParamType.IndexOf(ParamType.enmParamType_Music)]);
        Assert.Equal((int)PlayType.LW, req.arrParams[req.arrParamType.IndexOf(ParamType.enmParamType_GamePlay)]);
        // The settings panel closes after the confirm.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.WaitringRoomChangePanel) == null));
        RoomGeneralInfo kept = null;
        // Heard may still be null before the notice arrives, hence the null-conditional. The wait
        // holds until the channel's update shows music 1.
        Assert.True(ZoneListener.Pump(() => (kept = other.Heard<COSRoomGeneralUpdateNoti>(MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ROOMGENERALUPDATE)?.arrRoomGeneralInfo[0]) != null && kept.nMusicID == 1));
        Assert.Equal(GamePlay.enmGamePlay_LW, kept.gamePlay);
    }

    [Fact]
    public void ChannelPickedInTheChannelPanelIsEntered()
    {
        EnterWorldMap("traveller");
        HallPanel hall = OpenHall();
        UICamera.SimulateClick(hall.ChannelBtn.gameObject);
        ChangeChannelPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<ChangeChannelPanel>(UIPath.ChangeChannelPanel, false)) != null));
        // channel_1 is the second row of the channel list.
        Transform row = panel.transform.Find("channelWrap/channel_1");
        Assert.True(ZoneListener.Pump(() => row.Find("NameLabel").GetComponent<UILabel>().text == "Pack channel 2"));

        UICamera.SimulateClick(row.gameObject);
        // Picking the row enters channel 202 and renames the hall's channel label.
        Assert.True(ZoneListener.Pump(() => WaitingRoomManager.instance.ChannelId == 202 && hall.ChannelNameLabel.text == "Pack channel 2"));
        // The request the client sent names the same channel id.
        Assert.Equal(202, server.Frame<COSEnterChannelReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_ENTERCHANNEL).nChannelID);
        // The channel panel closes once the channel is entered.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.ChangeChannelPanel) == null));
    }

    [Fact]
    public void LineSaidToTheCurrentChannelIsInTheRoomsChatBoxOnly()
    {
        OtherClient roommate = RoomWithAGuest("talker", "Chatroom", "roommate");
        // The outsider is in the channel but not in the room.
        OtherClient outsider = Other("outsider");
        // The roommate speaks to the current channel type from inside the room.
        roommate.Send(new CHSMultiCastChatReq { multiType = ChatType.type_current, content = "hello room" });
        ChatBoxControl box = UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel).transform.Find("ChatBox").GetComponent<ChatBoxControl>();
        // The box's rich text breaks a line into labels where it wraps.
        Assert.True(ZoneListener.Pump(() => string.Concat(Array.ConvertAll(box.chatText.GetComponentsInChildren<UILabel>(), l => l.text)).Contains("hello room")));
        // The speaker is sent its own line too, while the outsider hears nothing.
        Assert.NotNull(roommate.Heard<CHSChatNoti>(MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT));
        Assert.Null(outsider.Heard<CHSChatNoti>(MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT));
    }

    [Fact]
    public void RoomsVoiceIsJoinedFromItsChatBoxSpokenInWithAnEffectAndLeft()
    {
        // The voice service's module switched on (the shipped module sheet has GVoice off).
        Singleton<ModuleToggleReader>.instance.datas[new ModuleToggleReader.TKey("Android", "GVoice")].toggle = true;
        // The toggle must be set before the room is made, because the voice controls are checked
        // as the waiting room shows.
        OtherClient roommate = RoomWithAGuest("speaker", "Voices", "voicehearer");
        GVoiceUIContorl voice = UIManager.instance.GetExistPanel(UIPath.WaitingRoomPanel).transform.Find("ChatBox/m_ChatBtnTable").GetComponent<GVoiceUIContorl>();
        // Outside voice, only the speaker button shows. The mic button appears once voice is
        // joined.
        Assert.True(ZoneListener.Pump(() => voice.gameObject.activeInHierarchy && voice.SpeakerBtn.activeSelf && !voice.MicBtn.activeSelf));

        // Joined, the client tells the server its member id in the room's voice, and the server tells the roommate.
        UICamera.SimulateClick(voice.SpeakerBtn);
        Assert.True(ZoneListener.Pump(() => GVoiceManager.instance.curVoiceType == VoiceType.Room && voice.MicBtn.activeSelf));
        GASVoiceIDUpdatedNoti told = null;
        Assert.True(ZoneListener.Pump(() => (told = roommate.Heard<GASVoiceIDUpdatedNoti>(MSGID_GAMESERVER.MSGID_GASC_NOTI_VOICEIDUPDATED)) != null));
        Assert.Equal(RoleManager.instance.RoleId, told.nRoleID);
        // Joining yields a positive member id.
        Assert.True(told.nVoiceID > 0);
        // (Its answer is waited for: a report sent again while one waits is dropped as a repeat.)
        Assert.True(ZoneListener.Pump(() => !NetworkManager.instance.WaittingForReq((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_SETVOICEID)));

        // The mic is shut and opened again; the voice changer's robot is picked.
        UICamera.SimulateClick(voice.MicBtn);
        // Clicking the mic shuts it, and its close child shows. A second click opens it again.
        Assert.False(GVoiceManager.instance.micOpen);
        Assert.True(voice.MicBtn.transform.Find("close").gameObject.activeSelf);
        UICamera.SimulateClick(voice.MicBtn);
        Assert.True(GVoiceManager.instance.micOpen);
        UICamera.SimulateClick(voice.ChangeVoiceBtn);
        ChangeVoicePanel changer = null;
        Assert.True(ZoneListener.Pump(() => (changer = UIManager.instance.GetPanelComp<ChangeVoicePanel>(UIPath.ChangeVoicePanel, false)) != null));
        EngineLoop.Run(0.5f);
        // The robot toggle is picked under the changer's VoiceToggle, then confirmed.
        UICamera.SimulateClick(changer.VoiceToggle.transform.Find("robot").gameObject);
        UICamera.SimulateClick(changer.ConfirmBtn.gameObject);
        Assert.Equal(gcloud_voice.SoundEffects.GVSE_ROBOT_1, GVoiceManager.instance.VoiceEffectType);
        // The changer button's sprite follows the chosen effect.
        Assert.Equal("change-voice_robot", voice.ChangeVoiceBtn.transform.Find("close").GetComponent<UISprite>().spriteName);

        // Left: the member id goes back to -1 for the roommate.
        UICamera.SimulateClick(voice.SpeakerBtn);
        // Leaving returns the voice type to BackMusic and hides the mic button.
        Assert.True(ZoneListener.Pump(() => GVoiceManager.instance.curVoiceType == VoiceType.BackMusic && !voice.MicBtn.activeSelf));
        // Heard returns the last notice of an id, so this one is the update that follows leaving.
        Assert.True(ZoneListener.Pump(() => roommate.Heard<GASVoiceIDUpdatedNoti>(MSGID_GAMESERVER.MSGID_GASC_NOTI_VOICEIDUPDATED).nVoiceID == -1));
    }

    /// <summary>A client of the server stand-in driven by the test: its requests and what it was sent.</summary>
    private sealed class OtherClient
    {
        /// <summary>
        /// Every frame the session delivers, added under a lock on the list.
        /// </summary>
        private readonly List<byte[]> frames = new List<byte[]>();
        public readonly GameServer.Session Session;

        public OtherClient()
        {
            // The session hands each frame it is sent to this callback.
            Session = new GameServer.Session(frame => { lock (frames) frames.Add(frame); });
        }

        public void Send(ProtoBuf.IExtensible req)
        {
            // The request is packed with the message id MessageMap gives for its type, then handed
            // to GameServer.Answer for this client's session.
            GameServer.Answer(Session, ZoneListener.Pack((ushort)MessageMap.GetMsgIDByReq(req), 0, req));
        }

        /// <summary>The last notice of that id the client was sent.</summary>
        public T Heard<T>(object msgId) where T : class
        {
            // msgId is an object so any server's message id enum can be passed. Convert turns it
            // into the ushort id. The result is null when no such notice has arrived, which the
            // Pump conditions above rely on.
            return ZoneListener.Frame<T>(frames, Convert.ToUInt16(msgId));
        }
    }
}
