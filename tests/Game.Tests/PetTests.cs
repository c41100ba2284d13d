using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The pets-and-garden part's job from the world map through the game's own message board proxy and
/// panel: a message left on my garden's board is sent; an empty one is refused before any request.
/// </summary>
public class PetTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void MessageLeftOnMyGardenBoardIsSentAndAnEmptyOneIsNot()
    {
        LobbyTests.EnterWorldMap("gardener");
        EngineLoop.Run(0.5f);
        // The garden panel's board button opens the board of the garden shown: mine.
        Singleton<MessageBoardProxy>.instance.ShowBoard(RoleManager.instance.RoleId);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<MessageBoardPanel>(UIPath.MessageBoardPanel, false) != null));
        EngineLoop.Run(0.5f);
        MessageBoardPanel board = UIManager.instance.GetPanelComp<MessageBoardPanel>(UIPath.MessageBoardPanel, false);

        board.m_MessageInput.value = string.Empty;
        board.ButtonTrigger();
        EngineLoop.Run(0.5f);
        Assert.Null(server.Frame<RLSGardenAddMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDMSG));

        board.m_MessageInput.value = "Thanks for visiting";
        board.ButtonTrigger();
        Assert.True(ZoneListener.Pump(() => server.Frame<RLSGardenAddMsgResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENADDMSG) != null));
        RLSGardenAddMsgReq req = server.Frame<RLSGardenAddMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDMSG);
        Assert.Equal("Thanks for visiting", req.content);
        Assert.Equal(RoleManager.instance.RoleId, req.nRoleID);
    }
}
