using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The player's bag: the item units the server lists for the role, by instance id. Screens count
/// and look up items here, and ItemChangeHandler tells them when the bag was filled again.
/// </summary>
public class ItemProxy : Singleton<ItemProxy>
{
    public Action ItemChangeHandler;

    private readonly Dictionary<ulong, ItemUnit> m_Items = new Dictionary<ulong, ItemUnit>();
    private int m_CapLimit;

    public IEnumerator Req_GetItemList()
    {
        WaitForResp<PDBGetItemListReq, PDBGetItemListResp> net = new WaitForResp<PDBGetItemListReq, PDBGetItemListResp>(
            new PDBGetItemListReq
            {
                nRoleID = RoleManager.instance.myPlayerData.publicInfo.RoleID
            },
            true);

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error == null && net.resp.nErrorCode == 0)
        {
            m_Items.Clear();
            foreach (ItemUnit unit in net.resp.arrItemUnit)
                m_Items[unit.nItemInsID] = unit;
            m_CapLimit = net.resp.nCapLimit;
            if (ItemChangeHandler != null)
                ItemChangeHandler();
        }
    }

    /// <summary>How many of the item the bag holds, counting only units up to maxLevel; 0, as most callers ask, counts them all (the pet composite asks int.MaxValue: all too).</summary>
    public int GetItemCountByItemID(int itemId, uint maxLevel = 0)
    {
        int count = 0;
        foreach (ItemUnit unit in m_Items.Values)
        {
            if (unit.nItemID == itemId && (maxLevel == 0 || unit.nLevel <= maxLevel))
                count += (int)unit.nQuantity;
        }
        return count;
    }

    public ItemUnit GetItemUnit(ulong insId)
    {
        ItemUnit unit;
        m_Items.TryGetValue(insId, out unit);
        return unit;
    }

    /// <summary>Quantity of the unit with that instance id (0 when the bag has none).</summary>
    public int GetItemCountByInsID(ulong insId)
    {
        ItemUnit unit = GetItemUnit(insId);
        return unit != null ? (int)unit.nQuantity : 0;
    }

    public string GetItemIconByItemID(ItemQuick item)
    {
        return StoreProxy.GetItemIconPath((uint)item);
    }

    /// <summary>The first unit of the item in the bag, or null.</summary>
    public ItemUnit GetItemUnitByItemID(int itemId)
    {
        foreach (ItemUnit unit in m_Items.Values)
        {
            if (unit.nItemID == itemId)
                return unit;
        }
        return null;
    }

    /// <summary>The bag's units by instance id, for screens that pick items to move (trade, custom effects); they filter them.</summary>
    public Dictionary<ulong, ItemUnit> TransferItems
    {
        get { return m_Items; }
    }

    /// <summary>The coupons in the bag that can be used on a purchase of maxPrice (a full-cut coupon needs its threshold reached).</summary>
    public List<ItemUnit> GetCoupons(int maxPrice)
    {
        List<ItemUnit> coupons = new List<ItemUnit>();
        foreach (ItemUnit unit in m_Items.Values)
        {
            ItemData item = Singleton<ItemReader>.instance.GetItem((uint)unit.nItemID);
            if (item == null || !item.isTicket || unit.nQuantity == 0)
                continue;
            List<KeyValuePair<uint, int>> ps = item.paramss;
            if (item.isFullCut && (ps == null || ps.Count == 0 || maxPrice < (int)ps[0].Key))
                continue;
            coupons.Add(unit);
        }
        return coupons;
    }

    /// <summary>
    /// The item's unit; with total, a copy that holds the quantity of all the item's units (a
    /// material counted across its stacks). inBag and usable ask for units in the bag and usable;
    /// the bag here holds only such units, so they narrow nothing.
    /// </summary>
    public ItemUnit GetItemUnitByItemID(int itemId, bool total, bool inBag, bool usable)
    {
        ItemUnit unit = GetItemUnitByItemID(itemId);
        if (unit == null || !total)
            return unit;
        ItemUnit sum = new ItemUnit { nItemInsID = unit.nItemInsID, nItemID = unit.nItemID, nItemType = unit.nItemType };
        sum.nQuantity = (uint)GetItemCountByItemID(itemId);
        return sum;
    }

    /// <summary>The quantity as shown after an item's name or icon (the callers put the "x" before it).</summary>
    public static string GetItemQuantityDesc(uint itemId, long quantity)
    {
        return quantity.ToString();
    }

    /// <summary>
    /// How long the bag holds an item. forever: positive when a unit is held for good (timeless);
    /// otherwise the longest remaining time of its units (long.MaxValue for a timeless one).
    /// </summary>
    public long GetItemTimeByItemID(int itemId, bool forever)
    {
        long time = 0;
        foreach (ItemUnit unit in m_Items.Values)
        {
            if (unit.nItemID != itemId)
                continue;
            if (IsTimeForever((uint)itemId, unit.nQuantity))
                return forever ? 1 : long.MaxValue;
            if (!forever)
                time = Math.Max(time, unit.nQuantity);
        }
        return time;
    }

    /// <summary>Whether a quantity of an item is for good: an item not counted in time, or a time of 0 or int.MaxValue.</summary>
    public static bool IsTimeForever(uint itemId, long quantity)
    {
        ItemData data = Singleton<ItemReader>.instance.GetItem(itemId);
        if (data == null || data.useMeans != (uint)UseMeans.enmUseMeans_Time)
            return true;
        return quantity == 0 || quantity == int.MaxValue;
    }

    /// <summary>The text of a quantity of an item: its duration for an item counted in time, else its count.</summary>
    public static string GetTimeDesc(int itemId, long quantity)
    {
        ItemData data = Singleton<ItemReader>.instance.GetItem((uint)itemId);
        if (data != null && data.useMeans == (uint)UseMeans.enmUseMeans_Time)
            return DateTimeUtils.TimeFormat3((int)Math.Min(quantity, int.MaxValue));
        return GetItemQuantityDesc((uint)itemId, quantity);
    }

    /// <summary>The instance ids of the arena suit (avatar plan 2), and its change.</summary>
    public List<ulong> arenaAvatars = new List<ulong>();

    public event Action<List<ulong>> ArenaAvatarsChange;

    /// <summary>The bag tab to show, and whether the bag opens on it.</summary>
    public BagGroupType groupType = BagGroupType.Beauty;

    public event Action<BagGroupType, bool> GroupTypeChangedAction;

    public void Clear()
    {
        m_Items.Clear();
        arenaAvatars.Clear();
        m_CapLimit = 0;
    }

    public void BagCapUpdate(int cap)
    {
        m_CapLimit = cap;
        if (ItemChangeHandler != null)
            ItemChangeHandler();
    }

    public void GroupTypeChanged(BagGroupType type, bool show)
    {
        groupType = type;
        if (GroupTypeChangedAction != null)
            GroupTypeChangedAction(type, show);
    }

    /// <summary>The bag opens once its items are loaded again.</summary>
    public void PendingShowBagPanel()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(LoadThenShow(Req_GetItemList(), UIPath.BagPanel));
    }

    /// <summary>The arena suit panel opens once the arena suit is loaded.</summary>
    public void PendingShowArenaSuitPanel()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(LoadThenShow(Req_GetAvatarPlan(2), UIPath.ArenaSuitPanel));
    }

    private IEnumerator LoadThenShow(IEnumerator load, string panel)
    {
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(load);
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(panel);
    }

    /// <summary>Loads an avatar plan; plan 2 is the arena suit, kept as the bag units it wears.</summary>
    public IEnumerator Req_GetAvatarPlan(int planId)
    {
        WaitForResp<PDBGetAvatarPlanReq, PDBGetAvatarPlanResp> net = new WaitForResp<PDBGetAvatarPlanReq, PDBGetAvatarPlanResp>(
            new PDBGetAvatarPlanReq { nRoleID = RoleManager.instance.RoleId, nPlanID = planId });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0 && planId == 2)
        {
            arenaAvatars.Clear();
            if (net.resp.stAvatarInfo != null)
            {
                foreach (AvatarItem item in net.resp.stAvatarInfo.arrAvatarItem)
                {
                    ItemUnit unit = GetItemUnitByItemID(item.nItemID);
                    if (unit != null)
                        arenaAvatars.Add(unit.nItemInsID);
                }
            }
            if (ArenaAvatarsChange != null)
                ArenaAvatarsChange(arenaAvatars);
        }
    }

    /// <summary>Wears the items: the request goes at once, the role's look changes when it is answered.</summary>
    public IEnumerator Req_UpdateAvatar(List<AvatarItem> items)
    {
        AvatarInfo info = new AvatarInfo();
        info.nRoleID = RoleManager.instance.RoleId;
        info.avatarType = AvatarType.enmAvatarType_Normal;
        info.arrAvatarItem.AddRange(items);
        WaitForResp<PDBUpdateAvatarReq, PDBUpdateAvatarResp> net = new WaitForResp<PDBUpdateAvatarReq, PDBUpdateAvatarResp>(
            new PDBUpdateAvatarReq { nRoleID = info.nRoleID, avatarType = info.avatarType, stAvatarInfo = info });
        return WaitUpdateAvatar(net);
    }

    public IEnumerator Req_UpdateAvatar(List<uint> itemIds)
    {
        List<AvatarItem> items = new List<AvatarItem>();
        foreach (uint id in itemIds)
            items.Add(new AvatarItem { nItemID = (int)id });
        return Req_UpdateAvatar(items);
    }

    private IEnumerator WaitUpdateAvatar(WaitForResp<PDBUpdateAvatarReq, PDBUpdateAvatarResp> net)
    {
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
            RoleManager.instance.UpdateMyPlayerAvatar(net.req.stAvatarInfo);
    }

    /// <summary>Uses the items (ids and counts side by side) on the role.</summary>
    public IEnumerator Req_UseItem(long roleId, int[] itemIds, uint[] counts)
    {
        PDBUseItemReq req = new PDBUseItemReq();
        req.nRoleID = RoleManager.instance.RoleId;
        req.nTargetID = roleId;
        for (int i = 0; i < itemIds.Length; i++)
        {
            req.arrOperateItemInfo.Add(new OperateItemInfo { operateItemType = OperateItemType.enmOperateItemType_ItemID, nItemID = itemIds[i], nQuantity = counts[i] });
        }
        WaitForResp<PDBUseItemReq, PDBUseItemResp> net = new WaitForResp<PDBUseItemReq, PDBUseItemResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetItemList());
    }

    /// <summary>The bag's use button: clothes and beauty items are worn (in place of what they overlap), other items used on myself.</summary>
    public void UseOrWearItem(ulong insId)
    {
        ItemUnit unit = GetItemUnit(insId);
        ItemData data = unit != null ? Singleton<ItemReader>.instance.GetItem((uint)unit.nItemID) : null;
        if (data == null)
            return;
        if (!data.isCloth && !data.isBeauty)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_UseItem(RoleManager.instance.RoleId, new int[] { unit.nItemID }, new uint[] { 1 }));
            return;
        }
        List<AvatarItem> wear = new List<AvatarItem> { new AvatarItem { nItemID = unit.nItemID, nItemInsID = insId } };
        foreach (uint id in RoleManager.instance.myPlayerData.publicInfo.avatarList)
        {
            ItemData worn = Singleton<ItemReader>.instance.GetItem(id);
            if (id != data.Id && (worn == null || !data.IsIntersect(worn)))
                wear.Add(new AvatarItem { nItemID = (int)id, nItemInsID = RoleManager.instance.myPlayerData.publicInfo.GetAvatarInstanveId(id) });
        }
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_UpdateAvatar(wear));
    }

    private ulong m_SellInsId;
    private int m_SellCount;

    /// <summary>The bag's sell button: the sell panel shows the unit and a count (1 up to what the bag holds) to sell after a confirm box.</summary>
    public void ShowSellItem(ulong insId)
    {
        ItemUnit unit = GetItemUnit(insId);
        ItemData data = unit != null ? Singleton<ItemReader>.instance.GetItem((uint)unit.nItemID) : null;
        if (data == null)
            return;
        m_SellInsId = insId;
        m_SellCount = 1;
        DestroyItemPanel.Action_CountChanged -= OnSellCountChanged;
        DestroyItemPanel.Action_CountChanged += OnSellCountChanged;
        DestroyItemPanel.Action_Sell -= OnSell;
        DestroyItemPanel.Action_Sell += OnSell;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<DestroyItemPanel>(UIPath.DestroyItemPanel, (DestroyItemPanel panel) =>
        {
            panel.SetItem(insId, unit.nItemID, data.Name, string.Empty, string.Empty, string.Empty, string.Empty, StoreProxy.GetItemIconPath(data), string.Empty, m_SellCount.ToString());
            panel.SetCountRootActive(SellableCount(unit) > 1);
        });
    }

    private void OnSellCountChanged(int delta)
    {
        ItemUnit unit = GetItemUnit(m_SellInsId);
        m_SellCount = Mathf.Clamp(m_SellCount + delta, 1, unit != null ? SellableCount(unit) : 1);
        DestroyItemPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<DestroyItemPanel>(UIPath.DestroyItemPanel, false);
        if (panel != null)
            panel.SetCount(m_SellCount.ToString());
    }

    private void OnSell()
    {
        ItemUnit unit = GetItemUnit(m_SellInsId);
        ItemData data = unit != null ? Singleton<ItemReader>.instance.GetItem((uint)unit.nItemID) : null;
        if (data == null)
            return;
        // A unit held for a time is sold whole.
        ItemExtra sale = new ItemExtra { nItemInsID = unit.nItemInsID, nItemID = unit.nItemID, nQuantity = SellableCount(unit) > 1 ? (uint)m_SellCount : unit.nQuantity };
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(string.Format(Singleton<StringTableReader>.instance.GetItem("Bag_SellConfirm"), m_SellCount, data.Name), (MessageBoxManager.Result result) =>
        {
            if (result != MessageBoxManager.Result.OK)
                return;
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.DestroyItemPanel);
            PDBSaleItemReq req = new PDBSaleItemReq { nRoleID = RoleManager.instance.RoleId };
            req.arrItemExtra.Add(sale);
            WaitForResp<PDBSaleItemReq, PDBSaleItemResp> net = new WaitForResp<PDBSaleItemReq, PDBSaleItemResp>(req);
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ReqThenReload(net, () => net.resp.nErrorCode));
        });
    }

    /// <summary>How many of a unit can be sold one by one: its count, or 1 for a unit held for a time.</summary>
    private static int SellableCount(ItemUnit unit)
    {
        ItemData data = Singleton<ItemReader>.instance.GetItem((uint)unit.nItemID);
        if (data != null && data.useMeans == (uint)UseMeans.enmUseMeans_Time)
            return 1;
        return Math.Max((int)unit.nQuantity, 1);
    }

    /// <summary>The bag's destroy button: after a confirm box the whole unit is destroyed.</summary>
    public void DestroyItem(ulong insId)
    {
        ItemUnit unit = GetItemUnit(insId);
        ItemData data = unit != null ? Singleton<ItemReader>.instance.GetItem((uint)unit.nItemID) : null;
        if (data == null)
            return;
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(string.Format(Singleton<StringTableReader>.instance.GetItem("Bag_DestroyConfirm"), data.Name), (MessageBoxManager.Result result) =>
        {
            if (result != MessageBoxManager.Result.OK)
                return;
            PDBDeleteItemReq req = new PDBDeleteItemReq { nRoleID = RoleManager.instance.RoleId };
            req.arrOperateItemInfo.Add(new OperateItemInfo { operateItemType = OperateItemType.enmOperateItemType_ItemInsID, nItemInsID = insId, nItemID = unit.nItemID, nQuantity = unit.nQuantity });
            WaitForResp<PDBDeleteItemReq, PDBDeleteItemResp> net = new WaitForResp<PDBDeleteItemReq, PDBDeleteItemResp>(req);
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ReqThenReload(net, () => net.resp.nErrorCode));
        });
    }

    /// <summary>The game coin that levels a unit up from level to newLevel (the itemStrength sheet).</summary>
    public static int GetLevelUpCost(int level, int newLevel)
    {
        return ItemStrengthReader.GetItemLevelUpCost(newLevel) - ItemStrengthReader.GetItemLevelUpCost(level);
    }

    /// <summary>
    /// The refining panel's level-up: sent once the role holds the game coin it costs (refused before any
    /// request otherwise, or for an item the itemStrength sheet forbids); the bag is listed again when it is done.
    /// </summary>
    public void LevelUpItem(ulong insId, int newLevel)
    {
        ItemUnit unit = GetItemUnit(insId);
        if (unit == null || newLevel <= unit.nLevel || Singleton<ItemStrengthReader>.instance.forbidDatas.Contains((uint)unit.nItemID))
            return;
        Dictionary<AssetType, int> cost = new Dictionary<AssetType, int> { { AssetType.GCoin, GetLevelUpCost(unit.nLevel, newLevel) } };
        StoreProxy.CheckEnoughAsset_AndAction(cost, () =>
        {
            WaitForResp<PDBLevelUpItemReq, PDBLevelUpItemResp> net = new WaitForResp<PDBLevelUpItemReq, PDBLevelUpItemResp>(
                new PDBLevelUpItemReq { nRoleID = RoleManager.instance.RoleId, nItemInsID = (long)insId, nNewLevel = newLevel });
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ReqThenReload(net, () => net.resp.nErrorCode));
        });
    }

    /// <summary>The materials (item id, count) that rank a unit up one rank: the rank-up sheets' total to the next rank less the total to its own.</summary>
    public static Dictionary<uint, int> GetRankUpMaterials(ItemUnit unit)
    {
        Dictionary<uint, int> step = ItemRankUpReader.GetItemRankUpMaterials((uint)unit.nItemID, unit.nRank + 1);
        foreach (KeyValuePair<uint, int> had in ItemRankUpReader.GetItemRankUpMaterials((uint)unit.nItemID, unit.nRank))
            step[had.Key] -= had.Value;
        List<uint> none = new List<uint>();
        foreach (KeyValuePair<uint, int> material in step)
            if (material.Value <= 0)
                none.Add(material.Key);
        foreach (uint id in none)
            step.Remove(id);
        return step;
    }

    /// <summary>
    /// The refining panel's rank-up: sent once the bag holds the materials it takes (refused before any request
    /// otherwise, or at the unit's top rank); the bag is listed again when it is done.
    /// </summary>
    public void RankUpItem(ulong insId)
    {
        ItemUnit unit = GetItemUnit(insId);
        if (unit == null || unit.nRank >= unit.nMaxRank)
            return;
        foreach (KeyValuePair<uint, int> material in GetRankUpMaterials(unit))
        {
            if (GetItemCountByItemID((int)material.Key) < material.Value)
                return;
        }
        WaitForResp<PDBRankUpItemReq, PDBRankUpItemResp> net = new WaitForResp<PDBRankUpItemReq, PDBRankUpItemResp>(
            new PDBRankUpItemReq { nRoleID = RoleManager.instance.RoleId, nItemInsID = (long)insId });
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ReqThenReload(net, () => net.resp.nErrorCode));
    }

    /// <summary>Sends the request; once the server accepts it the bag is listed again (the server's refusal shows its error).</summary>
    private IEnumerator ReqThenReload(WaitForNetData net, Func<int> errorCode)
    {
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && NetworkManager.instance.ValidErrorCode(errorCode(), true))
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetItemList());
    }

    /// <summary>Renames the role, with the name's colour (0 for none).</summary>
    public IEnumerator SetNickEnum(string name, int color)
    {
        PDBUpdateRolePersonReq req = new PDBUpdateRolePersonReq();
        req.nRoleID = RoleManager.instance.RoleId;
        req.nRolePersonType = (int)(RolePersonType.enmRolePerson_RoleName | RolePersonType.enmRolePerson_NameRGB);
        req.szRoleName = name;
        req.nNameRGB = color;
        WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp> net = new WaitForResp<PDBUpdateRolePersonReq, PDBUpdateRolePersonResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            RoleManager.instance.myPlayerData.publicInfo.Nick = name;
            RoleManager.instance.myPlayerData.publicInfo.publicInfo.nNameRGB = color;
            RoleManager.instance.UpdateMyRoleInfo();
        }
    }

    /// <summary>The bag's units of the given item types.</summary>
    public List<ItemUnit> GetItems_BySpecificType(params ItemType[] types)
    {
        List<ItemUnit> units = new List<ItemUnit>();
        foreach (ItemUnit unit in m_Items.Values)
        {
            if (Array.IndexOf(types, (ItemType)unit.nItemType) >= 0)
                units.Add(unit);
        }
        return units;
    }

    /// <summary>The title among the worn items, 0 when none is worn.</summary>
    public static uint GetTitle(List<uint> avatarList)
    {
        foreach (uint id in avatarList)
        {
            ItemData data = Singleton<ItemReader>.instance.GetItem(id);
            if (data != null && data.isTitle)
                return id;
        }
        return 0;
    }
}
