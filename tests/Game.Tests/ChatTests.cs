/*
 * Drives the game's chat screens as a player would, through simulated clicks and engine time,
 * against a ZoneListener server owned by each test instance. Other players are GameServer sessions
 * opened with ZoneListener.OtherPlayer, and every frame they receive is collected in a list. Each
 * test checks both sides of the exchange: the frames the server recorded or those players heard,
 * and the labels the UI shows. Singletons such as ChatManager and RoleManager outlive a test. For
 * that reason the other sessions leave and the chat filters are reset in finally blocks, and each
 * test logs in under its own account name.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// Chat from the world map, through the chat panel the menu's chat button opens.
/// </summary>
public class ChatTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every fact, so each test gets its own listener, released in
    /// Dispose once the test ends.
    /// </summary>
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>Logs the account in and opens the chat panel from the world map's chat button.</summary>
    private FullScreenChatPanel OpenChatPanel(string account)
    {
        Assert.True(server.EnterWorldMap(account));
        UICamera.SimulateClick(server.MenuBar("UI/ChatBox").ChatBtn.gameObject);
        // The engine time lets the click's effects run before the panel is looked for.
        EngineLoop.Run(1f);
        FullScreenChatPanel panel = null;
        // Pump keeps polling until the condition holds and returns whether it did. The assignment
        // inside the condition keeps the panel once it appears.
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<FullScreenChatPanel>(UIPath.ChatPanel, false)) != null));
        EngineLoop.Run(1f);
        return panel;
    }

    /// <summary>
    /// Types the line and clicks send until the server has it: the panel refuses (and clears) a
    /// line within half a second of the last one, and its clock was left by an earlier test's engine.
    /// </summary>
    private static void SendTyped(FullScreenChatPanel panel, string line, Func<bool> sent)
    {
        // sent() is checked before every try, so the line is never clicked again once the server
        // has it. Each try advances 0.6 s of engine time, more than the half-second guard, so the
        // next click is accepted. Sixty tries allow up to 36 s of engine time.
        for (int i = 0; i < 60 && !sent(); i++)
        {
            panel.chatInput.textInput.value = line;
            UICamera.SimulateClick(panel.chatInput.sendMessageBtn.gameObject);
            EngineLoop.Run(0.6f);
            Thread.Sleep(50);
        }
        Assert.True(sent());
    }

    private static bool Shown(FullScreenChatPanel panel, string text)
    {
        // This matches a substring of any single label under the rich text. A name or line is
        // found even when a label holds more than it, such as a prefix.
        return Array.Exists(panel.richText.GetComponentsInChildren<UILabel>(), l => l.text.Contains(text));
    }

    [Fact]
    public void WorldChatLinesGoBetweenThePlayersThroughTheServer()
    {
        FullScreenChatPanel panel = OpenChatPanel("worldtalker");
        List<byte[]> heard = new List<byte[]>();
        GameServer.Session bob = ZoneListener.OtherPlayer("bob", heard);
        try
        {
            ZoneListener.Send(bob, (ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT, new CHSBroadCastChatReq { broadType = ChatType.type_little_speaker, content = "hi from bob", isUseCard = 1 });
            Assert.True(ZoneListener.Pump(() => Shown(panel, "hi from bob")));
            // The sender's name is shown with the line, in some label of the panel.
            Assert.True(Shown(panel, "bob"));

            // server.Frame yields null until a request with that id has been recorded, so the ?.
            // keeps the condition false until the line arrives.
            SendTyped(panel, "hello bob", () => server.Frame<CHSBroadCastChatReq>((ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT)?.content == "hello bob");
            ushort noti = (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_BROADCASTCHAT;
            // The line is judged sent only when bob has heard the server's broadcast notice, not
            // merely when the server took the request.
            Assert.True(ZoneListener.Pump(() => ZoneListener.Frame<CHSBroadCastChatNoti>(heard, noti).chatMsgInfo.content == "hello bob"));
            Assert.True(ZoneListener.Pump(() => Shown(panel, "hello bob")));
            // The notice carries the local role's id as sender and keeps the little speaker type
            // the panel chose.
            Assert.Equal(RoleManager.instance.RoleId, ZoneListener.Frame<CHSBroadCastChatNoti>(heard, noti).chatMsgInfo.roleID);
            Assert.Equal(ChatType.type_little_speaker, ZoneListener.Frame<CHSBroadCastChatNoti>(heard, noti).chatMsgInfo.chatType);
        }
        finally
        {
            // Leave runs even when an assertion fails, so bob is not online in later tests.
            bob.Leave();
        }
    }

    [Fact]
    public void WhisperShowsInThePrivateTabAndTheReplyGoesToItsSender()
    {
        FullScreenChatPanel panel = OpenChatPanel("whisperee");
        List<byte[]> heard = new List<byte[]>();
        GameServer.Session carol = ZoneListener.OtherPlayer("carol", heard);
        try
        {
            CHSCenterMultiCastChatReq whisper = new CHSCenterMultiCastChatReq { multiType = ChatType.type_private, content = "psst" };
            // The whisper is addressed by role id, through the list of destination roles.
            whisper.destRoleIDList.Add(RoleManager.instance.RoleId);
            ZoneListener.Send(carol, (ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_CENTERMULTICASTCHAT, whisper);
            Assert.True(ZoneListener.Pump(() => Shown(panel, "psst")));

            // The private tab must still show the whisper after the switch away from the opening
            // tab.
            UICamera.SimulateClick(panel.toggleGroup.transform.Find("PrivateBtn").gameObject);
            EngineLoop.Run(0.5f);
            Assert.True(Shown(panel, "psst"));
            SendTyped(panel, "psst back", () => server.Frame<CHSCenterMultiCastChatReq>((ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_CENTERMULTICASTCHAT)?.content == "psst back");
            ushort noti = (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT;
            Assert.True(ZoneListener.Pump(() => ZoneListener.Frame<CHSChatNoti>(heard, noti).chatMsgInfo.content == "psst back"));
            // The reply's destination is carol's role, so the private tab answers whoever sent the
            // last whisper.
            Assert.Equal(carol.RoleId, ZoneListener.Frame<CHSChatNoti>(heard, noti).chatMsgInfo.destRoleID);
            Assert.True(ZoneListener.Pump(() => Shown(panel, "psst back")));
        }
        finally
        {
            carol.Leave();
        }
    }

    [Fact]
    public void WhisperToAnOfflineRoleIsInHisPrivateTabAfterLogin()
    {
        List<byte[]> heard = new List<byte[]>();
        GameServer.Session away = ZoneListener.OtherPlayer("awayone", heard);
        long awayId = away.RoleId;
        // awayone leaves at once, so the role exists but is offline when dave's whisper is sent.
        away.Leave();
        GameServer.Session dave = ZoneListener.OtherPlayer("dave", heard);
        CHSCenterMultiCastChatReq whisper = new CHSCenterMultiCastChatReq { multiType = ChatType.type_private, content = "while you were away" };
        whisper.destRoleIDList.Add(awayId);
        ZoneListener.Send(dave, (ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_CENTERMULTICASTCHAT, whisper);
        // dave leaves too, so only the stored whisper links the two roles when awayone logs in.
        dave.Leave();

        // The role was made on the other connection: the login goes straight to the world map.
        RoleManager.instance.Login("awayone", string.Empty, (int)ZoneListener.ZoneId);
        // Both parts are needed: the state must be the world map and no further state change may
        // still be pending.
        Assert.True(ZoneListener.Pump(() => GameManager.instance.state == GameState.WorldMap && !GameManager.instance.statePending));
        EngineLoop.Run(0.5f);
        UICamera.SimulateClick(server.MenuBar("UI/ChatBox").ChatBtn.gameObject);
        FullScreenChatPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<FullScreenChatPanel>(UIPath.ChatPanel, false)) != null));
        EngineLoop.Run(1f);
        // The whisper is not on the tab the panel opens with; it must be found on the private tab
        // after login.
        Assert.False(Shown(panel, "while you were away"));
        UICamera.SimulateClick(panel.toggleGroup.transform.Find("PrivateBtn").gameObject);
        Assert.True(ZoneListener.Pump(() => Shown(panel, "while you were away")));
    }

    [Fact]
    public void BlankLineIsNotSent()
    {
        FullScreenChatPanel panel = OpenChatPanel("blanktalker");
        // The line holds only spaces.
        panel.chatInput.textInput.value = "   ";
        UICamera.SimulateClick(panel.chatInput.sendMessageBtn.gameObject);
        EngineLoop.Run(1f);
        // No broadcast request reaches the server for a blank line.
        Assert.Null(server.Frame<CHSBroadCastChatReq>((ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT));
    }
    [Fact]
    public void ChannelTickedInTheFilterIsHiddenFromTheWorldMapsChatBox()
    {
        Assert.True(server.EnterWorldMap("filterer"));
        // Unlike the other tests, this one reads the chat box on the world map itself rather than
        // the full chat panel.
        ChatBoxControl box = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/ChatBox").GetComponent<ChatBoxControl>();
        // The box's rich text breaks a line into labels where it wraps.
        Func<string, bool> boxShows = text => string.Concat(Array.ConvertAll(box.chatText.GetComponentsInChildren<UILabel>(), l => l.text)).Contains(text);
        List<byte[]> heard = new List<byte[]>();
        GameServer.Session horn = ZoneListener.OtherPlayer("hornblower", heard);
        try
        {
            ZoneListener.Send(horn, (ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT, new CHSBroadCastChatReq { broadType = ChatType.type_little_speaker, content = "first horn", isUseCard = 1 });
            Assert.True(ZoneListener.Pump(() => boxShows("first horn")));

            UICamera.SimulateClick(box.transform.Find("FilterBtn").gameObject);
            ChatFilterPanel filter = null;
            Assert.True(ZoneListener.Pump(() => (filter = UIManager.instance.GetPanelComp<ChatFilterPanel>(UIPath.ChatFilterPanel, false)) != null));
            EngineLoop.Run(0.5f);
            // Ticking the small speaker in the filter hides that channel.
            UICamera.SimulateClick(filter.SmallSpeaker.gameObject);
            UICamera.SimulateClick(filter.transform.Find("CloseBtn").gameObject);
            // After the filter panel closes, the line already in the box disappears too, not just
            // later ones.
            Assert.True(ZoneListener.Pump(() => !boxShows("first horn")));

            ZoneListener.Send(horn, (ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT, new CHSBroadCastChatReq { broadType = ChatType.type_little_speaker, content = "second horn", isUseCard = 1 });
            // ChatManager still stores both lines, so the filter hides lines only in the box. The
            // engine time then lets the box redraw before it is checked.
            Assert.True(ZoneListener.Pump(() => ChatManager.instance.GetAllChats(100).Length == 2));
            EngineLoop.Run(0.5f);
            Assert.False(boxShows("second horn"));
        }
        finally
        {
            horn.Leave();
            // ChatFilters lives on the singleton, so it is emptied for the tests that come after.
            ChatManager.instance.ChatFilters = new ChatFilter[0];
        }
    }
    [Fact]
    public void GuildLineReachesTheGuildsMembersOnly()
    {
        Assert.True(server.EnterWorldMap("guildlistener"));
        ChatBoxControl box = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/ChatBox").GetComponent<ChatBoxControl>();
        List<byte[]> heard = new List<byte[]>(), lonerHeard = new List<byte[]>();
        GameServer.Session leader = ZoneListener.OtherPlayer("guildleader", heard);
        GameServer.Session loner = ZoneListener.OtherPlayer("loner", lonerHeard);
        try
        {
            ZoneListener.Send(leader, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD, new RLSCreateGuildReq { guildName = "Moons" });
            // The leader adds the local role to the new guild directly, without an invitation
            // step.
            ZoneListener.Send(leader, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD, new RLSJoinGuildReq { joinType = JoinType.Directly, roleID = RoleManager.instance.RoleId });
            // This is a multicast to the guild type, not a broadcast.
            ZoneListener.Send(leader, (ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_MULTICASTCHAT, new CHSMultiCastChatReq { multiType = ChatType.type_guild, content = "hello moons" });
            // The box's rich text breaks a line into labels where it wraps.
            Assert.True(ZoneListener.Pump(() => string.Concat(Array.ConvertAll(box.chatText.GetComponentsInChildren<UILabel>(), l => l.text)).Contains("hello moons")));
            Assert.NotNull(ZoneListener.Frame<CHSChatNoti>(heard, (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT));
            // The leader hears the notice, while loner, in no guild, hears none.
            Assert.Null(ZoneListener.Frame<CHSChatNoti>(lonerHeard, (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT));
        }
        finally
        {
            leader.Leave();
            loner.Leave();
        }
    }
    [Fact]
    public void AutoHornBoughtCardsAreBroadcastOneByOne()
    {
        FullScreenChatPanel panel = OpenChatPanel("autohorner");
        UICamera.SimulateClick(panel.transform.Find("AutoHornBtn").gameObject);
        AutoHornPanel horn = null;
        Assert.True(ZoneListener.Pump(() => (horn = UIManager.instance.GetPanelComp<AutoHornPanel>(UIPath.AutoHornPanel, false)) != null));
        EngineLoop.Run(0.5f);
        UICamera.SimulateClick(horn.chatTypeDropDownList.ItemParent.Find("BigHorn").gameObject);
        // The drop-down shows the picked kind by its entry's label, the strings sheet's row of its key.
        Assert.Equal("Big horn", horn.chatTypeDropDownList.TextLabel.text);
        // No card in the bag: its buy tips buy them, one a click.
        UICamera.SimulateClick(horn.BuyBtn.gameObject);
        ItemTipsPanel tips = null;
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
        EngineLoop.Run(0.5f);
        // The item sheet's big speaker card, found among the speaker cards (the bills).
        uint card = ChatManager.instance.GetCurrentBigSpeakerCardId();
        // A zero id would mean no big speaker card was found.
        Assert.NotEqual(0u, card);
        UICamera.SimulateClick(tips.m_BuyBtn);
        // Each click of the tips' buy button buys one card: one click leaves one in the bag.
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID((int)card) == 1));
        UICamera.SimulateClick(tips.m_BuyBtn);
        // After the second buy, the horn panel's own count label shows 2.
        Assert.True(ZoneListener.Pump(() => horn.ItemCountLabel.text == "2"));
        UICamera.SimulateClick(tips.m_Close);

        horn.chatInput.textInput.value = "dance tonight";
        // Two cards are used, one broadcast each.
        horn.CountInput.value = "2";
        UICamera.SimulateClick(horn.OkButton.gameObject);
        MessageBoxPanel box = null;
        // A confirmation box must appear and be active before OK can be clicked.
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
        UICamera.SimulateClick(box.transform.Find("OKBtn").gameObject);
        // The horn's count reaching 2 while it is no longer sending shows both broadcasts went
        // out.
        Assert.True(ZoneListener.Pump(() => ChatManager.instance.CurrentAutoHorn.count == 2 && !ChatManager.instance.CurrentAutoHorn.isSending));
        CHSBroadCastChatReq sent = server.Frame<CHSBroadCastChatReq>((ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT);
        // Choosing the big horn in the drop-down sends the request with the trump type, carrying
        // the same card id that was bought.
        Assert.Equal(ChatType.trump, sent.broadType);
        Assert.Equal("dance tonight", sent.content);
        Assert.Equal((int)card, sent.speakerCardID);
    }

    [Fact]
    public void VoiceLineHeldOnTheRecordButtonReachesTheChannelAndPlaysBack()
    {
        FullScreenChatPanel panel = OpenChatPanel("voicetalker");
        List<byte[]> heard = new List<byte[]>();
        GameServer.Session eve = ZoneListener.OtherPlayer("eve", heard);
        try
        {
            // The City entry in the channel drop-down sets where the voice line goes.
            UICamera.SimulateClick(panel.dropDownList.transform.Find("ItemParent/City").gameObject);
            // The record button switches the input to voice, showing the hold-to-record button.
            UICamera.SimulateClick(panel.chatInput.RecordBtn.gameObject);
            EngineLoop.Run(0.5f);
            ushort noti = (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT;
            // Held three seconds on the stand-in microphone, then let go (again while the panel's rate clock refuses).
            for (int i = 0; i < 10 && ZoneListener.Frame<CHSChatNoti>(heard, noti) == null; i++)
            {
                UICamera.SimulateDrag(panel.chatInput.StartRecordBtn.gameObject, Vector2.zero);
                EngineLoop.Run(3f);
                UICamera.SimulateRelease();
                // The result of this pump is not checked; the loop condition decides whether to
                // hold again.
                ZoneListener.Pump(() => ZoneListener.Frame<CHSChatNoti>(heard, noti) != null);
            }
            ChatMsgInfo line = ZoneListener.Frame<CHSChatNoti>(heard, noti).chatMsgInfo;
            // The line keeps the City channel chosen earlier.
            Assert.Equal(1, line.chatSytle);
            Assert.Equal(ChatType.type_city, line.chatType);

            // The line comes back to the sender's panel; a click in its bubble plays the record.
            Transform icon = null;
            // Pump waits until the line with its record icon has been drawn back into the sender's
            // panel.
            Assert.True(ZoneListener.Pump(() => (icon = Array.Find(panel.richText.GetComponentsInChildren<Transform>(), t => t.name == "record_icon")) != null));
            UICamera.SimulateClick(icon.gameObject);
            AudioSource played = MicroPhoneRecordManager.instance.GetComponent<AudioSource>();
            Assert.True(played.isPlaying);
            // A three-second hold should give a clip between three and four seconds long.
            Assert.InRange(played.clip.length, 3f, 4f);
        }
        finally
        {
            eve.Leave();
        }
    }

    [Fact]
    public void GuildCallTaskOpensTheHornPanelOnTheGuildCardWhoseHornReachesTheOthers()
    {
        // The stand-in's pick of guild tasks for this role holds the guild sheet's call (task 4, type 5).
        GameServer.Session before = ZoneListener.OtherPlayer("hornlead", new List<byte[]>());
        // The guild is made while hornlead is online elsewhere; it then leaves, so the later login
        // enters as that guild's member.
        ZoneListener.Send(before, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD, new RLSCreateGuildReq { guildName = "Callers" });
        before.Leave();
        List<byte[]> heard = new List<byte[]>();
        GameServer.Session eve = ZoneListener.OtherPlayer("horneve", heard);
        try
        {
            RoleManager.instance.Login("hornlead", string.Empty, (int)ZoneListener.ZoneId);
            Transform call = null;
            Assert.True(ZoneListener.Pump(() =>
            {
                GuildTaskPanel tasks = UIManager.instance.GetPanelComp<GuildTaskPanel>(UIPath.GuildTaskPanel, false);
                // While the task panel is missing, the loop walks an empty new object's children
                // and finds nothing. Otherwise the last active card named "Guild call" is kept.
                foreach (Transform card in tasks == null ? new GameObject().transform : tasks.m_Grid.transform)
                {
                    call = card.gameObject.activeSelf && card.Find("name").GetComponent<UILabel>().text == "Guild call" ? card : call;
                }
                return call != null;
            }));
            UICamera.SimulateClick(call.Find("receive").gameObject);
            // Taking the task shows its goto button.
            Assert.True(ZoneListener.Pump(() => call.Find("goto").gameObject.activeSelf));
            UICamera.SimulateClick(call.Find("goto").gameObject);
            ChatHornPanel horn = null;
            Assert.True(ZoneListener.Pump(() => (horn = UIManager.instance.GetPanelComp<ChatHornPanel>(UIPath.ChatHornPanel, false)) != null));
            EngineLoop.Run(1f);
            // The horn panel's title is the guild's name in brackets.
            Assert.Equal("【Callers】", horn.transform.Find("InputTitleLabel").GetComponent<UILabel>().text);
            string callLine = StringTableReader.instance.GetItem("GuildTaskSpeak");
            // The input is filled in advance with the strings table's GuildTaskSpeak line.
            Assert.Equal(callLine, horn.input.textInput.value);

            // The guild's card is picked on the small horn's tab; with none in the bag the send offers it to buy.
            Transform picked = horn.hornList.transform.Find("row0");
            Assert.True(picked.Find("selected").gameObject.activeInHierarchy);
            // The listener parameter on the picked row holds the item id. The same id is bought
            // below and carried by the broadcast.
            Assert.Equal(208u, ((ChatHornProxy.ChatItemVO)UIEventListener.Get(picked.gameObject).parameter).itemId);
            UICamera.SimulateClick(horn.input.sendMessageBtn.gameObject);
            ItemTipsPanel tips = null;
            Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
            EngineLoop.Run(0.5f);
            UICamera.SimulateClick(tips.m_BuyBtn);
            // Buying the card puts one in the bag, so the second send is not stopped by the buy
            // offer.
            Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(208) == 1));
            UICamera.SimulateClick(tips.m_Close);
            UICamera.SimulateClick(horn.input.sendMessageBtn.gameObject);
            ushort noti = (ushort)MSGID_CHATSERVER.MSGID_CHSC_NOTI_BROADCASTCHAT;
            Assert.True(ZoneListener.Pump(() => ZoneListener.Frame<CHSBroadCastChatNoti>(heard, noti) != null));
            ChatMsgInfo line = ZoneListener.Frame<CHSBroadCastChatNoti>(heard, noti).chatMsgInfo;
            Assert.Equal(ChatType.SMALL_HORN, line.chatType);
            // The broadcast's content is the bracketed guild title followed by the prefilled line.
            Assert.Equal("【Callers】" + callLine, line.content);
            Assert.Equal(208, line.speakerCardID);
        }
        finally
        {
            eve.Leave();
        }
    }
}
