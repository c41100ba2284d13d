using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// State of the store shared by the StoreProxy parts (try-on sets, shown goods, selection, players
/// of the try-on view), and the item helpers that other screens call.
/// </summary>
public partial class StoreProxy
{
    uint m_eGender = GenderPolicy.MALE;
    uint m_quickGender = GenderPolicy.MALE;
    /// <summary>Goods tried on, per gender: item id -> row index and quantity.</summary>
    Dictionary<uint, Dictionary<uint, TryGoods>> m_TryGoods = new Dictionary<uint, Dictionary<uint, TryGoods>>
    {
        { GenderPolicy.MALE, new Dictionary<uint, TryGoods>() },
        { GenderPolicy.FEMALE, new Dictionary<uint, TryGoods>() },
    };
    /// <summary>The try-on set parked while a quick-buy list is shown.</summary>
    Dictionary<uint, TryGoods> m_CurTryings;
    StorePanel m_storePanel;
    Player m_CurPlayer;
    Dictionary<uint, Player> m_Players = new Dictionary<uint, Player>();
    UIShow3D m_Show3D;
    float m_DelayShowAvatarTime;
    List<uint> m_QuickGoodsList = new List<uint>();
    List<uint> m_ShowingList = new List<uint>();
    StoreGroupType m_eSelectGroup;
    ItemFilterType m_eFilterType = ItemFilterType.All;
    StoreTypeEnum m_StoreTypeEnum = StoreTypeEnum.Normal;
    SelectGoods m_Select = new SelectGoods();
    ExperInfo m_expInfo = new ExperInfo();
    RefData<int> m_ActionRefdata = new RefData<int>();
    List<uint> m_expAvatarParts = new List<uint>();
    Dictionary<uint, List<uint>> m_allAvatarsBeforeBoutique;
    bool m_expAvatarPointing;
    bool m_guidePointFirstAvatar;
    bool m_bNeedRefreshStore;
    List<int> m_SelectedLabels = new List<int>();
    Dictionary<uint, ItemExtra> m_CartGoods = new Dictionary<uint, ItemExtra>();
    HashSet<long> m_AskForIngores = new HashSet<long>();
    uint currentTryItemId;
    /// <summary>The coupon chosen in the cart for the next purchase, or null.</summary>
    public ItemUnit CurCoupon;

    /// <summary>The try-on player of a gender, made under the 3D view the first time it is asked for.</summary>
    Player GetPlayer(uint gender)
    {
        Player player;
        if (m_Players.TryGetValue(gender, out player) && player != null)
            return player;
        player = m_Show3D != null
            ? EntityManager.instance.CreatePlayer(gender, m_Show3D.layer, m_Show3D.target)
            : EntityManager.instance.CreatePlayer(gender);
        m_Players[gender] = player;
        return player;
    }

    /// <summary>Shows the store's avatar of the other gender.</summary>
    void SwitchGender()
    {
        SetGender(m_eGender == GenderPolicy.MALE ? GenderPolicy.FEMALE : GenderPolicy.MALE);
    }

    /// <summary>Orders goods by their Sort value in the goods sheet, then by id.</summary>
    int Sort_Goods(uint x, uint y)
    {
        GoodsData gx = Singleton<GoodsReader>.instance.GetItem(x);
        GoodsData gy = Singleton<GoodsReader>.instance.GetItem(y);
        uint sx = gx != null ? gx.Sort : uint.MaxValue;
        uint sy = gy != null ? gy.Sort : uint.MaxValue;
        return sx != sy ? sx.CompareTo(sy) : x.CompareTo(y);
    }

    /// <summary>Quantity of the goods' first price option (0 when it has none).</summary>
    static int GetDefaultQuantity(GoodsData goods)
    {
        PriceVO price = goods.priceInfos.Count > 0 ? goods.defaultPrice : null;
        return price != null ? (int)price.quantity : 0;
    }

    public static string GetItemIconPath(ItemData item)
    {
        return "Icon/item/" + item.OriginalIconName;
    }

    public static string GetItemIconPath(uint itemId)
    {
        ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
        return item != null ? GetItemIconPath(item) : string.Empty;
    }

    public static string GetItemName(ItemData item)
    {
        return item.Name;
    }

    public static string GetItemQuantityString(ItemData item, uint quantity)
    {
        return "x" + quantity;
    }

    public static string GetItemQuantityString(ItemData item, int quantity)
    {
        return GetItemQuantityString(item, (uint)quantity);
    }

    /// <summary>Whether the item's art is on this device; null while that is not known yet.</summary>
    public static bool? HasLocalItem(ItemData item)
    {
        return item.hasLocal;
    }

    /// <summary>
    /// Runs the action when the role holds every asset of the cost; returns whether it did.
    /// </summary>
    public static bool CheckEnoughAsset_AndAction(Dictionary<AssetType, int> cost, System.Action action)
    {
        PlayerPrivateInfo info = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo;
        foreach (KeyValuePair<AssetType, int> pair in cost)
        {
            if (info.GetAssetValue(pair.Key) < pair.Value)
                return false;
        }
        if (action != null)
            action();
        return true;
    }

    /// <summary>Buys one goods once the role holds its cost (null: no cost to check).</summary>
    public void Req_BuySingleMoney(ulong insId, uint itemId, uint quantity, Dictionary<AssetType, int> cost, System.Action onBought)
    {
        CheckEnoughAsset_AndAction(cost ?? new Dictionary<AssetType, int>(), () => Req_BuySingle(insId, itemId, quantity, cost, onBought));
    }

    /// <summary>Sends the purchase of one goods; onBought runs when the server accepts it.</summary>
    public void Req_BuySingle(ulong insId, uint itemId, uint quantity, Dictionary<AssetType, int> cost, System.Action onBought)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(BuySingle(insId, itemId, quantity, onBought));
    }

    System.Collections.IEnumerator BuySingle(ulong insId, uint itemId, uint quantity, System.Action onBought)
    {
        PDBBuyReq req = new PDBBuyReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.buyType = BuyType.enmBuyType_Normal;
        ItemExtra goods = new ItemExtra();
        goods.nItemInsID = insId;
        goods.nItemID = (int)itemId;
        goods.nQuantity = quantity;
        req.arrGoodsInfo.Add(goods);
        WaitForResp<PDBBuyReq, PDBBuyResp> net = new WaitForResp<PDBBuyReq, PDBBuyResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error != null || net.resp.nErrorCode != 0)
            yield break;
        if (onBought != null)
            onBought();
    }
}
