/*
 * Plays the pet and garden features end to end from the world map against a fresh ZoneListener per
 * test. The pet side covers hatching, working, rarity, feeding, shards and carrying; the garden
 * side covers sowing, watering, speeding up, reaping and opening pots, plus a garden's message
 * board and events. Other roles are sessions from ZoneListener.OtherPlayer; they send requests
 * with ZoneListener.Send, so their effects reach this client as pushes. HatchMimi and
 * SowARoseInMyGarden bring a new role to a named pet or a sown first pot, and several tests build
 * on them. Assertions read panel labels, the state of GardenProxy, ItemProxy and SpritePetProxy,
 * and the listener's recorded frames by message id.
 */
using System;
using System.Linq;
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
    public void MyGardenOpensWithItsNameAndItsBoardListsLeavesAndDeletesAMessage()
    {
        // The account gets a role of its own, so its garden and its board start empty.
        Assert.True(server.EnterWorldMap("gardener"));
        GameObject map = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel);
        GameObject gardenBtn = map.transform.Find("UI/Btns1/panel/box/boxPanel/grid/GardenBtn").gameObject;
        // The garden button may become active only some frames after the world map opens, so the
        // click waits for it.
        Assert.True(ZoneListener.Pump(() => gardenBtn.activeSelf));
        UICamera.SimulateClick(gardenBtn);
        GardenPanel garden = null;
        UILabel name = null;
        // The poll holds until the TopMenuTigger's dialog label shows a garden title, and the next
        // line then checks that title against the role's name.
        Assert.True(ZoneListener.Pump(() => (garden = UIManager.instance.GetPanelComp<GardenPanel>(UIPath.GardenPanel, false)) != null
            && (name = garden.GetComponentInChildren<TopMenuTigger>().GetDialogNameLabel()) != null && name.text.EndsWith("'s garden")));
        Assert.Equal(RoleManager.instance.RoleName + "'s garden", name.text);
        // One top bar shows, the copy that the trigger spawns of its saved prefab: it has the title and the role's game coin
        // (its third slot), 0 and then the 120 of the first main task's prize.
        TopMenuUI bar = Assert.Single(garden.GetComponentsInChildren<TopMenuUI>());
        Assert.True(name.transform.IsChildOf(bar.transform));
        // The bar's coin label updates from the role's data while the garden stays open, first 0
        // and then after TakeCoinPrize.
        Assert.True(ZoneListener.Pump(() => bar.GetAssetLabel(bar.asset3).text == "0"));
        StoreTests.TakeCoinPrize(server);
        Assert.True(ZoneListener.Pump(() => bar.GetAssetLabel(bar.asset3).text == "120"));

        UICamera.SimulateClick(garden.m_MessageBoard);
        MessageBoardPanel board = null;
        // The board is reached through MessageBoardProxy's panel, and opening it sends
        // RLSGardenGetMsgReq for the role's own id.
        Assert.True(ZoneListener.Pump(() => (board = Singleton<MessageBoardProxy>.instance.panel) != null));
        Assert.Equal(RoleManager.instance.RoleId, server.Frame<RLSGardenGetMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENGETMSG).nRoleID);

        // An empty message is refused before any request.
        GameObject send = board.transform.Find("SendBtn").gameObject;
        board.m_MessageInput.value = string.Empty;
        UICamera.SimulateClick(send);
        // Half a second of frames gives any request time to reach the listener before the check
        // that none came.
        EngineLoop.Run(0.5f);
        Assert.Null(server.Frame<RLSGardenAddMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDMSG));

        board.m_MessageInput.value = "Thanks for visiting";
        UICamera.SimulateClick(send);
        GardenMessage row = null;
        // Once the board is asked again, the new message shows in the first row.
        Assert.True(ZoneListener.Pump(() => (row = board.m_Srcs.GetItem(0)) != null && row.content.text == "Thanks for visiting"));
        Assert.Equal(RoleManager.instance.RoleId, server.Frame<RLSGardenAddMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDMSG).nRoleID);

        // Its writer deletes it from its row: the board is asked again without it.
        int serial = (int)UserData.Get(row.root).obj;
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(row.m_deleteBtn);
        // The row's object goes inactive when the board is drawn again without the message.
        Assert.True(ZoneListener.Pump(() => server.Frame<RLSGardenDelMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENDELMSG) != null && !row.gameObject.activeInHierarchy));
        Assert.Equal(serial, server.Frame<RLSGardenDelMsgReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENDELMSG).serialNum);

        // The top bar's back closes the garden.
        UICamera.SimulateClick(bar.transform.Find("BackBtn").gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetExistPanel(UIPath.GardenPanel) == null));
    }
    /// <summary>A new role's menu entry for pets: no pet yet, so the egg list, once its rows show.</summary>
    internal static SpritePetSmashEggPanel OpenEggList(ZoneListener server, string account)
    {
        Assert.True(server.EnterWorldMap(account));
        GameObject map = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel);
        // The MenuBtn opens the right-hand menu, whose spritepet entry opens the egg list for a
        // role with no pet.
        UICamera.SimulateClick(map.transform.Find("UI/Btns1/panel/MenuBtn").gameObject);
        GameObject menu = null;
        Assert.True(ZoneListener.Pump(() => (menu = UIManager.instance.GetExistPanel(UIPath.RightMenuPanel)) != null));
        UICamera.SimulateClick(menu.transform.Find("root/box2/List (1)/Item6/spritepet").gameObject);
        SpritePetSmashEggPanel eggs = null;
        // Waiting for the second row makes sure both eggs are listed before the caller reads them.
        Assert.True(ZoneListener.Pump(() => (eggs = UIManager.instance.GetPanelComp<SpritePetSmashEggPanel>(UIPath.SpritePetSmashEggPanel, false)) != null && eggs.m_petEggs.GetItem(1) != null));
        return eggs;
    }

    /// <summary>Buys the egg from the egg list that the menu's pet entry shows to a role without a pet, hatches it, names the pet Mimi and opens the pet panel on it.</summary>
    private SpritePetMainPanel HatchMimi(string account)
    {
        // No pet yet: the egg list, whose egg is bought (for nothing) and then offered to hatch.
        SpritePetSmashEggPanel eggs = OpenEggList(server, account);
        GameObject map = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel);
        GameObject menu = null;
        // Before the buy, the first row is the kitten egg, still without a count.
        PetEggItem egg = eggs.m_petEggs.GetItem(0);
        Assert.Equal("Kitten egg", egg.m_name.text);
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(egg.m_btn);
        ItemTipsPanel tips = null;
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
        // After the buy, the held kitten egg moves to the second row and its name gains its count.
        UICamera.SimulateClick(tips.m_BuyBtn);
        // An egg the role holds is listed after those it doesn't (the unsold star egg).
        Assert.True(ZoneListener.Pump(() => (egg = eggs.m_petEggs.GetItem(1)) != null && egg.m_name.text == "Kitten egg x 1"));
        // The tips panel is closed before the held egg's row is clicked, and that click now starts
        // the hatch instead of the tips.
        UICamera.SimulateClick(tips.m_Close);
        UICamera.SimulateClick(egg.m_btn);

        GetPetPanel naming = null;
        // Hatching sends PESSmashEggReq for egg 5001 and opens GetPetPanel for naming, whose
        // rarity label reads Common.
        Assert.True(ZoneListener.Pump(() => (naming = UIManager.instance.GetPanelComp<GetPetPanel>(UIPath.GetPetPanel, false)) != null && naming.RarityLabel.text == "Common"));
        Assert.Equal(5001, server.Frame<PESSmashEggReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_SMASHEGG).eggid);
        // An empty name is refused before any request.
        naming.Input.value = " ";
        UICamera.SimulateClick(naming.m_DecideBtn);
        EngineLoop.Run(0.5f);
        Assert.Null(server.Frame<PESChangeNameReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_CHANGENAME));
        naming.Input.value = "Mimi";
        UICamera.SimulateClick(naming.m_DecideBtn);
        // The naming panel closes once the name request is answered, and the listener saw the
        // typed name.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<GetPetPanel>(UIPath.GetPetPanel, false) == null));
        Assert.Equal("Mimi", server.Frame<PESChangeNameReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_CHANGENAME).name);

        // With a pet, the menu entry opens the pet panel on it.
        UICamera.SimulateClick(map.transform.Find("UI/Btns1/panel/MenuBtn").gameObject);
        Assert.True(ZoneListener.Pump(() => (menu = UIManager.instance.GetExistPanel(UIPath.RightMenuPanel)) != null));
        UICamera.SimulateClick(menu.transform.Find("root/box2/List (1)/Item6/spritepet").gameObject);
        SpritePetMainPanel pets = null;
        // The poll waits until the pet panel's name label shows the name the server now holds.
        Assert.True(ZoneListener.Pump(() => (pets = UIManager.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false)) != null
            && GameUtils.GetComponentInChildrenByName<UILabel>(pets.m_PetMessage, "petname").text == "Mimi"));
        return pets;
    }

    [Fact]
    public void AnEggBoughtFromTheEggListHatchesIsNamedAndThePetWorksRisesARarityIsFedAndItsShardsMakeAnEgg()
    {
        SpritePetMainPanel pets = HatchMimi("hatcher");
        GameObject map = UIManager.instance.GetExistPanel(UIPath.WorldMapPanel);
        GameObject menu = null;
        ItemTipsPanel tips = null;

        // Work: the first job of the sheet, confirmed; once its time has run, its button takes the prize.
        // The work button's red dot shows while the free pet can work, not while it works.
        GameObject workBtn = pets.m_Table.transform.Find("btn3").gameObject;
        // ActivityTests.Badge reports whether the button's red dot is showing.
        Assert.True(ZoneListener.Pump(() => ActivityTests.Badge(workBtn)));
        UICamera.SimulateClick(pets.m_Table.transform.Find("btn3").gameObject);
        SpritePetWorkView work = null;
        Assert.True(ZoneListener.Pump(() => (work = UIManager.instance.GetPanelComp<SpritePetWorkView>(UIPath.SpritePetWorkView, false)) != null && work.wrapImpl.GetItem(0) != null));
        Assert.Equal("Conductor", work.wrapImpl.GetItem(0).m_workname.text);
        // The count starts at 3/3, and starting a job lowers it.
        Assert.Equal("3/3", work.m_NumberCount.text);
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(work.wrapImpl.GetItem(0).m_btn);
        MessageBoxPanel box = null;
        Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
        UICamera.SimulateClick(box.transform.Find("OKBtn").gameObject);
        // Once the job is confirmed, the count reads 2/3 and the dot is off while the pet works.
        Assert.True(ZoneListener.Pump(() => work.m_NumberCount.text == "2/3" && !ActivityTests.Badge(workBtn)));
        Assert.Equal(SpriteWorkWay.enmWorkWay_Conductor, server.Frame<PESStartWorkReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_STARTWORK).way);
        // This wait runs on wall-clock time, not game time: three seconds after the job's start.
        DateTime done = DateTime.UtcNow.AddSeconds(3);
        Assert.True(ZoneListener.Pump(() => DateTime.UtcNow > done));
        // The work view is closed and opened again so it is drawn afresh, and an active title3 on
        // the first row's button marks the job as ready to collect.
        UICamera.SimulateClick(work.m_Close);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<SpritePetWorkView>(UIPath.SpritePetWorkView, false) == null));
        UICamera.SimulateClick(pets.m_Table.transform.Find("btn3").gameObject);
        Assert.True(ZoneListener.Pump(() => (work = UIManager.instance.GetPanelComp<SpritePetWorkView>(UIPath.SpritePetWorkView, false)) != null && work.wrapImpl.GetItem(0) != null
            && GameUtils.FindGameObjectInChildrenByName("title3", work.wrapImpl.GetItem(0).m_btn).activeSelf));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(work.wrapImpl.GetItem(0).m_btn);
        // The reward response's first prize is item 5301, the shard used in the composite step
        // below.
        Assert.True(ZoneListener.Pump(() => server.Frame<PESGetWorkRewardResp>((ushort)MSGID_PETSERVER.MSGID_PESC_RESP_GETWORKREWARD) != null));
        Assert.Equal(5301, server.Frame<PESGetWorkRewardResp>((ushort)MSGID_PETSERVER.MSGID_PESC_RESP_GETWORKREWARD).prize[0].nItemID);
        // The reward view opens and the dot shows again, since the pet is free once more.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.IsPanelActive(UIPath.RewardGiftView) && ActivityTests.Badge(workBtn)));

        // Rarity: without the rarity's stone the button offers it to buy; with it, the pet rises.
        UICamera.SimulateClick(pets.m_Table.transform.Find("btn2").gameObject);
        SpritePetAdvanceView advance = null;
        // The stone count reads 0/1 before anything is bought.
        Assert.True(ZoneListener.Pump(() => (advance = UIManager.instance.GetPanelComp<SpritePetAdvanceView>(UIPath.SpritePetAdvanceView, false)) != null && advance.m_ItemCount.text == "0/1"));
        Assert.Equal("Rare", advance.m_NextRarity.text);
        UICamera.SimulateClick(advance.m_UpgradeBtn);
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
        // With no stone, the upgrade click opens the tips panel and sends no upgrade request.
        Assert.Null(server.Frame<PESUpgradeRarityReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_UPGRADERARITY));
        UICamera.SimulateClick(tips.m_BuyBtn);
        // Buying the stone from the tips updates the advance view to 1/1 while it stays open.
        Assert.True(ZoneListener.Pump(() => advance.m_ItemCount.text == "1/1"));
        UICamera.SimulateClick(tips.m_Close);
        UICamera.SimulateClick(advance.m_UpgradeBtn);
        Assert.True(ZoneListener.Pump(() => advance.m_CurRarity.text == "Rare"));
        // SpritePetProxy, looked up by the uuid from the upgrade response, holds rarity 2, the
        // level shown as Rare.
        Assert.Equal(2, SpritePetProxy.instance.GetPet(RoleManager.instance.RoleId, server.Frame<PESUpgradeRarityResp>((ushort)MSGID_PETSERVER.MSGID_PESC_RESP_UPGRADERARITY).property.uuid).rarity);

        // Feed: the sheet's growth food, bought where the bag has none, adds its growth.
        UICamera.SimulateClick(pets.m_Table.transform.Find("btn1").gameObject);
        SpritePetFeedView feed = null;
        Assert.True(ZoneListener.Pump(() => (feed = UIManager.instance.GetPanelComp<SpritePetFeedView>(SpriteFeedProxy.SpritePetFeedView, false)) != null && feed.wrapImpl.GetItem(0) != null));
        Assert.Equal("Sprite candy", feed.wrapImpl.GetItem(0).m_name.text);
        // Growth starts at 0 of 30.
        Assert.Equal("0/30", feed.m_growlabel.text);
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(feed.wrapImpl.GetItem(0).gameObject);
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
        UICamera.SimulateClick(tips.m_BuyBtn);
        // ItemProxy counts item 5201, the candy, once it is bought.
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(5201) == 1));
        UICamera.SimulateClick(tips.m_Close);
        UICamera.SimulateClick(feed.wrapImpl.GetItem(0).gameObject);
        // One candy adds 10 growth: 0/30 becomes 10/30.
        Assert.True(ZoneListener.Pump(() => feed.m_growlabel.text == "10/30"));
        Assert.Equal(5201, server.Frame<PESFeedSpriteReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_FEEDSPRITE).goodsId);

        // Composite: the job's three shards (seen once the bag is fetched again, from the menu's bag) make an egg.
        UICamera.SimulateClick(map.transform.Find("UI/Btns1/panel/MenuBtn").gameObject);
        Assert.True(ZoneListener.Pump(() => (menu = UIManager.instance.GetExistPanel(UIPath.RightMenuPanel)) != null));
        // Opening the bag fetches the items again, and only then does ItemProxy count the three
        // shards the job gave.
        UICamera.SimulateClick(menu.transform.Find("root/box1/List/Item1/Bag").gameObject);
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(5301) == 3));
        UICamera.SimulateClick(pets.m_Table.transform.Find("btn4").gameObject);
        SpritePetCompositePanel composite = null;
        Assert.True(ZoneListener.Pump(() => (composite = UIManager.instance.GetPanelComp<SpritePetCompositePanel>(UIPath.SpritePetCompositePanel, false)) != null && composite.m_DebrisItems.GetItem(0) != null));
        Assert.Equal("Kitten egg", composite.m_GainName.text);
        // The first shard row reads 3/3, enough to make the egg.
        Assert.Equal("3/3", composite.m_DebrisItems.GetItem(0).m_count.text);
        UICamera.SimulateClick(composite.m_MakeBtn);
        // The composite response id is held in a local so the poll and the check below use the
        // same value.
        ushort made = (ushort)MSGID_PETSERVER.MSGID_PESC_RESP_COMPOSITE;
        Assert.True(ZoneListener.Pump(() => server.Frame<PESCompositeResp>(made) != null));
        // The made egg is 5001, the same kitten egg that was hatched at the start.
        Assert.Equal(5001, server.Frame<PESCompositeResp>(made).stPrizeItem[0].nItemID);
    }

    /// <summary>
    /// Buys a Rose seed (3522, for nothing) and the goods named after it, one by one, from the
    /// store's items, opens the own garden from the world map and sows the seed in its first pot
    /// from the pot's seed picker.
    /// </summary>
    private GardenPanel SowARoseInMyGarden(string account, params string[] goods)
    {
        Assert.True(server.EnterWorldMap(account));
        // StoreTests.OpenStore opens the store, and its type5 tab lists the rose seed and the
        // other goods bought here.
        StorePanel store = StoreTests.OpenStore();
        UICamera.SimulateClick(store.transform.Find("m_TopTypes/type5").gameObject);
        GoodsItem tried = null;
        // The rose seed is always bought first, then each name passed in, in order.
        foreach (string name in new[] { "Rose seed" }.Concat(goods))
        {
            GoodsItem row = null;
            // Array.Find takes the first GoodsItem whose name label matches, and the poll waits
            // for the tab's rows to be drawn.
            Assert.True(ZoneListener.Pump(() => (row = Array.Find(store.GetComponentsInChildren<GoodsItem>(), g => g.namex.text == name)) != null));
            // The goods tried on before are taken off (their row clicked again): each is bought alone.
            if (tried != null)
            {
                UICamera.SimulateClick(tried.root);
            }
            // StoreTests.Buy buys the row now selected, and the recorded row is the one to take
            // off on the next pass.
            StoreTests.Buy(server, store, row);
            tried = row;
            EngineLoop.Run(0.2f);
        }
        UICamera.SimulateClick(store.m_BackBtn);
        // Half a second after the back click lets the store close before the menu grid is used.
        EngineLoop.Run(0.5f);

        UICamera.SimulateClick(ZoneListener.MenuGridButton("GardenBtn"));
        GardenPanel garden = null;
        // An active clone under pot 3 means the garden's pots are drawn.
        Assert.True(ZoneListener.Pump(() => (garden = UIManager.instance.GetPanelComp<GardenPanel>(UIPath.GardenPanel, false)) != null
            && garden.transform.Find("m_FlowerRoot/3/m_FlowerPrefab(Clone)").gameObject.activeSelf));
        // The garden's three pots are drawn; the fifth waits for a VIP level.
        Assert.Equal("VIP1", garden.transform.Find("m_FlowerRoot/5/m_FlowerPrefab(Clone)").GetComponent<PotItem>().potInfo.text);
        EngineLoop.Run(0.2f);
        // Clicking the empty first pot opens the seed picker, whose first slot holds the rose.
        UICamera.SimulateClick(Pot(garden).gameObject);
        GameObject rose = garden.transform.Find("m_SeedRoot/bk/m_Grid/1/m_SeedPrefab").gameObject;
        Assert.True(ZoneListener.Pump(() => rose.activeInHierarchy));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(rose);
        // Sowing puts seed 3522 into the first pot of GardenProxy. The request names pot 0,
        // because pot ids count from 0 while the roots under m_FlowerRoot count from 1.
        Assert.True(ZoneListener.Pump(() => server.Frame<RLSGardenSowResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENSOW) != null
            && Singleton<GardenProxy>.instance.m_Pots[0].nSeedID == 3522));
        Assert.Equal(0u, server.Frame<RLSGardenSowReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENSOW).nPotID);
        // A freshly sown pot shows its water icon.
        Assert.True(Pot(garden).m_Water.gameObject.activeSelf);
        return garden;
    }

    private static PotItem Pot(GardenPanel garden)
    {
        // The first pot's object under m_FlowerRoot/1 has no "(Clone)" suffix, unlike the later
        // pots.
        return garden.transform.Find("m_FlowerRoot/1/m_FlowerPrefab").GetComponent<PotItem>();
    }

    /// <summary>Clicks the first pot and then the operation of its menu.</summary>
    private static void PotOperation(GardenPanel garden, GameObject operation)
    {
        UICamera.SimulateClick(Pot(garden).gameObject);
        // The pot's menu m_OpRoot has to show before one of its operations can be clicked.
        Assert.True(ZoneListener.Pump(() => garden.m_OpRoot.activeSelf));
        UICamera.SimulateClick(operation);
    }

    [Fact]
    public void ARoseSownInMyGardenIsWateredReapedWhenRipeAndItsHarvestIsInTheGardensEvents()
    {
        GardenPanel garden = SowARoseInMyGarden("sower");
        // Not ripe, and thirsty: the reap is refused.
        PotOperation(garden, garden.m_OpReap);
        Assert.True(ZoneListener.Pump(() => server.Frame<RLSGardenReapResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENREAP) != null));
        // A refused reap comes back with a non-zero nErrorCode.
        Assert.NotEqual(0, server.Frame<RLSGardenReapResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENREAP).nErrorCode);

        PotOperation(garden, garden.m_OpWater);
        // Watering clears bToWater in GardenProxy and hides the pot's water icon.
        Assert.True(ZoneListener.Pump(() => !Singleton<GardenProxy>.instance.m_Pots[0].bToWater && !Pot(garden).m_Water.gameObject.activeSelf));
        // Ripe by the server's clock (the test's frames run faster than it).
        Assert.True(ZoneListener.Pump(() => Singleton<GardenProxy>.instance.m_Pots[0].nRipeTime < DateTimeOffset.UtcNow.ToUnixTimeSeconds()));
        PotOperation(garden, garden.m_OpReap);
        // Reaping empties the pot: its seed id becomes 0 and its flower is hidden.
        Assert.True(ZoneListener.Pump(() => Singleton<GardenProxy>.instance.m_Pots[0].nSeedID == 0 && !Pot(garden).m_Flower.gameObject.activeSelf));
        Assert.Equal(0, server.Frame<RLSGardenReapResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENREAP).nErrorCode);

        UICamera.SimulateClick(garden.m_GardenEvent);
        GardenEventPanel events = null;
        // Opening the events panel asks the listener for the garden's interaction events.
        Assert.True(ZoneListener.Pump(() => (events = UIManager.instance.GetPanelComp<GardenEventPanel>(UIPath.GardenEventPanel, false)) != null
            && server.Frame<RLSGardenInterEventResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENINTEREVENT) != null));
        UICamera.SimulateClick(events.m_GatherBtn);
        // The gather tab's first row is the harvest of the rose just reaped.
        Assert.True(ZoneListener.Pump(() => events.n_imp.GetItem(0) != null && events.n_imp.GetItem(0).thing_label.text.StartsWith("Rose harvested: Rose")));
    }

    [Fact]
    public void AVisitorsWateringIsInMyGardensEventsWhereHisNameOpensHisGardenToWater()
    {
        // heard collects the frames that the other session receives.
        var heard = new System.Collections.Generic.List<byte[]>();
        GameServer.Session tess = ZoneListener.OtherPlayer("tessa", heard);
        ZoneListener.Send(tess, (ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY, new PDBBuyReq { nRoleID = tess.RoleId, arrGoodsInfo = { new ItemExtra { nItemID = 3522, nQuantity = 1 } } });
        // tess buys a rose seed and sows it in her pot 1, so her garden later shows a sown second
        // pot, m_Pots[1].
        ZoneListener.Send(tess, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENSOW, new RLSGardenSowReq { nPotID = 1, nSeedID = 3522 });
        GardenPanel garden = SowARoseInMyGarden("visited");

        // tess waters my rose: my garden is drawn again, and her watering is in its events.
        ZoneListener.Send(tess, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENWATER, new RLSGardenWaterReq { nRoleID = RoleManager.instance.RoleId, nPotID = 0 });
        Assert.True(ZoneListener.Pump(() => !Pot(garden).m_Water.gameObject.activeSelf));
        UICamera.SimulateClick(garden.m_GardenEvent);
        InteractItem row = null;
        // The null-conditional operator lets the poll run while the events panel does not exist
        // yet.
        Assert.True(ZoneListener.Pump(() => (row = UIManager.instance.GetPanelComp<GardenEventPanel>(UIPath.GardenEventPanel, false)?.m_imp.GetItem(0)) != null
            && row.role_name.text.Contains("tessa")));
        Assert.Equal("watered a flower in your garden", row.interact_thing.text);

        // Clicking the visitor's name closes the events panel and loads her garden into
        // GardenProxy, which then holds at least two pots with the rose in the second.
        UICamera.SimulateClick(row.role_name.gameObject);
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<GardenEventPanel>(UIPath.GardenEventPanel, false) == null
            && Singleton<GardenProxy>.instance.m_Pots.Count > 1 && Singleton<GardenProxy>.instance.m_Pots[1].nSeedID == 3522));
        Assert.Equal(tess.RoleId, server.Frame<RLSGardenInfoReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENINFO).nRoleID);
        Assert.True(ZoneListener.Pump(() => garden.GetComponentInChildren<TopMenuTigger>().GetDialogNameLabel().text == "tessa's garden"));
        // The second pot sits under root 2, and its object is a clone.
        UICamera.SimulateClick(garden.transform.Find("m_FlowerRoot/2/m_FlowerPrefab(Clone)").gameObject);
        Assert.True(ZoneListener.Pump(() => garden.m_OpRoot.activeSelf));
        UICamera.SimulateClick(garden.m_OpWater);
        Assert.True(ZoneListener.Pump(() => !Singleton<GardenProxy>.instance.m_Pots[1].bToWater));
        // The water request names tess's role, so the water goes to her garden and not to this
        // role's own.
        Assert.Equal(tess.RoleId, server.Frame<RLSGardenWaterReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENWATER).nRoleID);
    }

    [Fact]
    public void AFriendsGardenOpensFromMyGardensFriendList()
    {
        var heard = new System.Collections.Generic.List<byte[]>();
        GameServer.Session fern = ZoneListener.OtherPlayer("fern", heard);
        try
        {
            // fern sows a rose in her pot 0 before this role enters, and her friend request after
            // entry shows this client a message box whose OK makes them friends.
            ZoneListener.Send(fern, (ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY, new PDBBuyReq { nRoleID = fern.RoleId, arrGoodsInfo = { new ItemExtra { nItemID = 3522, nQuantity = 1 } } });
            ZoneListener.Send(fern, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENSOW, new RLSGardenSowReq { nPotID = 0, nSeedID = 3522 });
            Assert.True(server.EnterWorldMap("fernsfriend"));
            ZoneListener.Send(fern, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND, new RLSAddFriendReq { addDestType = AddDestType.SingleAdd, addeeID = RoleManager.instance.RoleId });
            MessageBoxPanel box = null;
            Assert.True(ZoneListener.Pump(() => (box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && box.gameObject.activeSelf));
            UICamera.SimulateClick(box.transform.Find("OKBtn").gameObject);
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.isFriend(fern.RoleId)));

            UICamera.SimulateClick(ZoneListener.MenuGridButton("GardenBtn"));
            GardenPanel garden = null;
            Assert.True(ZoneListener.Pump(() => (garden = UIManager.instance.GetPanelComp<GardenPanel>(UIPath.GardenPanel, false)) != null
                && garden.transform.Find("m_FlowerRoot/3/m_FlowerPrefab(Clone)").gameObject.activeSelf));
            // The GardenListPanel inside the garden lists friends, and m_ListBtn opens the list.
            GardenListPanel list = garden.GetComponentInChildren<GardenListPanel>();
            UICamera.SimulateClick(list.m_ListBtn);
            GardenItem row = null;
            Assert.True(ZoneListener.Pump(() => (row = list.m_impl.GetItem(0)) != null && row.m_Namex.text == "fern"));
            EngineLoop.Run(0.2f);
            UICamera.SimulateClick(row.gameObject);
            // Clicking fern's row reloads the same GardenPanel with her title and her sown first
            // pot.
            Assert.True(ZoneListener.Pump(() => garden.GetComponentInChildren<TopMenuTigger>().GetDialogNameLabel().text == "fern's garden"
                && Singleton<GardenProxy>.instance.m_Pots.Count > 0 && Singleton<GardenProxy>.instance.m_Pots[0].nSeedID == 3522));
            Assert.Equal(fern.RoleId, server.Frame<RLSGardenInfoReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENINFO).nRoleID);
        }
        finally
        {
            // fern leaves even when an assertion fails.
            fern.Leave();
        }
    }

    [Fact]
    public void ASpeedUpCardFromTheBagBringsMyUnripeRoseToRipeness()
    {
        // Passing "Speed-up card" buys one card together with the seed, and the garden's m_Speed
        // counts the cards.
        GardenPanel garden = SowARoseInMyGarden("speeder", "Speed-up card");
        PotOperation(garden, garden.m_OpSpeedUp);
        Assert.True(ZoneListener.Pump(() => server.Frame<RLSGardenSpeedUpResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENSPEEDUP) != null
            && garden.m_Speed.text == "Speed-up cards: 0"));
        Assert.Equal(0, server.Frame<RLSGardenSpeedUpResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENSPEEDUP).nErrorCode);
        // The request names card 3524, the card that was bought.
        Assert.Equal(3524u, server.Frame<RLSGardenSpeedUpReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENSPEEDUP).nCardID);
        // After the speed-up, the first pot's ripe time is no later than the current time.
        Assert.True(Singleton<GardenProxy>.instance.m_Pots[0].nRipeTime <= DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        // The pot's menu is still open after the speed-up.
        Assert.True(garden.m_OpRoot.activeSelf);
    }

    [Fact]
    public void SowAllWaterAllAndReapAllTendEveryPotAndTheHarvestOpensTheNextPot()
    {
        // Two rose seeds are bought: SowARoseInMyGarden sows one in the first pot and leaves one
        // in the bag.
        GardenPanel garden = SowARoseInMyGarden("tender", "Rose seed");
        // The clone under root 4 is the next pot to open.
        GameObject nextPot = garden.transform.Find("m_FlowerRoot/4/m_FlowerPrefab(Clone)").gameObject;
        // The next pot costs two roses, which the bag does not hold yet: refused.
        UICamera.SimulateClick(nextPot);
        MessageBoxPanel confirm = null;
        Assert.True(ZoneListener.Pump(() => (confirm = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && confirm.gameObject.activeSelf));
        Assert.Equal("Open this pot for Rose x2?", confirm.transform.Find("Content").GetComponent<UILabel>().text);
        UICamera.SimulateClick(confirm.transform.Find("OKBtn").gameObject);
        Assert.True(ZoneListener.Pump(() => server.Frame<RLSGardenAddPotResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENADDPOT) != null));
        // A refused pot opening comes back with a non-zero nErrorCode.
        Assert.NotEqual(0, server.Frame<RLSGardenAddPotResp>((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENADDPOT).nErrorCode);

        // The one seed left goes in the first empty pot (the second), not in the third.
        UICamera.SimulateClick(garden.Seed_all);
        SeedItem seed = null;
        Assert.True(ZoneListener.Pump(() => (seed = garden.m_SeedPanel.m_Srcs.GetItem(0)) != null && seed.m_SeedSum.text == "Rose"));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(seed.gameObject);
        // The rose goes into the second pot (index 1), and the seed panel closes after sowing.
        Assert.True(ZoneListener.Pump(() => Singleton<GardenProxy>.instance.m_Pots[1].nSeedID == 3522 && !garden.m_SeedPanel.gameObject.activeSelf));
        EngineLoop.Run(0.5f);
        // Half a second later the third pot, index 2, is still empty.
        Assert.Equal(0u, Singleton<GardenProxy>.instance.m_Pots[2].nSeedID);

        UICamera.SimulateClick(garden.Water_all);
        // Water_all leaves no pot in GardenProxy that needs water.
        Assert.True(ZoneListener.Pump(() => !Singleton<GardenProxy>.instance.m_Pots.Exists(p => p.bToWater)));
        // The wait holds until the second pot's ripe time has passed by wall-clock time.
        Assert.True(ZoneListener.Pump(() => Singleton<GardenProxy>.instance.m_Pots[1].nRipeTime < DateTimeOffset.UtcNow.ToUnixTimeSeconds()));
        UICamera.SimulateClick(garden.Gain_all);
        // Gain_all reaps every pot, which leaves none with a seed and puts the harvested roses in
        // the bag.
        Assert.True(ZoneListener.Pump(() => !Singleton<GardenProxy>.instance.m_Pots.Exists(p => p.nSeedID != 0)));

        UICamera.SimulateClick(nextPot);
        Assert.True(ZoneListener.Pump(() => (confirm = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false)) != null && confirm.gameObject.activeSelf));
        UICamera.SimulateClick(confirm.transform.Find("OKBtn").gameObject);
        // GardenProxy now holds four pots, and the new pot's sprite switches to flowerpot_1.
        Assert.True(ZoneListener.Pump(() => Singleton<GardenProxy>.instance.m_Pots.Count == 4 && nextPot.GetComponent<PotItem>().m_Pot.spriteName == "flowerpot_1"));
        // The request names pot 3, the fourth pot counting from 0.
        Assert.Equal(3u, server.Frame<RLSGardenAddPotReq>((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDPOT).nPotID);
    }

    [Fact]
    public void AFedPetRisesALevelOnceItsGrowthIsFullAndItsPhysicalAndMoodTabsFeedTheirFoods()
    {
        SpritePetMainPanel pets = HatchMimi("feeder");
        UICamera.SimulateClick(pets.m_Table.transform.Find("btn1").gameObject);
        SpritePetFeedView feed = null;
        Assert.True(ZoneListener.Pump(() => (feed = UIManager.instance.GetPanelComp<SpritePetFeedView>(SpriteFeedProxy.SpritePetFeedView, false)) != null && feed.wrapImpl.GetItem(0) != null));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(feed.wrapImpl.GetItem(0).gameObject);
        ItemTipsPanel tips = null;
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null));
        // Each poll waits until the candy count equals i, so every buy is counted before the next
        // click.
        for (int i = 1; i <= 3; i++)
        {
            UICamera.SimulateClick(tips.m_BuyBtn);
            Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(5201) == i));
        }
        UICamera.SimulateClick(tips.m_Close);
        // Three candies fill level 1's growth (30): the pet is at level 2, whose most is 100.
        foreach (string growth in new[] { "10/30", "20/30", "30/100" })
        {
            UICamera.SimulateClick(feed.wrapImpl.GetItem(0).gameObject);
            // Candies one and two add 10 each toward 30; the third fills it, so the label restarts
            // against level 2's larger total.
            Assert.True(ZoneListener.Pump(() => feed.m_growlabel.text == growth));
        }
        // SpritePetProxy, looked up by the uuid from the last feed response, holds level 2.
        Assert.Equal(2, SpritePetProxy.instance.GetPet(RoleManager.instance.RoleId, server.Frame<PESFeedSpriteResp>((ushort)MSGID_PETSERVER.MSGID_PESC_RESP_FEEDSPRITE).property.uuid).level);
        // A level-up effect panel opens after the pet rises.
        Assert.True(ZoneListener.Pump(() => UIManager.instance.GetPanelComp<SpriteUpgradeEffect>(UIPath.SpriteUpgradeEffect, false) != null));

        // The physical tab lists the physical food, whose juice (bought) raises it.
        UICamera.SimulateClick(feed.transform.Find("tabs/physical").gameObject);
        // The physical tab reuses wrapMoodImpl for its list and m_otherlabel for its value, which
        // starts at 0/100.
        Assert.True(ZoneListener.Pump(() => feed.wrapMoodImpl.GetItem(0) != null && feed.wrapMoodImpl.GetItem(0).m_name.text == "Sprite juice" && feed.m_otherlabel.text == "0/100"));
        EngineLoop.Run(0.2f);
        UICamera.SimulateClick(feed.wrapMoodImpl.GetItem(0).gameObject);
        Assert.True(ZoneListener.Pump(() => (tips = UIManager.instance.GetPanelComp<ItemTipsPanel>(UIPath.ItemTipsPanel, false)) != null && tips.gameObject.activeSelf));
        UICamera.SimulateClick(tips.m_BuyBtn);
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(5202) == 1));
        UICamera.SimulateClick(tips.m_Close);
        UICamera.SimulateClick(feed.wrapMoodImpl.GetItem(0).gameObject);
        // One juice adds 20: 0/100 becomes 20/100, and the feed request carries the physical way.
        Assert.True(ZoneListener.Pump(() => feed.m_otherlabel.text == "20/100"));
        Assert.Equal(SpriteFeedWay.enmPhysicalWay, server.Frame<PESFeedSpriteReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_FEEDSPRITE).way);

        UICamera.SimulateClick(feed.transform.Find("tabs/mood").gameObject);
        // Switching to the mood tab redraws the list and value and asks the feed status for the
        // mood way.
        Assert.True(ZoneListener.Pump(() => feed.wrapMoodImpl.GetItem(0).m_name.text == "Sprite toy" && feed.m_otherlabel.text == "0/100"));
        Assert.Equal(SpriteFeedWay.enmMoodWay, server.Frame<PESGetFeedStatusReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_GETFEEDSTATUS).way);
    }

    [Fact]
    public void ACarriedPetIsRiddenAndWornAsAMedalAndBothAreOffOnceItIsTakenOff()
    {
        SpritePetMainPanel pets = HatchMimi("carrier");
        // Each button's select child marks whether riding or the medal is on.
        GameObject ridden = pets.m_RideBtn.transform.Find("select").gameObject, worn = pets.m_ModelBtn.transform.Find("select").gameObject;
        // A pet left at home is not ridden: no request.
        UICamera.SimulateClick(pets.m_RideBtn);
        EngineLoop.Run(0.5f);
        Assert.Null(server.Frame<PESChangeHorseStatusReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_CHANGEHORSESTATUS));

        // Carrying the pet turns the carry button's sprite to Btn_take_off, and riding and the
        // medal then work.
        UICamera.SimulateClick(pets.m_PetCarry);
        Assert.True(ZoneListener.Pump(() => pets.m_PetCarry.GetComponent<UISprite>().spriteName == "Btn_take_off"));
        UICamera.SimulateClick(pets.m_RideBtn);
        Assert.True(ZoneListener.Pump(() => ridden.activeSelf));
        UICamera.SimulateClick(pets.m_ModelBtn);
        Assert.True(ZoneListener.Pump(() => worn.activeSelf));
        // The medal response reports the medal status as open.
        Assert.True(server.Frame<PESChangeMedalStatusResp>((ushort)MSGID_PETSERVER.MSGID_PESC_RESP_CHANGEMEDALSTATUS).property.isOpenMedalStatus);

        UICamera.SimulateClick(pets.m_PetCarry);
        // Taking the pet off turns the sprite back to Btn_bring and clears both marks; the carry
        // request's flag is false.
        Assert.True(ZoneListener.Pump(() => pets.m_PetCarry.GetComponent<UISprite>().spriteName == "Btn_bring" && !ridden.activeSelf && !worn.activeSelf));
        Assert.False(server.Frame<PESCarrySpriteReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_CARRYSPRITE).isCarrySprite);
    }

    [Fact]
    public void APetLeftIdleOnThePetPanelSaysItsIdleLine()
    {
        SpritePetMainPanel pets = HatchMimi("idlepet");
        // The idle clip replays as it ends while its 8 to 15 seconds of idle run on; then the pet talks.
        Assert.True(EngineLoop.RunUntil(() => pets.m_PetChat.m_Label.text == "What shall we do today?", 40f));
    }

    [Fact]
    public void MyLoversPetShowsOnThePetPanelsLoverTab()
    {
        var heard = new System.Collections.Generic.List<byte[]>();
        GameServer.Session yves = ZoneListener.OtherPlayer("yvon", heard);
        try
        {
            // yves buys item 200, used below as the confession card, and egg 5001, hatches the egg
            // and names the pet Rex.
            ZoneListener.Send(yves, (ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_BUY, new PDBBuyReq { nRoleID = yves.RoleId, arrGoodsInfo = { new ItemExtra { nItemID = 200, nQuantity = 1 }, new ItemExtra { nItemID = 5001, nQuantity = 1 } } });
            ZoneListener.Send(yves, (ushort)MSGID_PETSERVER.MSGID_CPES_REQ_SMASHEGG, new PESSmashEggReq { eggid = 5001 });
            // The uuid for the rename comes from the smash response among the frames yves heard.
            ZoneListener.Send(yves, (ushort)MSGID_PETSERVER.MSGID_CPES_REQ_CHANGENAME, new PESChangeNameReq { uuid = (long)ZoneListener.Frame<PESSmashEggResp>(heard, (ushort)MSGID_PETSERVER.MSGID_PESC_RESP_SMASHEGG).status.property.uuid, name = "Rex" });
            SpritePetMainPanel pets = HatchMimi("petlover");
            UICamera.SimulateClick(pets.m_LoverAndMe.transform.Find("lover").gameObject);   // no lover yet: refused, the tab still answers later
            // yves's confession opens the answer panel on this client, and its ConfessionBtn
            // accepts, which makes yves the lover.
            ZoneListener.Send(yves, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CONFESS, new RLSConfessReq { confesseeID = RoleManager.instance.RoleId, confessIDCard = 200, msg = "Be mine." });
            LoverAnswerConfessionPanel answer = null;
            Assert.True(ZoneListener.Pump(() => (answer = UIManager.instance.GetPanelComp<LoverAnswerConfessionPanel>(UIPath.LoverConfessionConfirmPanel, false)) != null));
            EngineLoop.Run(0.2f);
            LobbyTests.Click(answer.gameObject, "ConfessionBtn");
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.lover != null && FriendManager.instance.lover.RoleId == yves.RoleId));

            // The lover tab now asks for yves's pet info and shows Rex in the pet panel.
            UICamera.SimulateClick(pets.m_LoverAndMe.transform.Find("lover").gameObject);
            Assert.True(ZoneListener.Pump(() => GameUtils.GetComponentInChildrenByName<UILabel>(pets.m_PetMessage, "petname").text == "Rex"));
            Assert.Equal(yves.RoleId, server.Frame<PESGetSpriteInfoReq>((ushort)MSGID_PETSERVER.MSGID_CPES_REQ_GETSPRITEINFO).roleId);
        }
        finally
        {
            // yves leaves even when an assertion fails.
            yves.Leave();
        }
    }
}
