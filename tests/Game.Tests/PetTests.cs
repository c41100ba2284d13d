using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The pets-and-garden part's jobs from the world map through the game's own garden and message
/// board proxies and panels, answered by the server stand-in (stubs/GameServer/Garden.cs).
/// </summary>
public class PetTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void MyGardenOpensWithItsNameAndItsBoardListsAndLeavesAMessage()
    {
        Assert.True(server.EnterWorldMap("gardener"));
        GameObject map = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel);
        GameObject gardenBtn = map.transform.Find("UI/Btns1/panel/box/boxPanel/grid/GardenBtn").gameObject;
        Assert.True(ZoneListener.Pump(() => gardenBtn.activeSelf));
        UICamera.SimulateClick(gardenBtn);
        GardenPanel garden = null;
        UILabel name = null;
        Assert.True(ZoneListener.Pump(() => (garden = UIManager.instance.GetPanelComp<GardenPanel>(UIPath.GardenPanel, false)) != null
            && (name = garden.GetComponentInChildren<TopMenuTigger>().GetDialogNameLabel()) != null && name.text.EndsWith("'s garden")));
        Assert.Equal(RoleManager.instance.RoleName + "'s garden", name.text);

        UICamera.SimulateClick(garden.m_MessageBoard);
        MessageBoardPanel board = null;
        Assert.True(ZoneListener.Pump(() => (board = Singleton<MessageBoardProxy>.instance.panel) != null));
        Assert.Equal(RoleManager.instance.RoleId, server.Frame<RLSGardenGetMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENGETMSG).nRoleID);

        // An empty message is refused before any request.
        GameObject send = board.transform.Find("SendBtn").gameObject;
        board.m_MessageInput.value = string.Empty;
        UICamera.SimulateClick(send);
        EngineLoop.Run(0.5f);
        Assert.Null(server.Frame<RLSGardenAddMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDMSG));

        board.m_MessageInput.value = "Thanks for visiting";
        UICamera.SimulateClick(send);
        GardenMessage row = null;
        Assert.True(ZoneListener.Pump(() => (row = board.m_Srcs.GetItem(0)) != null && row.content.text == "Thanks for visiting"));
        Assert.Equal(RoleManager.instance.RoleId, server.Frame<RLSGardenAddMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDMSG).nRoleID);
    }
}
