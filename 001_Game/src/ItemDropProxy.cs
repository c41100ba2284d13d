/*
 * Builds and drives the item "gain ways" panel, which lists every route by which the player can
 * obtain one item. ItemDrop or ClothDrop stores the item id in m_ItemId and opens ItemDropPanel
 * asynchronously. When the panel is ready, UpdateItemInfo or UpdateClothInfo rebuilds m_ShowWays
 * as an ordered list of GainWay subclasses. ShowItemDrop or ShowClothDrop then turns each list
 * entry into one row of the scrolling list. The row callbacks wired in RegisterEvent (buy, change
 * quantity, go to mission, go to other source) receive a row index and look it up in the same
 * m_ShowWays, so the list order must match the row order until the list is rebuilt.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemDropProxy : Singleton<ItemDropProxy>
{
    /// <summary>
    /// The item currently shown in the panel. Every refresh and row callback reads it, so it must
    /// be set before the panel's async load finishes.
    /// </summary>
    private uint m_ItemId;
    /// <summary>
    /// One entry per list row, with row index equal to list index. It is cleared and refilled on
    /// every refresh, which resets any edited shop quantities back to 1.
    /// </summary>
    private List<GainWay> m_ShowWays = new List<GainWay>();
    /// <summary>
    /// Maps each source that gets an "other" row to its icon path. Only sources present here ever
    /// become OtherWay rows, even if the gain table lists more sources for the item.
    /// </summary>
    private Dictionary<RALSAVO.ItemSource, string> m_OtherSources = new Dictionary<RALSAVO.ItemSource, string>();

    /// <summary>
    /// Base record for one row. Subclasses carry the data their row needs, and the row type is
    /// chosen by runtime type checks in the Show methods.
    /// </summary>
    public class GainWay
    {
        public uint itemId;
    }

    /// <summary>
    /// Shop row. goodsId is always set equal to itemId, and quantity is the amount the player is
    /// buying, kept in the range 1 to 999 by the quantity handlers.
    /// </summary>
    public class ShopWay : GainWay
    {
        public uint goodsId;
        public int quantity;
    }

    /// <summary>
    /// Mission row holding a stage level id. itemId is left at its default because the row only
    /// needs the level.
    /// </summary>
    public class MissionWay : GainWay
    {
        public int level;
    }

    public class LotteryWay : GainWay
    {
        public int money;
    }

    /// <summary>
    /// Composition row. curCount is the owned chip count and needCount is the chip count a
    /// composition consumes, both captured when the list is built.
    /// </summary>
    public class CompositionWay : GainWay
    {
        public int needCount;
        public int curCount;
    }

    public class ExtinctWay : GainWay
    {
    }

    /// <summary>
    /// Row for a source listed in the gain table. Its icon comes from m_OtherSources, and clicks go
    /// through GoOther.
    /// </summary>
    public class OtherWay : GainWay
    {
        public RALSAVO.ItemSource fromSource;
    }

    /// <summary>
    /// Fills the source-to-icon table once per singleton. Several sources share the Activity icon.
    /// </summary>
    public ItemDropProxy()
    {
        m_OtherSources[RALSAVO.ItemSource.Extinct] = "icon/drops/Extinct";
        m_OtherSources[RALSAVO.ItemSource.Money_Luck] = "icon/drops/MoneyLuck";
        m_OtherSources[RALSAVO.ItemSource.Coin_Luck] = "icon/drops/CoinLuck";
        m_OtherSources[RALSAVO.ItemSource.Normal_Mall] = "icon/drops/NormalMall";
        m_OtherSources[RALSAVO.ItemSource.Welfare_Mall] = "icon/drops/WelfareMall";
        m_OtherSources[RALSAVO.ItemSource.Prest_Mall] = "icon/drops/PrestMall";
        m_OtherSources[RALSAVO.ItemSource.Soul_Mall] = "icon/drops/SoulMall";
        m_OtherSources[RALSAVO.ItemSource.Guild_Mall] = "icon/drops/GuildMall";
        m_OtherSources[RALSAVO.ItemSource.Activity] = "icon/drops/Activity";
        m_OtherSources[RALSAVO.ItemSource.Wedding] = "icon/drops/Wedding";
        m_OtherSources[RALSAVO.ItemSource.Vip] = "icon/drops/VIP";
        m_OtherSources[RALSAVO.ItemSource.Good_Luck] = "icon/drops/GoodLuck";
        m_OtherSources[RALSAVO.ItemSource.PromotionChannel] = "icon/drops/Egg";

        m_OtherSources[RALSAVO.ItemSource.Daily_Task] = "icon/drops/Activity";
        m_OtherSources[RALSAVO.ItemSource.NoviceGift] = "icon/drops/Activity";
        m_OtherSources[RALSAVO.ItemSource.GlobalServer_Gift] = "icon/drops/Activity";
        m_OtherSources[RALSAVO.ItemSource.Full_LuckyGlm] = "icon/drops/Activity";
        m_OtherSources[RALSAVO.ItemSource.Account_DaySign] = "icon/drops/dailytask";//daily
        m_OtherSources[RALSAVO.ItemSource.GuildGift] = "icon/drops/guild";//guild
        m_OtherSources[RALSAVO.ItemSource.MiniGame] = "icon/drops/kikigame";//kikigame
        m_OtherSources[RALSAVO.ItemSource.JoinLeisure] = "icon/drops/leisure";//leisure
        m_OtherSources[RALSAVO.ItemSource.LuckyGlmView] = "icon/drops/luckychange";//luckychange
        // The ++ loop assumes that the enum values from IS_Offlinemissing_Luckyglm to
        // IS_Offlinemissing_Vipgift are contiguous, and maps every value in that range, inclusive,
        // to the Activity icon.
        for (RALSAVO.ItemSource eItemSource = RALSAVO.ItemSource.IS_Offlinemissing_Luckyglm; eItemSource <= RALSAVO.ItemSource.IS_Offlinemissing_Vipgift; eItemSource++)
        {
            m_OtherSources[eItemSource] = "icon/drops/Activity";
        }
    }

    /// <summary>
    /// Connects this proxy to the drop bridge and to the static row callbacks on DropItem. The two
    /// += subscriptions add another handler on each call. The = assignments replace whatever
    /// handler was set before.
    /// </summary>
    public void RegisterEvent()
    {
        ItemDropBridge.Action_ItemDrop += ItemDrop;
        DropItem.Action_NumberChanged = BuyDropNumberChanged;
        DropItem.Action_Buy = Buy;
        DropItem.Action_SetNumber = SetNumber;
        DropItem.Action_Mission = GoMission;
        DropItem.Action_Lottery += GoLottery;
        DropItem.Action_Composition = GoComposition;
        DropItem.Action_Other = GoOther;
    }

    /// <summary>
    /// Every lottery row opens the same lucky-draw panel, whatever the item.
    /// </summary>
    private void GoLottery()
    {
        Singleton<LuckyDrawMngProxy>.instance.ShowPanel();
    }

    /// <summary>
    /// Looks up the chip of the shown item and runs the synthesis request as a coroutine on the
    /// shared coroutine host. The composition is keyed by the chip id, not the item id.
    /// </summary>
    private void GoComposition()
    {
        uint itemId = Singleton<ItemReader>.instance.GetItemChip(m_ItemId);
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
            Singleton<ItemTipsProxy>.instance.Req_SynthItem(itemId));
    }

    /// <summary>
    /// Entry point for showing the gain ways of any item. An id with no item data returns before
    /// any panel is opened or any state changes.
    /// </summary>
    public void ItemDrop(uint itemId)
    {
        ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
        if (item == null)
        {
            return;
        }

        // Stored before the async open, because the completion callback reads m_ItemId rather than
        // a captured parameter.
        m_ItemId = itemId;
        // The callback subscribes ItemChanged so the list refreshes whenever inventory changes.
        // ItemDropPanelExit removes that subscription.
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.ItemDropPanel, (GameObject go) =>
        {
            // 更新显示
            Singleton<ItemProxy>.instance.ItemChangeHandler += ItemChanged;
            UpdateItemInfo();
        });
    }

    /// <summary>
    /// Rebuilds the whole list on any inventory change, so owned counts and composition progress
    /// stay current.
    /// </summary>
    private void ItemChanged()
    {
        UpdateItemInfo();
    }

    /// <summary>
    /// Rebuilds m_ShowWays for a general item. Rows are added in this order: at most one lottery
    /// row, a composition row, shop rows, mission rows, then other-source rows. The method then
    /// resizes the list and refreshes the labels. It exits quietly if the panel is closed or the
    /// item is unknown.
    /// </summary>
    private void UpdateItemInfo()
    {
        ItemDropPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ItemDropPanel>(UIPath.ItemDropPanel, false);
        if (panel == null)
        {
            return;
        }

        ItemData item = Singleton<ItemReader>.instance.GetItem(m_ItemId);
        if (item == null)
        {
            return;
        }

        // The row renderer is set on every refresh, so this panel always renders with ShowItemDrop
        // even if a cloth view set ShowClothDrop earlier.
        panel.m_Drops.Action_ShowItems = ShowItemDrop;

        string itemName = StoreProxy.GetItemName(item);
        panel.SetName(itemName);

        {
            SmallItemVo vo = new SmallItemVo();
            vo.id = m_ItemId;
            vo.chip = item.isChip;
            vo.rarity = StoreProxy.GetItemRaritySprite(m_ItemId);
            vo.icon = StoreProxy.GetItemIconPath(item);
            panel.m_Item.SetItem(vo);
        }

        // Clearing here is what makes the list indices valid for row callbacks again after a
        // rebuild.
        m_ShowWays.Clear();

        bool bContainLottery = false;
        if (Singleton<LuckRewardViewTable>.instance.u_Datas.ContainsKey(m_ItemId))
        {
            LuckyItemID value = Singleton<LuckRewardViewTable>.instance.u_Datas[m_ItemId];
            uint startId = value.Low;
            uint endId = value.High;
            // A table entry whose range is both 0 and 0 does not count as a lottery source.
            if (startId != 0 || endId != 0)
            {
                LotteryWay way = new LotteryWay();
                way.itemId = m_ItemId;
                m_ShowWays.Add(way);
                bContainLottery = true;
            }
        }

        // The material table is probed with keys 2 and 3 for this item. It only adds a lottery row
        // when the first table did not, so at most one LotteryWay exists.
        bool bMem1 = Singleton<LuckRewardViewMaterialTable>.instance.u_Datas.ContainsKey(new LuckRewardViewMaterialTable.TKey(2, m_ItemId));
        bool bMem2 = Singleton<LuckRewardViewMaterialTable>.instance.u_Datas.ContainsKey(new LuckRewardViewMaterialTable.TKey(3, m_ItemId));
        if (!bContainLottery)
        {
            if (bMem1 || bMem2)
            {
                LotteryWay way = new LotteryWay();
                way.itemId = m_ItemId;
                m_ShowWays.Add(way);
                bContainLottery = true;
            }
        }

        // Ids whose shop goods and drop stages count for this item. This starts with the item
        // itself and may gain its chip below.
        List<uint> testItemIds = new List<uint>();
        testItemIds.Add(m_ItemId);

        // Only cloth and beauty items look up a chip. A chip id of 0 means there is none. A
        // composition row is added only when the chip's item data exists.
        if (item.isCloth || item.isBeauty)
        {
            uint chipId = Singleton<ItemReader>.instance.GetItemChip(m_ItemId);
            if (chipId > 0)
            {
                testItemIds.Add(chipId);

                ItemData chipItem = Singleton<ItemReader>.instance.GetItem(chipId);
                if (chipItem != null)
                {
                    CompositionWay way = new CompositionWay();
                    way.itemId = m_ItemId;
                    // Snapshot of owned chips. ItemChanged rebuilds the list, so the snapshot is
                    // refreshed when inventory changes.
                    way.curCount = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)chipId, 0u);
                    way.needCount = StoreProxy.GetChipCompConsume(chipItem);
                    m_ShowWays.Add(way);
                }
            }
        }

        // One shop row per id that has goods data. For cloth 100 with chip 200, the ids are [100,
        // 200], so there can be a row for the cloth and one for the chip.
        for (int i = 0; i < testItemIds.Count; ++i)
        {
            uint itemId = testItemIds[i];
            GoodsData temGoodsData = Singleton<GoodsReader>.instance.GetItem(itemId);
            if (temGoodsData != null)
            {
                ShopWay way = new ShopWay();
                way.itemId = itemId;
                way.goodsId = itemId;
                way.quantity = 1;
                m_ShowWays.Add(way);
            }
        }

        // For a chip item, the item it forms is appended after the shop pass. It therefore adds
        // only mission rows, not shop rows. For chip 200 that forms item 100, shops use [200] and
        // missions use [200, 100].
        if (item.isChip)
        {
            uint to_item = Singleton<ItemReader>.instance.GetChipToItem(m_ItemId);
            if (to_item != 0)
            {
                testItemIds.Add(to_item);
            }
        }

        for (int i = 0; i < testItemIds.Count; ++i)
        {
            uint itemId = testItemIds[i];
            // Level Way
            List<int> levels = Singleton<StageReader>.instance.GetDropItemLevels(itemId);
            if (levels != null)
            {
                for (int j = 0; j < levels.Count; ++j)
                {
                    MissionWay way = new MissionWay();
                    way.level = levels[j];
                    m_ShowWays.Add(way);
                }
            }
        }

        // ItemSource Ways
        {
            List<RALSAVO.ItemSource> sources = Singleton<AvatarGainTable>.instance.GetItemGain(m_ItemId);
            if (sources != null)
            {
                // Rows follow the enumeration order of m_OtherSources, not the order of the gain
                // table. Sources with no icon entry are skipped.
                foreach (KeyValuePair<RALSAVO.ItemSource, string> kv in m_OtherSources)
                {
                    if (sources.Contains(kv.Key))
                    {
                        OtherWay way = new OtherWay();
                        way.fromSource = kv.Key;
                        m_ShowWays.Add(way);
                    }
                }
            }
        }

        // The row count here must equal m_ShowWays.Count. The list then calls ShowItemDrop for
        // each visible index.
        panel.m_DropList.ResetContent(m_ShowWays.Count, true, false);

        UpdateOwnedCount();
    }

    /// <summary>
    /// Refreshes the header labels: the gain-method title, the item description, and "owned: N"
    /// built from the current inventory count. It does nothing if the panel or item is missing.
    /// </summary>
    private void UpdateOwnedCount()
    {
        ItemDropPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ItemDropPanel>(UIPath.ItemDropPanel, false);
        if (panel == null)
        {
            return;
        }

        ItemData item = Singleton<ItemReader>.instance.GetItem(m_ItemId);
        if (item == null)
        {
            return;
        }

        int count = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)m_ItemId, 0u);
        string gainTitle = Singleton<StringTableReader>.instance.GetItem("gain_method");
        string ownedLabel = string.Format("{0}:{1}", Singleton<StringTableReader>.instance.GetItem("have_owned"), count);

        panel.SetLabels(gainTitle, item.Desc, ownedLabel);
    }

    /// <summary>
    /// Row stepper callback. count is a delta added to the current quantity. Only shop rows with
    /// valid goods respond.
    /// </summary>
    private void BuyDropNumberChanged(DropItem item, int index, int count)
    {
        if (index < 0 || index >= m_ShowWays.Count)
        {
            return;
        }

        GainWay way = m_ShowWays[index];
        if (way is ShopWay)
        {
            ShopWay shopWay = way as ShopWay;
            GoodsData itemData = Singleton<GoodsReader>.instance.GetItem(shopWay.goodsId);
            if (itemData == null ||
                itemData.item == null)
            {
                return;
            }

            // Clamped to 1 through 999. From 998, a delta of +5 gives 999. From 1, a delta of -1
            // stays 1. The displayed total is quantity times the default price, so 3 units at 20
            // shows "60".
            shopWay.quantity = Mathf.Clamp(shopWay.quantity + count, 1, 999);
            int price = itemData.getDefaultPriceNum();
            string moneySprite = StoreProxy.GetGoodsMoneySprite(itemData);
            item.SetItemEx(shopWay.quantity, moneySprite, (shopWay.quantity * price).ToString());
        }
    }

    /// <summary>
    /// Opens the item purchase panel for the row's item id. The quantity chosen on the row is not
    /// passed on; only the id is.
    /// </summary>
    private void Buy(int index)
    {
        if (index < 0 || index >= m_ShowWays.Count)
        {
            return;
        }

        GainWay way = m_ShowWays[index];
        if (way is ShopWay)
        {
            ShopWay shopWay = way as ShopWay;
            ItemData itemData = Singleton<ItemReader>.instance.GetItem(shopWay.itemId);
            if (itemData == null)
            {
                return;
            }

            Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(shopWay.itemId, null);
        }
    }

    /// <summary>
    /// Opens a number board at the row's screen position. The typed value is applied only when the
    /// board's callback fires, and that callback reads m_ShowWays[index] at that time.
    /// </summary>
    private void SetNumber(DropItem item, int index, Vector3 pos)
    {
        if (index < 0 || index >= m_ShowWays.Count)
        {
            return;
        }

        Singleton<NumberBoardProxy>.instance.BeginNumber(3, string.Empty, pos, new Vector3(30f, 30f, 0), (string count) =>
        {
            GainWay way = m_ShowWays[index];
            if (way is ShopWay)
            {
                ShopWay shopWay = way as ShopWay;
                GoodsData itemData = Singleton<GoodsReader>.instance.GetItem(shopWay.goodsId);
                if (itemData == null ||
                    itemData.item == null)
                {
                    return;
                }

                // An empty entry becomes "0", which the clamp below raises to 1.
                if (count == string.Empty)
                {
                    count = "0";
                }
                int quan = int.Parse(count);

                shopWay.quantity = Mathf.Clamp(quan, 1, 999);
                int price = itemData.getDefaultPriceNum();
                string moneySprite = StoreProxy.GetGoodsMoneySprite(itemData);
                item.SetItemEx(shopWay.quantity, moneySprite, (shopWay.quantity * price).ToString());
            }
        }, null);
    }

    /// <summary>
    /// Goes to a mission row's level. The checks run in order: refuse while in the waiting room,
    /// refuse while another mission is running (curLevel not -1), check the index, then require a
    /// MissionWay row. Other row types do nothing.
    /// </summary>
    private void GoMission(int index)
    {
        if (SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("goworld_formission");
            return;
        }

        if (Singleton<MissionProxy>.instance.curLevel != -1)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("do_other_mission");
            return;
        }

        if (index < 0 || index >= m_ShowWays.Count)
        {
            return;
        }

        GainWay way = m_ShowWays[index];
        if (way is MissionWay)
        {
            MissionWay missionWay = way as MissionWay;

            // The drop panel closes only when the challenge panel reports that it opened. On
            // failure the player stays on the list.
            if (Singleton<MissionProxy>.instance.ShowChallengeLevelPanel(missionWay.level))
            {
                ItemDropPanelExit();
            }
        }
    }

    /// <summary>
    /// Closes the panel and removes the ItemChanged subscription added by ItemDrop. This is the
    /// only place in this class that removes it.
    /// </summary>
    private void ItemDropPanelExit()
    {
        Singleton<ItemProxy>.instance.ItemChangeHandler -= ItemChanged;
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.ItemDropPanel, false, true, true);
    }

    /// <summary>
    /// Row renderer for the general view. It builds the view object that matches the row's GainWay
    /// type. If shop goods or mission level data are missing, it returns without calling SetItem,
    /// so that row is not filled.
    /// </summary>
    private void ShowItemDrop(WrapContentImpl<DropItem> impl, int index, int deIndex)
    {
        if (index < 0 || index >= m_ShowWays.Count)
        {
            return;
        }

        GainWay way = m_ShowWays[index];
        if (way is ShopWay)
        {
            ShopWay shopWay = way as ShopWay;
            DropShopItemVo vo = new DropShopItemVo();
            vo.eWay = DropGainWay.ShopWay;
            vo.index = index;

            // Goods are looked up by itemId, which always equals goodsId for rows built here.
            GoodsData itemData = Singleton<GoodsReader>.instance.GetItem(shopWay.itemId);
            if (itemData == null ||
                itemData.item == null)
            {
                return;
            }
            int price = itemData.getDefaultPriceNum();
            vo.moneyType = StoreProxy.GetGoodsMoneySprite(itemData);
            // The price shown reflects the quantity kept on the ShopWay. Cloth and beauty goods
            // hide the quantity control.
            vo.moneyValue = price * shopWay.quantity;
            vo.showQuantity = !itemData.item.isCloth && !itemData.item.isBeauty;
            vo.shopName = Singleton<StringTableReader>.instance.GetItem("Shop");
            if (vo.showQuantity)
            {
                vo.quantity = 1;
            }
            impl.SetItem(index, vo);
        }
        else if (way is CompositionWay)
        {
            CompositionWay composition = way as CompositionWay;
            ItemData item = Singleton<ItemReader>.instance.GetItem(composition.itemId);
            if (item != null)
            {
                DropCompositionItemVo vo = new DropCompositionItemVo();
                vo.eWay = DropGainWay.CompositionWay;
                vo.itemId = composition.itemId;
                vo.rarity = StoreProxy.GetItemRaritySprite(composition.itemId);
                vo.icon = StoreProxy.GetItemIconPath(item);
                vo.desc = string.Format(Singleton<StringTableReader>.instance.GetItem("composition_desc"), composition.curCount, composition.needCount);
                // Locked when fewer chips are owned than needed. With 3 owned and 10 needed, the
                // text is formatted with 3 and 10 and the row is locked.
                vo.lockx = composition.needCount > composition.curCount;
                impl.SetItem(index, vo);
            }
        }
        else if (way is MissionWay)
        {
            DropMissionItemVo vo = new DropMissionItemVo();
            vo.eWay = DropGainWay.MissionWay;
            MissionWay missionWay = way as MissionWay;
            vo.index = index;

            MissionReader.Level level = Singleton<MissionReader>.instance.GetLevel(missionWay.level);
            if (level == null)
            {
                return;
            }
            // The stage icon path is built from the level's stage number, so stage 4 uses
            // icon/mission/level_4.
            vo.stageIcon = string.Format("icon/mission/level_{0}", level.stage);
            vo.stageIndex = string.Format(Singleton<StringTableReader>.instance.GetItem("stage_index"), level.stage);
            vo.stageName = level.name;
            // Locked while MissionProxy reports the level as not enabled for the player.
            vo.lockx = !Singleton<MissionProxy>.instance.IsLevelEnable(missionWay.level);

            impl.SetItem(index, vo);
        }
        else if (way is LotteryWay)
        {
            // A lottery row carries only its type. Its click goes through Action_Lottery to
            // GoLottery, which needs no index.
            DropItemBaseVo vo = new DropItemBaseVo();
            vo.eWay = DropGainWay.LotteryWay;
            impl.SetItem(index, vo);
        }
        else if (way is OtherWay)
        {
            DropOtherItemVo vo = new DropOtherItemVo();
            vo.eWay = DropGainWay.Other;
            OtherWay otherWay = way as OtherWay;
            vo.index = index;
            vo.itemSource = otherWay.fromSource;
            // The description key is the enum member name. The icon is set only when the source
            // has an entry in m_OtherSources.
            vo.fromDesc = Singleton<StringTableReader>.instance.GetItem(otherWay.fromSource.ToString());
            if (m_OtherSources.ContainsKey(otherWay.fromSource))
            {
                vo.fromIcon = m_OtherSources[otherWay.fromSource];
            }
            impl.SetItem(index, vo);
        }
    }

    /// <summary>
    /// Entry point for the cloth view. With no gain sources it shows the "no_gain_method" message
    /// and opens nothing. Unlike ItemDrop, it does not subscribe to inventory changes.
    /// </summary>
    public void ClothDrop(uint itemId)
    {
        List<RALSAVO.ItemSource> sources = Singleton<AvatarGainTable>.instance.GetItemGain(itemId);
        if (sources == null)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("no_gain_method");
            return;
        }

        m_ItemId = itemId;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.ItemDropPanel, (GameObject go) =>
        {
            // 更新显示
            UpdateClothInfo();
        });
    }

    /// <summary>
    /// Rebuilds m_ShowWays for a cloth or beauty item using only the gain table. Composition and
    /// mission rows appear only when the table lists CompExchangeID, followed by other-source rows.
    /// This view never adds shop or lottery rows. The method exits if the panel, sources or item
    /// are missing, or if the item is neither cloth nor beauty.
    /// </summary>
    private void UpdateClothInfo()
    {
        ItemDropPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<ItemDropPanel>(UIPath.ItemDropPanel, false);
        if (panel == null)
        {
            return;
        }

        List<RALSAVO.ItemSource> sources = Singleton<AvatarGainTable>.instance.GetItemGain(m_ItemId);
        if (sources == null)
        {
            return;
        }

        ItemData item = Singleton<ItemReader>.instance.GetItem(m_ItemId);
        if (item == null)
        {
            return;
        }
        if (item.isCloth == false && item.isBeauty == false)
        {
            return;
        }

        // Points the list at ShowClothDrop, which has no shop or lottery branch, matching the row
        // types built here.
        panel.m_Drops.Action_ShowItems = ShowClothDrop;

        string itemName = StoreProxy.GetItemName(item);
        panel.SetName(itemName);

        {
            SmallItemVo vo = new SmallItemVo();
            vo.id = m_ItemId;
            vo.chip = item.isChip;
            vo.rarity = StoreProxy.GetItemRaritySprite(m_ItemId);
            vo.icon = StoreProxy.GetItemIconPath(item);
            panel.m_Item.SetItem(vo);
        }

        m_ShowWays.Clear();

        // Composition and drop stages are considered only when the item can be exchanged from
        // chips. Otherwise the list holds only other-source rows.
        if (sources.Contains(RALSAVO.ItemSource.CompExchangeID))
        {
            List<uint> testItemIds = new List<uint>();
            testItemIds.Add(m_ItemId);

            uint chipId = Singleton<ItemReader>.instance.GetItemChip(m_ItemId);
            if (chipId > 0)
            {
                testItemIds.Add(chipId);

                ItemData chipItem = Singleton<ItemReader>.instance.GetItem(chipId);
                if (chipItem != null)
                {
                    CompositionWay way = new CompositionWay();
                    way.itemId = m_ItemId;
                    way.curCount = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)chipId, 0u);
                    way.needCount = StoreProxy.GetChipCompConsume(chipItem);
                    m_ShowWays.Add(way);
                }
            }

            // Unlike the general view, no chip-to-item step is taken here. Stages are checked for
            // the item and, when present, its chip.
            for (int i = 0; i < testItemIds.Count; ++i)
            {
                uint itemId = testItemIds[i];
                // Level Way
                List<int> levels = Singleton<StageReader>.instance.GetDropItemLevels(itemId);
                if (levels != null)
                {
                    for (int j = 0; j < levels.Count; ++j)
                    {
                        MissionWay way = new MissionWay();
                        way.level = levels[j];
                        m_ShowWays.Add(way);
                    }
                }
            }
        }

        if (sources != null)
        {
            foreach (KeyValuePair<RALSAVO.ItemSource, string> kv in m_OtherSources)
            {
                if (sources.Contains(kv.Key))
                {
                    OtherWay way = new OtherWay();
                    way.fromSource = kv.Key;
                    m_ShowWays.Add(way);
                }
            }
        }

        // As in the general view, the row count and the list must agree before rows are rendered.
        panel.m_DropList.ResetContent(m_ShowWays.Count, true, false);

        UpdateOwnedCount();
    }

    /// <summary>
    /// Row renderer for the cloth view. It covers composition, mission and other-source rows the
    /// same way ShowItemDrop does. Any other row type is left unfilled.
    /// </summary>
    private void ShowClothDrop(WrapContentImpl<DropItem> impl, int index, int deIndex)
    {
        if (index < 0 || index >= m_ShowWays.Count)
        {
            return;
        }

        GainWay way = m_ShowWays[index];
        if (way is CompositionWay)
        {
            CompositionWay composition = way as CompositionWay;
            ItemData item = Singleton<ItemReader>.instance.GetItem(composition.itemId);
            if (item != null)
            {
                DropCompositionItemVo vo = new DropCompositionItemVo();
                vo.eWay = DropGainWay.CompositionWay;
                vo.itemId = composition.itemId;
                vo.rarity = StoreProxy.GetItemRaritySprite(composition.itemId);
                vo.icon = StoreProxy.GetItemIconPath(item);
                vo.desc = string.Format(Singleton<StringTableReader>.instance.GetItem("composition_desc"), composition.curCount, composition.needCount);
                vo.lockx = composition.needCount > composition.curCount;
                impl.SetItem(index, vo);
            }
        }
        else if (way is MissionWay)
        {
            DropMissionItemVo vo = new DropMissionItemVo();
            vo.eWay = DropGainWay.MissionWay;
            MissionWay missionWay = way as MissionWay;
            vo.index = index;

            MissionReader.Level level = Singleton<MissionReader>.instance.GetLevel(missionWay.level);
            if (level == null)
            {
                return;
            }
            vo.stageIcon = string.Format("icon/mission/level_{0}", level.stage);
            vo.stageIndex = string.Format(Singleton<StringTableReader>.instance.GetItem("stage_index"), level.stage);
            vo.stageName = level.name;
            vo.lockx = !Singleton<MissionProxy>.instance.IsLevelEnable(missionWay.level);

            impl.SetItem(index, vo);
        }
        else if (way is OtherWay)
        {
            DropOtherItemVo vo = new DropOtherItemVo();
            vo.eWay = DropGainWay.Other;
            OtherWay otherWay = way as OtherWay;
            vo.index = index;
            vo.itemSource = otherWay.fromSource;
            vo.fromDesc = Singleton<StringTableReader>.instance.GetItem(otherWay.fromSource.ToString());
            if (m_OtherSources.ContainsKey(otherWay.fromSource))
            {
                vo.fromIcon = m_OtherSources[otherWay.fromSource];
            }
            impl.SetItem(index, vo);
        }
    }

    /// <summary>
    /// Handles the click on an "other" row by opening the screen for its source. General_Drop,
    /// Extinct and any source without a case, including the offline-missing range and the
    /// Activity-icon aliases, do nothing. Challenge forwards the row index to GoMission, which acts
    /// only if that row is a MissionWay.
    /// </summary>
    private void GoOther(int index, RALSAVO.ItemSource source)
    {
        switch (source)
        {
            case RALSAVO.ItemSource.General_Drop://GENERAL_DROP=0;               //关卡掉落
                break;
            case RALSAVO.ItemSource.Extinct://EXTINCT=1;                       //灭绝之地
                break;
            case RALSAVO.ItemSource.Challenge://CHALLENGE=2;                   //小怪挑战
                GoMission(index);
                break;
            case RALSAVO.ItemSource.Money_Luck://MONEY_LUCK=3;                   //钱运
                Singleton<LuckyDrawMngProxy>.instance.ShowPanel();
                break;
            case RALSAVO.ItemSource.Coin_Luck://COIN_LUCK=4;                    //金币运
                Singleton<LuckyDrawMngProxy>.instance.ShowPanel();
                break;
            case RALSAVO.ItemSource.Normal_Mall://NORMAL_MALL=5;                 //普通商城
                Singleton<StoreProxy>.instance.PendingShowNormalStorePanel();
                break;
            case RALSAVO.ItemSource.Welfare_Mall://WELFARE_MALL=6;                //福利商城
                // Welfare goes straight to its store tab. Prestige, soul, guild and Paiqi malls
                // only open the store lobby.
                Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Welfare);
                break;
            case RALSAVO.ItemSource.Prest_Mall://PREST_MALL=7;                   //名贵商城
                Singleton<StoreLobbyProxy>.instance.ShowStoreLobbyPanel();
                break;
            case RALSAVO.ItemSource.Soul_Mall://SOUL_MALL=8;        //灵魂商城
                Singleton<StoreLobbyProxy>.instance.ShowStoreLobbyPanel();
                break;
            case RALSAVO.ItemSource.Guild_Mall://GUILD_MALL=9;                   //家族商城
                Singleton<StoreLobbyProxy>.instance.ShowStoreLobbyPanel();
                break;
            case RALSAVO.ItemSource.Activity://BTP_ACTIVITY=10;                  //活动
                // Opens the activity panel with no specific activity selected.
                Singleton<ActProxy>.instance.ShowActivityPanel(new ActivityAllInfokey(ActBigtype.None, 0));
                break;
            case RALSAVO.ItemSource.Wedding://WEDDING=11;                      //婚礼
                SingletonMonoBehaviour<FriendManager>.instance.OpenWeddingHall();
                break;
            case RALSAVO.ItemSource.Vip://VIP=12;                           //VIP
                Singleton<VipPayProxy>.instance.ShowVipPanel();
                break;
            case RALSAVO.ItemSource.Good_Luck://GOOD_LUCK=13;        //GOOD_LUCK
                Singleton<LuckyDrawMngProxy>.instance.ShowPanel();
                break;
            case RALSAVO.ItemSource.Paiqi_Mall://Paiqi_Mall=19; //周乐园商城
                Singleton<StoreLobbyProxy>.instance.ShowStoreLobbyPanel();
                break;
            case RALSAVO.ItemSource.MiniGame://MiniGame=22;             //小游戏中心-助力泡泡系列
                SingletonMonoBehaviour<AmusementCenterManager>.instance.OpenGameCenter();
                break;
            case RALSAVO.ItemSource.JoinLeisure://JoinLeisure=23;          //参加休闲包场
                {
                    // In a waiting room that has room info, only non-Cabal rooms show the
                    // "goto_leisure" message, and Cabal rooms do nothing. In every other case,
                    // including a waiting room without room info, the chat panel is closed and the
                    // hall panel opened.
                    if (SingletonBehaviour<GameManager>.instance.state == GameState.WaitingRoom && SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo != null)
                    {
                        if (SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.roomType != RALSAVO.RoomType.Roomtype_Cabal)
                        {
                            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("goto_leisure");
                        }
                    }
                    else
                    {
                        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.ChatPanel, false, true, true);
                        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.HallPanel);
                    }
                }
                break;
            case RALSAVO.ItemSource.Account_DaySign://Account_DaySign=20,       //账户每日打卡
                // Daily sign-in opens the daily active panel on its first page, argument 0.
                Singleton<DailyActiveProxy>.instance.ShowPanel(0);
                break;
            case RALSAVO.ItemSource.GuildGift://GuildGift=21,           //家族礼包
                Singleton<GuildProxy>.instance.PendingShowGuildPanel();
                break;
            case RALSAVO.ItemSource.LuckyGlmView://LuckyGlmView=24,          //幸运面板预览
                Singleton<LuckyDrawMngProxy>.instance.ShowPanel();
                break;
            default:
                break;
        }
    }
}
