/*
 * Drives the client's connection faults and first login through NetMessageManager, ZoneManager,
 * RoleManager and the UI against a ZoneListener that each test gets fresh and disposes. Tests move
 * the game forward with EngineLoop.Run for a fixed span or with ZoneListener.Pump until a
 * condition holds. They read what the listener received through Frame, by message id.
 */
using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The client's network faults and the create-role branch, through GameManager and the game's own
/// managers and panels against a listener at the zone's address.
/// </summary>
public class NetFaultTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void UnansweredRequestTimesOutAfterTheGameTimeout()
    {
        // With Silent set, the listener takes the connection but answers no request, so only the
        // client's own timer can end the wait.
        server.Silent = true;
        NetMessageManager.Instance.StartCoroutine(NetMessageManager.Instance.Connect(ZoneListener.ZoneId));
        Assert.True(ZoneListener.Pump(() => NetMessageManager.Instance.Connected));

        float sent = Time.time;
        var net = new WaitForResp<COSHeartBeatReq, COSHeartBeatResp>(new COSHeartBeatReq { szAccountID = "nobody" });
        Assert.True(ZoneListener.Pump(() => server.Frame<COSHeartBeatReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_HEARTBEAT) != null));
        // Time is measured from when the request was built: running to half a second before
        // net_timeout_time must leave error null, and one more second must carry it past the limit
        // to TimeOut.
        EngineLoop.Run(sent + GameDefine.net_timeout_time - 0.5f - Time.time);
        Assert.Null(net.error);
        EngineLoop.Run(1f);
        Assert.Equal(RespErrorType.TimeOut, net.error);
    }

    [Fact]
    public void RefusedConnectIsRetriedUntilAServerAnswers()
    {
        // Binding port 0 and stopping at once leaves a loopback port that nothing listens on, so
        // the zone's first address refuses the connection.
        var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        closed.Start();
        int port = ((System.Net.IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        Singleton<ZoneManager>.instance.GetZone(ZoneListener.ZoneId).ipPortList[0].port = port;
        NetMessageManager.Instance.StartCoroutine(NetMessageManager.Instance.Connect(ZoneListener.ZoneId));
        // The first try is refused; the next ones come after the connect time-out.
        EngineLoop.Run(NetMessageManager.ConnetTimeOut + 1f);
        Assert.False(NetMessageManager.Instance.Connected);

        // Listening again on the same port lets a later retry succeed; the finally stops the
        // listener even when the assertion fails.
        closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, port);
        closed.Start();
        try
        {
            Assert.True(ZoneListener.Pump(() => NetMessageManager.Instance.Connected));
        }
        finally
        {
            closed.Stop();
        }
    }

    [Fact]
    public void DroppedSocketIsReconnectedAndTheSessionResumed()
    {
        RoleManager.instance.Login(NewAccount(), string.Empty, (int)ZoneListener.ZoneId);
        // statePending must be false as well, so the switch to Register has finished before the
        // login response is read.
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.Register && !GameManager.instance.statePending));
        COSLoginResp login = server.Frame<COSLoginResp>((ushort)MSGID_CONTROLSERVER.MSGID_COSC_RESP_LOGIN);

        server.Drop();
        // After Drop the client must open a second connection and send a reconnect request that
        // carries the arrData bytes from the login response.
        Assert.True(ZoneListener.Pump(() => server.Connections == 2 && server.Frame<COSReconnectReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_RECONNECT) != null));
        Assert.Equal(login.arrData, server.Frame<COSReconnectReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_RECONNECT).arrData);
        // Past the reconnect's own time-out: a failed resume would have logged the client out by now.
        float resumed = Time.time;
        // Pump's result is not asserted here; it only runs frames until six seconds of game time
        // have passed.
        ZoneListener.Pump(() => Time.time > resumed + 6f);
        Assert.True(NetMessageManager.Instance.Connected);
        Assert.Null(UIManager.instance.GetExistPanel(UIPath.NetworkErrorPanel));
        Assert.Equal(GameState.Register, GameManager.instance.state);
    }

    [Fact]
    public void NewAccountCreatesItsRoleAndEntersTheWorldMap()
    {
        string account = NewAccount();
        RoleManager.instance.Login(account, string.Empty, (int)ZoneListener.ZoneId);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.Register && !GameManager.instance.statePending));
        EngineLoop.Run(0.5f);
        CreateRolePanel panel = UIManager.instance.GetPanelComp<CreateRolePanel>(UIPath.CreateRolePanel, false);
        Assert.NotNull(panel);
        // The create-role panel fills its name input with the account name.
        Assert.Equal(account, panel.nameInput.value);

        panel.nameInput.value = "Dancer";
        // The OK click sends the create request with the typed name, and the game then moves on to
        // the world map.
        UICamera.SimulateClick(panel.okBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        Assert.Equal("Dancer", server.Frame<COSCreateRoleReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROLE).szRoleName);
        Assert.Equal("Dancer", RoleManager.instance.myPlayerData.publicInfo.Nick);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.WorldMapPanel) != null));
    }

    /// <summary>An account the server stand-in has not seen create a role.</summary>
    private static string NewAccount()
    {
        // Eight hex digits of a fresh GUID keep account names from repeating across tests, so
        // login goes through Register to role creation.
        return "new" + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
