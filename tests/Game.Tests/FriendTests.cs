/*
 * Drives the friend and relation screens end to end against a ZoneListener server. Each test
 * enters the world map under its own account and clicks through the UI with UICamera simulation.
 * It then checks the client state in FriendManager and RoleManager, and the frames that the server
 * or another player's session received. Other players are GameServer.Session objects from
 * ZoneListener.OtherPlayer; the frames each one receives are gathered in a list the test reads,
 * and each session is left in a finally block. Waits go through ZoneListener.Pump with a
 * condition, and a false result fails the assertion around it.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// Friends from the world map: the friends screen the left menu opens, filled from the server's list;
/// a player searched by name and asked, a request answered, a friend removed and black-listed.
/// </summary>
public class FriendTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance of this class for every test, so each test has its own
    /// ZoneListener, and Dispose closes it when that test ends.
    /// </summary>
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void FriendScreenListsTheServersFriends()
    {
        Assert.True(server.EnterWorldMap("befriender"));
        // The canned answer to the get-friend-list request is stored in Answers, keyed by message
        // id, before the friend button is clicked, so the list the panel receives holds one entry:
        // role 4242 as a Friend.
        var list = new RLSGetFriendListResp();
        list.friendidList.Add(new FriendSimpleInfo { friendID = 4242, friendType = (int)FriendType.Friend });
        server.Answers[(ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDLIST] = list;

        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").FriendBtn.gameObject);
        FriendPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<FriendPanel>(UIPath.FriendPanel, false)) != null));
        // After the list arrives, the client asks for details with a get-friend-info request; the
        // test waits for that frame and then checks it names only 4242, so the ids it asks for
        // come from the list answer.
        Assert.True(ZoneListener.Pump(() => server.Frame<RLSGetFriendInfoReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDINFO) != null));
        Assert.Equal(new List<long> { 4242 }, server.Frame<RLSGetFriendInfoReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDINFO).friendID);
        // FriendManager must know the relation too, not only the panel's grid.
        Assert.True(FriendManager.instance.HasRelation(4242));
        // The system NPC KIKI and the friend.
        Assert.Equal(2, panel.m_FriendGrid.GetChildList().Count);
    }
    /// <summary>
    /// Logs the account into the world map and opens the friend screen from the left menu bar. It
    /// returns the panel once UIManager holds it, then runs the engine for half a second before the
    /// caller clicks inside it.
    /// </summary>
    private FriendPanel OpenFriendPanel(string account)
    {
        Assert.True(server.EnterWorldMap(account));
        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").FriendBtn.gameObject);
        FriendPanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<FriendPanel>(UIPath.FriendPanel, false)) != null));
        EngineLoop.Run(0.5f);
        return panel;
    }

    /// <summary>Searches the key on the add-friend screen and opens the card of the player found.</summary>
    internal static SimpleRoleInfoPanel SearchAndOpenCard(FriendPanel panel, string key)
    {
        // Uses the add-friend button of an already open friend panel, so callers must call
        // OpenFriendPanel first.
        UICamera.SimulateClick(panel.m_AddFriendBtn);
        SearchFriendPanel search = null;
        Assert.True(ZoneListener.Pump(() => (search = UIManager.instance.GetPanelComp<SearchFriendPanel>(UIPath.SearchFriendPanel, false)) != null));
        EngineLoop.Run(0.5f);
        // The key is written straight into the input's value before the search button is clicked,
        // so no typing is simulated.
        search.m_Input.value = key;
        UICamera.SimulateClick(search.m_SearchBtn);
        Transform found = null;
        // Search results are matched by row name, so the row must be named exactly as the key;
        // Child returns null until it appears, which makes Pump wait.
        Assert.True(ZoneListener.Pump(() => (found = Child(search.m_RoleGrid.transform, key)) != null));
        UICamera.SimulateClick(found.gameObject);
        SimpleRoleInfoPanel card = null;
        // The card must also show the key as its nickname, so a card left open by an earlier step
        // for another player is not taken for this one.
        Assert.True(ZoneListener.Pump(() => (card = UIManager.instance.GetPanelComp<SimpleRoleInfoPanel>(UIPath.SimpleRoleInfoPanel, false)) != null && card.nickLabel.text == key));
        return card;
    }

    /// <summary>The listed child of that name (Find would make one on a blank placeholder).</summary>
    private static Transform Child(Transform parent, string name)
    {
        // Enumerating a Transform visits only its direct children; the first child with an exact
        // name match wins, and null means none matched.
        foreach (Transform child in parent)
        {
            if (child.name == name)
            {
                return child;
            }
        }
        return null;
    }

    /// <summary>Clicks the card's action row with that text.</summary>
    internal static void ClickAction(SimpleRoleInfoPanel card, string text)
    {
        foreach (Transform row in card.table.transform)
        {
            // Inactive rows are skipped, so hidden actions sharing a label are never clicked;
            // every row is expected to have a Label child with a UILabel, or Find returns null and
            // the call throws.
            if (row.gameObject.activeSelf && row.Find("Label").GetComponent<UILabel>().text == text)
            {
                UICamera.SimulateClick(row.gameObject);
                return;
            }
        }
        // Reached only when no active row carried the text; the failure message names the missing
        // action.
        Assert.Fail("no action " + text);
    }

    private static void ConfirmBox()
    {
        MessageBoxPanel box = null;
        // The box must be both present and active, because GetPanelComp can return a panel that
        // exists but is hidden; then its OKBtn child is clicked.
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
        UICamera.SimulateClick(box.transform.Find("OKBtn").gameObject);
    }

    [Fact]
    public void PlayerSearchedByNameBecomesAFriendWhenTheyAccept()
    {
        // Every frame delivered to bobby's session lands in this list, and ZoneListener.Frame
        // reads a frame of a given id from it.
        var heard = new List<byte[]>();
        GameServer.Session bobby = ZoneListener.OtherPlayer("bobby", heard);
        try
        {
            FriendPanel panel = OpenFriendPanel("searcher");
            UICamera.SimulateClick(panel.m_AddFriendBtn);
            SearchFriendPanel search = null;
            Assert.True(ZoneListener.Pump(() => (search = UIManager.instance.GetPanelComp<SearchFriendPanel>(UIPath.SearchFriendPanel, false)) != null));
            // An empty key asks nothing and finds no one.
            UICamera.SimulateClick(search.m_SearchBtn);
            EngineLoop.Run(0.5f);
            // After half a second no get-role-id-by-name request may have reached the server, so
            // an empty key is stopped in the client.
            Assert.Null(server.Frame<PDBGetRoleIDByNameReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETROLEIDBYNAME));
            // The result grid stays empty, so no rows are left over for the named search below.
            Assert.Equal(0, search.m_RoleGrid.transform.childCount);

            // SearchAndOpenCard is reused on the same search flow, this time with bobby's name.
            ClickAction(SearchAndOpenCard(panel, "bobby"), "Add friend");
            RLSAddFriendNoti asked = null;
            // bobby's session must receive the add-friend notice, and its adderID must be the
            // logged-in role's id.
            Assert.True(ZoneListener.Pump(() => (asked = ZoneListener.Frame<RLSAddFriendNoti>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIEND)) != null));
            Assert.Equal(RoleManager.instance.RoleId, asked.adderID);

            // bobby answers as a client would, echoing the adderID it was sent and choosing
            // accept.
            ZoneListener.Send(bobby, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ANSWERADDFRIEND, new RLSAnswerAddFriendReq { adderID = asked.adderID, answerAddFriend = AnswerResultType.AnswerAccept });
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.isFriend(bobby.RoleId)));
            Transform listed = null;
            // The row is found by bobby's role id as its name, and its name label must read bobby;
            // both sit in one condition so the wait also covers a label filled after the row
            // appears.
            Assert.True(ZoneListener.Pump(() => (listed = Child(panel.m_FriendGrid.transform, bobby.RoleId.ToString())) != null && listed.Find("name").GetComponent<UILabel>().text == "bobby"));
            // The system channel tells of it: a line in the world map's chat box.
            ChatBoxControl box = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel).transform.Find("UI/ChatBox").GetComponent<ChatBoxControl>();
            // Passing true to GetComponentsInChildren includes inactive labels, and all texts are
            // joined so the line is found whatever label holds it.
            Assert.Contains("bobby has become your friend.", string.Concat(Array.ConvertAll(box.chatText.GetComponentsInChildren<UILabel>(true), l => l.text)));
        }
        finally
        {
            bobby.Leave();
        }
    }

    [Fact]
    public void RequestAcceptedInItsBoxThenTheFriendIsRemovedBlackListedAndTakenOff()
    {
        var heard = new List<byte[]>();
        GameServer.Session carla = ZoneListener.OtherPlayer("carla", heard);
        try
        {
            FriendPanel panel = OpenFriendPanel("answerer");
            // carla asks for this role directly, with SingleAdd and this role's id as addee; the
            // client shows a message box that ConfirmBox accepts.
            ZoneListener.Send(carla, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND, new RLSAddFriendReq { addDestType = AddDestType.SingleAdd, addeeID = RoleManager.instance.RoleId });
            ConfirmBox();
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.isFriend(carla.RoleId)));
            // carla's notice is read without a Pump, once isFriend has turned true, and must carry
            // Agreed.
            Assert.Equal(AnswerResultType.Agreed, ZoneListener.Frame<RLSAddFriendFinishNoti>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIENDFINISH).answerAddFriend);

            // The friend's head opens the card, whose action removes them after a confirm.
            Transform listed = null;
            Assert.True(ZoneListener.Pump(() => (listed = Child(panel.m_FriendGrid.transform, carla.RoleId.ToString())) != null));
            // The friend row's head child opens the card, not the row itself.
            UICamera.SimulateClick(listed.Find("head").gameObject);
            SimpleRoleInfoPanel card = null;
            Assert.True(ZoneListener.Pump(() => (card = UIManager.instance.GetPanelComp<SimpleRoleInfoPanel>(UIPath.SimpleRoleInfoPanel, false)) != null && card.nickLabel.text == "carla"));
            ClickAction(card, "Remove friend");
            ConfirmBox();
            // HasRelation must turn false, which is stricter than isFriend: no relation of any
            // kind may remain.
            Assert.True(ZoneListener.Pump(() => !FriendManager.instance.HasRelation(carla.RoleId)));
            Assert.NotNull(ZoneListener.Frame<RLSDeleteFriendNoti>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_DELETEFRIEND));

            // With the friendship gone, carla is found again through the search and black-listed
            // from that card.
            ClickAction(SearchAndOpenCard(panel, "carla"), "Black list");
            ConfirmBox();
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.isBlankList(carla.RoleId)));

            // Her card now offers to take her off the black list.
            EngineLoop.Run(0.5f);
            // For a black-listed role the card's action reads "Off the black list"; ClickAction
            // fails if that label is missing.
            ClickAction(SearchAndOpenCard(panel, "carla"), "Off the black list");
            ConfirmBox();
            Assert.True(ZoneListener.Pump(() => !FriendManager.instance.isBlankList(carla.RoleId)));
        }
        finally
        {
            carla.Leave();
        }
    }
    [Fact]
    public void IdlePlayerOfTheChannelIsListedAndAskedFromTheirCard()
    {
        var heard = new List<byte[]>();
        GameServer.Session dora = ZoneListener.OtherPlayer("dora", heard);
        try
        {
            // dora is never added as a friend, yet the test expects her row in the friend grid
            // after the panel opens.
            FriendPanel panel = OpenFriendPanel("channelmate");
            Transform listed = null;
            Assert.True(ZoneListener.Pump(() => (listed = Child(panel.m_FriendGrid.transform, dora.RoleId.ToString())) != null));
            Assert.Equal("dora", listed.Find("name").GetComponent<UILabel>().text);
            // HasRelation stays false, so the listed row does not come from a friend relation.
            Assert.False(FriendManager.instance.HasRelation(dora.RoleId));
            UICamera.SimulateClick(listed.Find("head").gameObject);
            SimpleRoleInfoPanel card = null;
            Assert.True(ZoneListener.Pump(() => (card = UIManager.instance.GetPanelComp<SimpleRoleInfoPanel>(UIPath.SimpleRoleInfoPanel, false)) != null && card.nickLabel.text == "dora"));
            // The card reached from such a row still offers Add friend, and the request reaches
            // dora as an add-friend notice.
            ClickAction(card, "Add friend");
            Assert.True(ZoneListener.Pump(() => ZoneListener.Frame<RLSAddFriendNoti>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIEND) != null));
        }
        finally
        {
            dora.Leave();
        }
    }

    /// <summary>A finger held on the object for the seconds given, then lifted.</summary>
    private static void Hold(GameObject go, float seconds)
    {
        UICamera.SimulateDrag(go, Vector2.zero);
        EngineLoop.Run(seconds);
        UICamera.SimulateRelease();
    }

    [Fact]
    public void GiftPickedForTheSelectedFriendIsBoughtThenSentToThem()
    {
        var heard = new List<byte[]>();
        GameServer.Session gina = ZoneListener.OtherPlayer("gina", heard);
        try
        {
            FriendPanel panel = OpenFriendPanel("giver");
            ZoneListener.Send(gina, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND, new RLSAddFriendReq { addDestType = AddDestType.SingleAdd, addeeID = RoleManager.instance.RoleId });
            ConfirmBox();
            Transform listed = null;
            // The friend flag and the grid row are awaited together, so listed is set only once
            // both hold.
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.isFriend(gina.RoleId) && (listed = Child(panel.m_FriendGrid.transform, gina.RoleId.ToString())) != null));
            // Clicking the row selects gina before the intimacy button is clicked, and the picker
            // that opens is the one the gift goes through.
            UICamera.SimulateClick(listed.gameObject);
            UICamera.SimulateClick(panel.m_IntimacyBtn);
            SelectItemsPanel picker = null;
            Assert.True(ZoneListener.Pump(() => (picker = UIManager.instance.GetPanelComp<SelectItemsPanel>(UIPath.SelectItemsPanel, false)) != null));
            EngineLoop.Run(0.5f);
            // The first donate row is expected to be the Rose.
            Transform row = picker.m_DonateList.transform.Find("row0");
            Assert.Equal("Rose", row.Find("nameLabel").GetComponent<UILabel>().text);

            // None in the bag: the add button offers to buy one.
            Hold(row.Find("addBtn").gameObject, 0.55f);
            ItemTipsPanel tips = null;
            Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
            EngineLoop.Run(0.5f);
            UICamera.SimulateClick(tips.m_BuyBtn);
            // After buying, the row's total count must read 1, and the same row object is read
            // again, so the row is updated in place rather than rebuilt.
            Assert.True(ZoneListener.Pump(() => row.Find("totalCount").GetComponent<UILabel>().text == "1"));
            UICamera.SimulateClick(tips.m_Close);
            // With one in the bag, the same long press now raises the selected count instead of
            // opening the tips.
            Hold(row.Find("addBtn").gameObject, 0.55f);
            Assert.Equal("1", row.Find("selectCount").GetComponent<UILabel>().text);
            // OK sends the selected items to the friend picked earlier in the grid.
            UICamera.SimulateClick(picker.OKBtn.gameObject);

            RLSSendGiftToFriendNoti gift = null;
            Assert.True(ZoneListener.Pump(() => (gift = ZoneListener.Frame<RLSSendGiftToFriendNoti>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SENDGIFTTOFRIEND)) != null));
            // The sender name equals the account name given to OpenFriendPanel.
            Assert.Equal("giver", gift.senderName);
            // The gift notice carries the item id and quantity of the one selected item.
            Assert.Equal(400, gift.arrGiftList.nItemID);
            Assert.Equal(1u, gift.arrGiftList.nQuantity);
        }
        finally
        {
            gina.Leave();
        }
    }

    [Fact]
    public void LotHungOnTheFateTreeIsReadByAnotherWhoAsksItsWriterToBeAFriend()
    {
        var heard = new List<byte[]>();
        GameServer.Session wanda = ZoneListener.OtherPlayer("wanda", heard);
        try
        {
            FatePanel fate;
            // ReadLotOf logs in after wanda hangs her lot, so the tree already holds it when the
            // fate screen opens.
            LabelReadPanel read = ReadLotOf(wanda, "wanda", 1, "Who dances the tango with me?", out fate);
            // The read sheet's add-friend button sends wanda a request as the card does.
            LobbyTests.Click(read.gameObject, "root/Grid/addFriendBtn");
            Assert.True(ZoneListener.Pump(() => ZoneListener.Frame<RLSAddFriendNoti>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIEND) != null));

            // The reader hangs a friend lot of his own, whose text the sheet offers; the writer's list holds it.
            read.Close();
            LobbyTests.Click(fate.gameObject, "root/requestBtn");
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<RequestLabelPanel>(UIPath.RequestLabelPanel, false) != null));
            EngineLoop.Run(0.5f);
            LobbyTests.Click(UIManager.instance.GetExistPanel(UIPath.RequestLabelPanel), "root/friendBtn");
            FriendLabelPanel write = null;
            // The wait holds until the friend lot sheet shows prefilled, non-empty text; the test
            // does not type any text itself.
            Assert.True(ZoneListener.Pump(() => (write = UIManager.instance.GetPanelComp<FriendLabelPanel>(UIPath.FriendLabelPanel, false)) != null && write.infoTxt != null && write.infoTxt.value != ""));
            UICamera.SimulateClick(write.m_Send);
            // server.Frame also sees responses sent to this client, and here it waits for the
            // send-lot response.
            Assert.True(ZoneListener.Pump(() => server.Frame<RLSTLSendLotResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLSENDLOT) != null));
            ZoneListener.Send(wanda, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLGETLOT, new RLSTLGetLotReq());
            // The first lot in wanda's get-lot answer is read without a Pump and must be the one
            // this role just hung, with its prefilled text unchanged.
            TLInfo hung = ZoneListener.Frame<RLSTLGetLotResp>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLGETLOT).infos[0];
            Assert.Equal(RoleManager.instance.RoleId, hung.sourcePlayer.roleid);
            Assert.Equal("Looking for friends to dance with every night.", hung.content);
        }
        finally
        {
            wanda.Leave();
        }
    }

    /// <summary>The other player hangs a lot of that type; the role (logged in now) opens the fate screen and reads it.</summary>
    private LabelReadPanel ReadLotOf(GameServer.Session writer, string writerName, uint type, string content, out FatePanel fate)
    {
        ZoneListener.Send(writer, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLSENDLOT, new RLSTLSendLotReq { info = new TLInfo { type = type, level = 1, content = content } });
        // The account name adds the writer's role id, so each test's reader is a different
        // account.
        Assert.True(server.EnterWorldMap("reader" + writer.RoleId));
        LobbyTests.Click(UIManager.instance.GetExistPanel(UIPath.WorldMapView), "Container/social");
        FatePanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<FatePanel>(UIPath.FatePanel, false)) != null));
        FateLabel lot = null;
        // The Find runs on every Pump, and a nonzero Id on FateLabel_1 shows the tree's first
        // label has been filled with a lot.
        Assert.True(ZoneListener.Pump(() => (lot = panel.transform.Find("root/treeSP/FateLabel_1").GetComponent<FateLabel>()).Id != 0));
        UICamera.SimulateClick(lot.gameObject);
        LabelReadPanel read = null;
        // The read sheet is accepted only once its role name shows the writer, so the content
        // check below reads the right lot.
        Assert.True(ZoneListener.Pump(() => (read = UIManager.instance.GetPanelComp<LabelReadPanel>(UIPath.LabelReadPanel, false)) != null && read.roleName != null && read.roleName.text == writerName));
        Assert.Equal(content, read.transform.Find("root/infoTxt").GetComponent<UILabel>().text);
        // The fate panel is handed back through fate so callers can use its request button later.
        fate = panel;
        return read;
    }

    [Fact]
    public void ConfessionToTheWriterOfAMarriageLotSpendsABoughtCardAndTheAcceptMakesThemLovers()
    {
        var heard = new List<byte[]>();
        GameServer.Session xena = ZoneListener.OtherPlayer("xena", heard);
        try
        {
            FatePanel fate;
            LabelReadPanel read = ReadLotOf(xena, "xena", 2, "xena is looking for a sweetheart.", out fate);
            LobbyTests.Click(read.gameObject, "root/Grid/confessionBtn");
            LoverConfessionPanel confession = null;
            Assert.True(ZoneListener.Pump(() => (confession = UIManager.instance.GetPanelComp<LoverConfessionPanel>(UIPath.LoverConfessionPanel, false)) != null));
            EngineLoop.Run(0.5f);
            // No card in the bag: the button offers to buy one; bought, it confesses.
            LobbyTests.Click(confession.gameObject, "ConfessionBtn");
            ItemTipsPanel tips = null;
            Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
            EngineLoop.Run(0.5f);
            UICamera.SimulateClick(tips.m_BuyBtn);
            // Buying must leave exactly one of item 200 in the bag before the confession is tried
            // again.
            Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(200, 0) == 1));
            UICamera.SimulateClick(tips.m_Close);
            LobbyTests.Click(confession.gameObject, "ConfessionBtn");
            RLSConfessNoti confessed = null;
            Assert.True(ZoneListener.Pump(() => (confessed = ZoneListener.Frame<RLSConfessNoti>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CONFESS)) != null));
            Assert.Equal("Will you be my sweetheart?", confessed.msg);
            // The confession names item 200, the card just bought, as its card.
            Assert.Equal(200u, confessed.confessIDCard);

            // A refusal's panel closes by its button, and the lot's next confession opens behind it.
            ZoneListener.Send(xena, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ANSWERCONFESS, new RLSAnswerConfessReq { confesseeID = xena.RoleId, confesserID = confessed.confesserID, confessResult = AnswerResultType.AnswerRefuse });
            LoverConfessionFailPanel fail = null;
            Assert.True(ZoneListener.Pump(() => (fail = UIManager.instance.GetPanelComp<LoverConfessionFailPanel>(UIPath.LoverConfessionFailPanel, false)) != null));
            // The fail panel names the refuser with a FROM: prefix.
            Assert.Equal("FROM:xena", fail.fromNameLabel.text);
            EngineLoop.Run(0.5f);
            LobbyTests.Click(fail.gameObject, "CloseBtn");
            LobbyTests.Click(read.gameObject, "root/Grid/confessionBtn");
            LoverConfessionPanel again = null;
            // The new confession panel must be a different object from the first, so the earlier
            // one was closed and a new one made.
            Assert.True(ZoneListener.Pump(() => (again = UIManager.instance.GetPanelComp<LoverConfessionPanel>(UIPath.LoverConfessionPanel, false)) != null && again != confession));
            // It is closed without confessing, leaving the lot's first confession for xena to
            // answer again below.
            again.Close();

            ZoneListener.Send(xena, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ANSWERCONFESS, new RLSAnswerConfessReq { confesseeID = xena.RoleId, confesserID = confessed.confesserID, confessResult = AnswerResultType.AnswerAccept });
            // Accepting makes xena the role's lover in FriendManager, and a success panel must
            // open.
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.lover != null && FriendManager.instance.lover.RoleId == xena.RoleId));
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<LoverConfessionSucessPanel>(UIPath.LoverConfessionSucessPanel, false) != null));
        }
        finally
        {
            xena.Leave();
        }
    }

    [Fact]
    public void ConfessionReceivedIsRefusedByClosingItsPanelAndAcceptedByItsButton()
    {
        var heard = new List<byte[]>();
        GameServer.Session yves = ZoneListener.OtherPlayer("yves", heard);
        try
        {
            Assert.True(server.EnterWorldMap("beloved"));
            // yves buys two of item 200 through the player database, one for each of his two
            // confessions below.
            ZoneListener.Send(yves, (ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY, new PDBBuyReq { nRoleID = yves.RoleId, arrGoodsInfo = { new ItemExtra { nItemID = 200, nQuantity = 2 } } });
            LoverAnswerConfessionPanel answer = ConfessionFrom(yves, "Be mine.");
            Assert.Equal("yves", answer.transform.Find("nameLabel").GetComponent<UILabel>().text);
            // Closing the answer panel counts as a refusal: yves hears Refuse and the role has no
            // lover.
            LobbyTests.Click(answer.gameObject, "CloseBtn");
            RLSConfessResultNoti result = null;
            Assert.True(ZoneListener.Pump(() => (result = ZoneListener.Frame<RLSConfessResultNoti>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CONFESSRESULT)) != null));
            Assert.Equal(AnswerResultType.AnswerRefuse, result.confessResult);
            Assert.Null(FriendManager.instance.lover);

            // A second confession opens a new answer panel; its ConfessionBtn accepts.
            LobbyTests.Click(ConfessionFrom(yves, "Please?").gameObject, "ConfessionBtn");
            // The result yves hears must come to read Agreed, and yves becomes the role's lover.
            Assert.True(ZoneListener.Pump(() => ZoneListener.Frame<RLSConfessResultNoti>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CONFESSRESULT).confessResult == AnswerResultType.Agreed));
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.lover != null && FriendManager.instance.lover.RoleId == yves.RoleId));
        }
        finally
        {
            yves.Leave();
        }
    }

    /// <summary>The other player confesses to the role with a card of his bag; the answer panel that shows it.</summary>
    private static LoverAnswerConfessionPanel ConfessionFrom(GameServer.Session confesser, string message)
    {
        // The confession is sent from the confesser's session with item 200 as card and this role
        // as confessee.
        ZoneListener.Send(confesser, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CONFESS, new RLSConfessReq { confesseeID = RoleManager.instance.RoleId, confessIDCard = 200, msg = message });
        LoverAnswerConfessionPanel answer = null;
        // The panel is found under UIPath.LoverConfessionConfirmPanel and must show this message,
        // so a second call does not return the panel from the first.
        Assert.True(ZoneListener.Pump(() => (answer = UIManager.instance.GetPanelComp<LoverAnswerConfessionPanel>(UIPath.LoverConfessionConfirmPanel, false)) != null && answer.MessageLabel.text == message));
        return answer;
    }

    [Fact]
    public void BlessingLotToAFriendPickedInThePickerIsHungForThatFriend()
    {
        var heard = new List<byte[]>();
        GameServer.Session zora = ZoneListener.OtherPlayer("zora", heard);
        try
        {
            Assert.True(server.EnterWorldMap("blesser"));
            ZoneListener.Send(zora, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND, new RLSAddFriendReq { addDestType = AddDestType.SingleAdd, addeeID = RoleManager.instance.RoleId });
            ConfirmBox();
            // Waits until zora is a friend and her FriendVO carries friendShip too, before the
            // blessing picker is opened.
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.isFriend(zora.RoleId) && FriendManager.instance.GetFriendVO(zora.RoleId).friendShip != null));

            LobbyTests.Click(UIManager.instance.GetExistPanel(UIPath.WorldMapView), "Container/social");
            FatePanel fate = null;
            Assert.True(ZoneListener.Pump(() => (fate = UIManager.instance.GetPanelComp<FatePanel>(UIPath.FatePanel, false)) != null));
            EngineLoop.Run(0.5f);
            LobbyTests.Click(fate.gameObject, "root/requestBtn");
            Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<RequestLabelPanel>(UIPath.RequestLabelPanel, false) != null));
            EngineLoop.Run(0.5f);
            // The request sheet's button is named "root/bleesingBtn" in the scene, so the path is
            // spelled that way.
            LobbyTests.Click(UIManager.instance.GetExistPanel(UIPath.RequestLabelPanel), "root/bleesingBtn");
            BlessingLabelPanel blessing = null;
            Assert.True(ZoneListener.Pump(() => (blessing = UIManager.instance.GetPanelComp<BlessingLabelPanel>(UIPath.BlessingLabelPanel, false)) != null && blessing.infoTxt != null));
            EngineLoop.Run(0.5f);
            // A lot without a friend is not sent.
            UICamera.SimulateClick(blessing.sendBtn);
            EngineLoop.Run(0.5f);
            // With no friend picked, the send button is clicked but no send-lot request may reach
            // the server within half a second.
            Assert.Null(server.Frame<RLSTLSendLotReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLSENDLOT));

            LobbyTests.Click(blessing.gameObject, "root/choseBtn");
            FateSelectFriendPanel picker = null;
            Assert.True(ZoneListener.Pump(() => (picker = UIManager.instance.GetPanelComp<FateSelectFriendPanel>(UIPath.FateSelectFriendPanel, false)) != null));
            Transform row = null;
            // The picker's only cell is the instantiated prefab, found by its default clone name
            // since zora is the only friend.
            Assert.True(ZoneListener.Pump(() => (row = Child(picker.transform.Find("root/ScrollView/UIGrid"), "cellPrefab(Clone)")) != null));
            UICamera.SimulateClick(row.gameObject);
            LobbyTests.Click(picker.gameObject, "root/okBtn");
            // Picking the friend fills the blessing text with her name.
            Assert.Equal("May zora dance happily every day.", blessing.infoTxt.value);
            UICamera.SimulateClick(blessing.sendBtn);
            Assert.True(ZoneListener.Pump(() => server.Frame<RLSTLSendLotResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLSENDLOT) != null));
            ZoneListener.Send(zora, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLGETLOT, new RLSTLGetLotReq());
            TLInfo hung = ZoneListener.Frame<RLSTLGetLotResp>(heard, (ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLGETLOT).infos[0];
            // The hung lot must have type 4 and target zora, so the picked friend is stored as the
            // lot's target.
            Assert.Equal(4u, hung.type);
            Assert.Equal(zora.RoleId, hung.targetRID);
        }
        finally
        {
            zora.Leave();
        }
    }
}
