/*
 * Tests the login panel from the first scene's state: the account name is set, OnlineGame is
 * clicked, then the zone's start button once it shows. Each test checks the client's state and the
 * frames the ZoneListener saw. KnownRole readies a returning account by handing GameServer.Answer
 * a hand-built create-role frame, so the later login reports an existing role.
 */
using System;
using System.IO;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The login job as a player does it: GameManager started as the first scene does, the account
/// typed into the login panel, its buttons clicked, against a listener at the zone's address.
/// </summary>
public class LoginTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void AccountWithARoleLogsInFromTheLoginPanelStraightToTheWorldMap()
    {
        KnownRole("returning");
        // Before any click, the game is still at Login.
        Assert.Equal(GameState.Login, GameManager.instance.state);
        GameObject.Find("UIRoot/LoginPanel/box/UsernameInput").GetComponent<UIInput>().value = "returning";
        UICamera.SimulateClick(GameObject.Find("UIRoot/LoginPanel/box/OnlineGame"));
        GameObject start = null;
        Assert.True(ZoneListener.Pump(() => (start = GameObject.Find("UIRoot/LoginPanel/Selectzone/start")) != null && start.activeInHierarchy));
        UICamera.SimulateClick(start);

        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        Assert.Equal("returning", server.Frame<COSLoginReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_LOGIN).szAccountID);
        // The login answer says the account has a role, so no create-role request follows.
        Assert.True(server.Frame<COSLoginResp>((ushort)MSGID_CONTROLSERVER.MSGID_COSC_RESP_LOGIN).bHasRole);
        Assert.Null(server.Frame<COSCreateRoleReq>((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROLE));
        Assert.Equal("returning", RoleManager.instance.myPlayerData.publicInfo.Nick);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.WorldMapPanel) != null));
    }

    [Fact]
    public void EmptyAccountIsRefusedByTheLoginPanel()
    {
        UICamera.SimulateClick(GameObject.Find("UIRoot/LoginPanel/box/OnlineGame"));
        GameObject start = null;
        Assert.True(ZoneListener.Pump(() => (start = GameObject.Find("UIRoot/LoginPanel/Selectzone/start")) != null && start.activeInHierarchy));
        UICamera.SimulateClick(start);
        // With no account typed, two seconds of engine time pass; the listener records no
        // connection and the login panel stays.
        EngineLoop.Run(2f);

        Assert.True(GameObject.Find("UIRoot/LoginPanel/box/UsernameInput").activeInHierarchy);
        Assert.Equal(0, server.Connections);
        Assert.Equal(GameState.Login, GameManager.instance.state);
    }

    /// <summary>The server has seen this account create its role before (its create-role frame answered).</summary>
    private static void KnownRole(string account)
    {
        MemoryStream body = new MemoryStream();
        // The body is serialized first so its length is known when the head is built.
        ProtoBuf.Serializer.Serialize(body, new COSCreateRoleReq { szAccountID = account, nZoneID = (int)ZoneListener.ZoneId, szRoleName = account });
        CSHead head = new CSHead { arrOptional = new byte[0], nMsgID = (ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROLE };
        // The package length is 30 plus the body; a 20-byte body gives a 50-byte frame.
        head.nPackageLen = 30 + (int)body.Length;
        byte[] frame = new byte[head.nPackageLen];
        int offset = 0;
        // Encode advances offset past the head, so the body is copied right after it.
        head.Encode(ref frame, ref offset);
        body.ToArray().CopyTo(frame, offset);
        byte[] reply = null;
        GameServer.Session session = new GameServer.Session(f => reply = f);
        GameServer.Answer(session, frame);
        session.Leave();
        // A non-null reply shows the server answered the create-role frame.
        Assert.NotNull(reply);
    }
}
