using System;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// Chat from the world map, through the chat panel the menu's chat button opens.
/// </summary>
public class ChatTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void HornMessageFromTheChatPanelReachesTheServer()
    {
        Assert.True(server.EnterWorldMap("talker"));
        UICamera.SimulateClick(server.MenuBar("UI/ChatBox").ChatBtn.gameObject);
        EngineLoop.Run(1f);
        FullScreenChatPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<FullScreenChatPanel>(UIPath.ChatPanel, false)) != null));
        EngineLoop.Run(1f);

        panel.chatInput.textInput.value = "hello world";
        UICamera.SimulateClick(panel.chatInput.sendMessageBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => server.Frame<CHSBroadCastChatReq>((ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT) != null));
        CHSBroadCastChatReq req = server.Frame<CHSBroadCastChatReq>((ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT);
        Assert.Equal("hello world", req.content);
        Assert.Equal(ChatType.type_little_speaker, req.broadType);
        Assert.Equal(string.Empty, panel.chatInput.textInput.value);
    }
}
