// Part of the game server stand-in (see GameServer.cs): the items each role holds in this run.
// What a role buys goes into its bag (each purchase a unit with an instance id of its own); the bag
// is listed, used, sold and destroyed from, its units levelled up and ranked up (taking the materials the rank-up sheet names); the avatar a role wears is kept. A request for more of
// an item than the bag holds is refused. Each role's cart (goods and quantity) is kept; goods bought
// from the cart leave it. A purchase takes the goods' price (the goods sheet's) from the role's assets
// (Level.cs) and is refused beyond what it holds. No other game rules.
using System.Collections.Generic;
using RALSAVO;

public static partial class GameServer
{
    // role id -> the item units it holds.
    static readonly Dictionary<long, List<ItemUnit>> bags = new Dictionary<long, List<ItemUnit>>();
    // role id -> the avatar it wears.
    static readonly Dictionary<long, AvatarInfo> avatars = new Dictionary<long, AvatarInfo>();
    // role id -> the goods in its cart (item id, quantity), in the order they were put in.
    static readonly Dictionary<long, List<ItemExtra>> carts = new Dictionary<long, List<ItemExtra>>();
    static ulong lastItemInsId;

    /// <summary>The error code of a request for items the bag does not hold ("System error." in error.xml).</summary>
    const int ItemLacking = -1;

    /// <summary>The role's bag (callers hold the lock on bags).</summary>
    static List<ItemUnit> Bag(long roleId)
    {
        return Kept(bags, roleId);
    }

    /// <summary>Puts a unit of the item in the role's bag (a prize the role is given); experience or a currency goes to that asset instead.</summary>
    static void GiveItem(long roleId, int itemId, uint quantity)
    {
        if (GainAsset(roleId, itemId, quantity))
        {
            return;
        }
        lock (bags)
        {
            Bag(roleId).Add(NewUnit(itemId, quantity));
        }
    }

    /// <summary>A new unit of the item, with an instance id of its own, at level 1 and the rank itemAttr gives (callers hold the lock on bags).</summary>
    static ItemUnit NewUnit(int itemId, uint quantity)
    {
        return new ItemUnit
        {
            nItemInsID = ++lastItemInsId,
            nItemID = itemId,
            nItemType = ItemSheetType(itemId),
            nQuantity = quantity,
            nLevel = 1,
            nRank = ItemAttr(itemId, "Rank"),
            nMaxRank = ItemAttr(itemId, "RankMax"),
        };
    }

    /// <summary>Gives the role each of the prizes (GiveItem).</summary>
    static void GiveItems(long roleId, IEnumerable<RALSAVO.ItemBase> prizes)
    {
        foreach (RALSAVO.ItemBase prize in prizes)
        {
            GiveItem(roleId, prize.nItemID, prize.nQuantity);
        }
    }

    /// <summary>The item's Type in the item sheet (hexadecimal there), 0 when the sheet lacks it.</summary>
    static int ItemSheetType(int itemId)
    {
        foreach (Dictionary<string, string> row in Sheet("item"))
        {
            string id, type;
            if (row.TryGetValue("ItemID", out id) && id == itemId.ToString() && row.TryGetValue("Type", out type))
            {
                return (int)System.Convert.ToUInt32(type, 16);
            }
        }
        return 0;
    }

    /// <summary>
    /// Takes quantity of an item out of the bag: from the unit with that instance id, or (insId 0)
    /// from the item's units. False, and nothing taken, when the bag holds less.
    /// </summary>
    static bool TakeItem(List<ItemUnit> bag, ulong insId, int itemId, uint quantity)
    {
        List<ItemUnit> units = bag.FindAll(u => insId != 0 ? u.nItemInsID == insId : u.nItemID == itemId);
        long held = 0;
        foreach (ItemUnit unit in units)
        {
            held += unit.nQuantity;
        }
        if (units.Count == 0 || held < quantity)
        {
            return false;
        }
        foreach (ItemUnit unit in units)
        {
            uint take = System.Math.Min(unit.nQuantity, quantity);
            unit.nQuantity -= take;
            quantity -= take;
            if (unit.nQuantity == 0)
            {
                bag.Remove(unit);
            }
        }
        return true;
    }

    /// <summary>
    /// Adds the goods' price, as the client reads the goods sheet, taken from the role (negative): in money (Buy 1) or
    /// game coin (Buy 2); for an item used by time (the item sheet's Use 1) the price of its duration (Day7, Day30,
    /// Forever), else One a unit.
    /// </summary>
    static void AddPrice(Dictionary<AssetType, int> price, ItemExtra goods)
    {
        string buy = ItemRow("goods", goods.nItemID, "Buy");
        uint quantity = goods.nQuantity;
        string column = ItemRow("item", goods.nItemID, "Use") != "1" ? "One" : quantity == 604800 ? "Day7" : quantity == 2592000 ? "Day30" : quantity == int.MaxValue ? "Forever" : string.Empty;
        int each;
        if ((buy == "1" || buy == "2") && int.TryParse(ItemRow("goods", goods.nItemID, column), out each) && each > 0)
        {
            AssetType type = buy == "1" ? AssetType.ASSET_YDB : AssetType.ASSET_PRESENT_GOLD;
            int held;
            price.TryGetValue(type, out held);
            price[type] = held - each * (column == "One" ? (int)quantity : 1);
        }
    }

    static void Buy(Session session, PDBBuyReq req, PDBBuyResp resp)
    {
        resp.nRoleID = req.nRoleID;
        Dictionary<AssetType, int> price = new Dictionary<AssetType, int>();
        req.arrGoodsInfo.ForEach(g => AddPrice(price, g));
        if (price.Count > 0 && !ChangeAssets(req.nRoleID, price))
        {
            resp.nErrorCode = ItemLacking;
            return;
        }
        lock (bags)
        {
            foreach (ItemExtra goods in req.arrGoodsInfo)
            {
                ItemUnit unit = NewUnit(goods.nItemID, System.Math.Max(goods.nQuantity, 1u));
                Bag(req.nRoleID).Add(unit);
                resp.arrItemUnit.Add(unit);
                Log("role " + req.nRoleID + " holds item " + unit.nItemID + " x" + unit.nQuantity + " as instance " + unit.nItemInsID);
            }
        }
        if (req.buyType == BuyType.enmBuyType_Cart)
        {
            lock (carts)
            {
                Cart(req.nRoleID).RemoveAll(c => req.arrGoodsInfo.Exists(g => g.nItemID == c.nItemID));
            }
        }
    }

    /// <summary>Sets a unit of the bag to the new level (refused for a unit the bag does not hold).</summary>
    static void LevelUpItem(Session session, PDBLevelUpItemReq req, PDBLevelUpItemResp resp)
    {
        resp.nRoleID = req.nRoleID;
        resp.nItemInsID = req.nItemInsID;
        lock (bags)
        {
            ItemUnit unit = Bag(req.nRoleID).Find(u => u.nItemInsID == (ulong)req.nItemInsID);
            if (unit == null)
            {
                resp.nErrorCode = ItemLacking;
                return;
            }
            unit.nLevel = req.nNewLevel;
            resp.nNewLevel = unit.nLevel;
            Log("role " + req.nRoleID + " item instance " + unit.nItemInsID + " now at level " + unit.nLevel);
        }
    }

    /// <summary>A column of the item's row in a sheet keyed by ItemID (itemAttr, itemRankUp), "" when it lacks one.</summary>
    static string ItemRow(string sheet, int itemId, string column)
    {
        string id, value;
        foreach (Dictionary<string, string> row in Sheet(sheet))
        {
            if (row.TryGetValue("ItemID", out id) && id == itemId.ToString() && row.TryGetValue(column, out value))
                return value;
        }
        return string.Empty;
    }

    static int ItemAttr(int itemId, string column)
    {
        int value;
        int.TryParse(ItemRow("itemAttr", itemId, column), out value);
        return value;
    }

    /// <summary>
    /// Ranks a unit of the bag up one rank, taking the materials that itemRankUp's RankUp&lt;rank&gt; names
    /// ("id-count,..."); refused for a unit the bag does not hold, at its top rank or without the materials.
    /// </summary>
    static void RankUpItem(Session session, PDBRankUpItemReq req, PDBRankUpItemResp resp)
    {
        resp.nRoleID = req.nRoleID;
        resp.nItemInsID = req.nItemInsID;
        resp.nErrorCode = ItemLacking;
        lock (bags)
        {
            List<ItemUnit> bag = Bag(req.nRoleID);
            ItemUnit unit = bag.Find(u => u.nItemInsID == (ulong)req.nItemInsID);
            if (unit == null || unit.nRank >= unit.nMaxRank)
                return;
            List<ItemUnit> kept = bag.ConvertAll(u => new ItemUnit { nItemInsID = u.nItemInsID, nItemID = u.nItemID, nQuantity = u.nQuantity });
            foreach (string material in ItemRow("itemRankUp", unit.nItemID, "RankUp" + unit.nRank).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = material.Split('-');
                if (!TakeItem(kept, 0, int.Parse(pair[0]), uint.Parse(pair[1])))
                    return;
            }
            bag.RemoveAll(u => !kept.Exists(k => k.nItemInsID == u.nItemInsID));
            foreach (ItemUnit left in kept)
                bag.Find(u => u.nItemInsID == left.nItemInsID).nQuantity = left.nQuantity;
            unit.nRank++;
            resp.nNewRank = unit.nRank;
            resp.nErrorCode = 0;
            Log("role " + req.nRoleID + " item instance " + unit.nItemInsID + " now at rank " + unit.nRank);
        }
    }

    /// <summary>The role's cart (callers hold the lock on carts).</summary>
    static List<ItemExtra> Cart(long roleId)
    {
        return Kept(carts, roleId);
    }

    /// <summary>Puts goods in the cart; goods already there take the new quantity.</summary>
    static void AddCart(Session session, PDBAddCartReq req, PDBAddCartResp resp)
    {
        resp.nRoleID = req.nRoleID;
        resp.nItemID = req.nItemID;
        resp.nQuantity = req.nQuantity;
        lock (carts)
        {
            List<ItemExtra> cart = Cart(req.nRoleID);
            cart.RemoveAll(c => c.nItemID == req.nItemID);
            cart.Add(new ItemExtra { nItemID = req.nItemID, nQuantity = (uint)req.nQuantity });
        }
    }

    static void DeleteCart(Session session, PDBDeleteCartReq req, PDBDeleteCartResp resp)
    {
        resp.nRoleID = req.nRoleID;
        resp.nItemID = req.nItemID;
        lock (carts)
        {
            Cart(req.nRoleID).RemoveAll(c => c.nItemID == req.nItemID);
        }
    }

    static void GetCart(Session session, PDBGetCartReq req, PDBGetCartResp resp)
    {
        resp.nRoleID = req.nRoleID;
        lock (carts)
        {
            resp.arrItemExtra.AddRange(Cart(req.nRoleID));
        }
    }

    static void GetItemList(Session session, PDBGetItemListReq req, PDBGetItemListResp resp)
    {
        resp.nRoleID = req.nRoleID;
        lock (bags)
        {
            resp.arrItemUnit.AddRange(Bag(req.nRoleID));
        }
    }

    /// <summary>Takes the items out of the role's bag, all or none checked in turn; the error code (0, or ItemLacking logged with what was asked).</summary>
    static int TakeItems(long roleId, string what, List<ItemExtra> items)
    {
        lock (bags)
        {
            foreach (ItemExtra item in items)
            {
                if (!TakeItem(Bag(roleId), item.nItemInsID, item.nItemID, item.nQuantity))
                {
                    Log("role " + roleId + " lacks item " + item.nItemID + " x" + item.nQuantity + ": " + what + " refused");
                    return ItemLacking;
                }
            }
        }
        return 0;
    }

    static List<ItemExtra> Extras(List<OperateItemInfo> infos)
    {
        return infos.ConvertAll(i => new ItemExtra { nItemInsID = i.nItemInsID, nItemID = i.nItemID, nQuantity = i.nQuantity });
    }

    static void UseItem(Session session, PDBUseItemReq req, PDBUseItemResp resp)
    {
        resp.nRoleID = req.nRoleID;
        resp.nTargetID = req.nTargetID;
        resp.nErrorCode = TakeItems(req.nRoleID, "use", Extras(req.arrOperateItemInfo));
    }

    static void SaleItem(Session session, PDBSaleItemReq req, PDBSaleItemResp resp)
    {
        resp.nRoleID = req.nRoleID;
        resp.nErrorCode = TakeItems(req.nRoleID, "sale", req.arrItemExtra);
    }

    static void DeleteItem(Session session, PDBDeleteItemReq req, PDBDeleteItemResp resp)
    {
        resp.nRoleID = req.nRoleID;
        resp.source = req.source;
        resp.arrOperateItemInfo.AddRange(req.arrOperateItemInfo);
        resp.nErrorCode = TakeItems(req.nRoleID, "destroy", Extras(req.arrOperateItemInfo));
    }

    static void UpdateAvatar(Session session, PDBUpdateAvatarReq req, PDBUpdateAvatarResp resp)
    {
        resp.nRoleID = req.nRoleID;
        lock (avatars)
        {
            avatars[req.nRoleID] = req.stAvatarInfo;
        }
    }
}
