using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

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

    /// <summary>How many of the item the bag holds, counting only units up to maxLevel.</summary>
    public int GetItemCountByItemID(int itemId, uint maxLevel = uint.MaxValue)
    {
        int count = 0;
        foreach (ItemUnit unit in m_Items.Values)
        {
            if (unit.nItemID == itemId && unit.nLevel <= maxLevel)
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

    public static string GetItemQuantityDesc(uint itemId, long quantity)
    {
        return "x" + quantity;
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
}
