using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The lobby's job from the world map through the game's own hall and create-room panels:
/// a room created there is asked of the server and the client enters it.
/// </summary>
public class LobbyTests : IDisposable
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
        UICamera.SimulateClick(UIManager.instance.GetPanelComp<CreateRolePanel>(UIPath.CreateRolePanel, false).okBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
    }

    /// <summary>Creates a room named name from the hall, answered with a room of that name, and waits for the waiting room.</summary>
    internal static void CreateRoom(ZoneListener server, string name)
    {
        var general = new RoomGeneralInfo { nRoomID = 7, nRoomIndex = 7, szRoomName = name, roomType = RoomType.Game };
        server.Answers[(ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROOM] = new COSCreateRoomResp { stRoomDetailInfo = new RoomDetailInfo { stRoomGeneralInfo = general } };
        UIManager.instance.AddPanelAsync(UIPath.HallPanel);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<HallPanel>(UIPath.HallPanel, false) != null));
        UIManager.instance.GetPanelComp<HallPanel>(UIPath.HallPanel, false).createRoomBtnHandler();
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<CreateRoomPanel>(UIPath.CreateRoomPanel, false) != null));
        EngineLoop.Run(0.2f);
        CreateRoomPanel panel = UIManager.instance.GetPanelComp<CreateRoomPanel>(UIPath.CreateRoomPanel, false);
        panel.RoomNameInput.value = name;
        panel.CreateRoomBtnHandler();
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WaitingRoom && !GameManager.instance.statePending));
    }

    [Fact]
    public void RoomCreatedInTheHallIsEntered()
    {
        EnterWorldMap("host");
        CreateRoom(server, "Disco");

        COSCreateRoomReq req = server.Frame<COSCreateRoomReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROOM);
        Assert.Equal("Disco", req.szRoomName);
        Assert.Equal(RoomType.Game, req.roomtype);
        Assert.Equal(RoleManager.instance.RoleId, req.nRoleID);
        Assert.Equal(SingletonMonoBehaviour<RalsavoSceneManager>.instance.WaittingRoomSceneList[0], req.nBackgroundID);
        Assert.Equal("Disco", WaitingRoomManager.instance.roomInfo.nRoomName);
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.CreateRoomPanel));
    }
}
