using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The store's set-up and events, opening the store and binding its panel, the cart and the checkout list,
/// try-on wearing, and the item helpers (rarity sprites and colours, goods money and prices) that
/// other screens call.
/// </summary>
public partial class StoreProxy
{
    /// <summary>Rarity levels shown (ItemAttributeReader rarity 0..5); higher ones use the last.</summary>
    static readonly Color[] ms_RarityColors =
    {
        new Color(1f, 1f, 1f), new Color(0.47f, 0.91f, 0.36f), new Color(0.29f, 0.67f, 1f),
        new Color(0.78f, 0.42f, 1f), new Color(1f, 0.62f, 0.2f), new Color(1f, 0.3f, 0.3f),
    };
    static readonly Color[] ms_RarityEffectColors =
    {
        new Color(0.2f, 0.2f, 0.2f), new Color(0.1f, 0.3f, 0.08f), new Color(0.06f, 0.2f, 0.4f),
        new Color(0.27f, 0.1f, 0.4f), new Color(0.45f, 0.22f, 0.02f), new Color(0.45f, 0.05f, 0.05f),
    };

    /// <summary>Download progress of the items whose art is being fetched, by item id.</summary>
    Dictionary<uint, PreLoadManager.LoadProgressImpl> downloads = new Dictionary<uint, PreLoadManager.LoadProgressImpl>();
    /// <summary>Buyable tried-on goods listed in the checkout.</summary>
    List<uint> m_PayGoodsList = new List<uint>();
    bool m_PendingShowStore;

    public StoreProxy()
    {
        RegisterEvent();
    }

    public void RegisterEvent()
    {
        NetworkManager net = SingletonBehaviour<NetworkManager>.instance;
        net.Register(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_EXPERINFO), Noti_ExperInfo);
        net.Register(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ASKFOR), Noti_AskFor);
        net.Register(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_ANSWERASKFOR), Noti_AnswerAskFor);
        net.Register(Convert.ToUInt16(MSGID_PLAYERDBSERVER.MSGID_PDBC_NOTI_MALLOPEN), Noti_MallOpen);
        Singleton<EventManager>.instance.showStorePanel = ShowNormalStorePanel;
        GoodsItem.Action_HintDownLoad -= HintDownLoad;
        GoodsItem.Action_HintDownLoad += HintDownLoad;
    }

    public uint gender
    {
        get { return m_eGender; }
    }

    public ItemFilterType filterType
    {
        get { return m_eFilterType; }
        set { m_eFilterType = value; }
    }

    /// <summary>Forgets the role's store state (on logout).</summary>
    public void Clear()
    {
        m_TryGoods[GenderPolicy.MALE].Clear();
        m_TryGoods[GenderPolicy.FEMALE].Clear();
        m_CartGoods.Clear();
        m_PayGoodsList.Clear();
        m_AskForIngores.Clear();
        m_expInfo = new ExperInfo();
        m_expAvatarParts.Clear();
        m_SelectedLabels.Clear();
        m_allAvatarsBeforeBoutique = null;
        m_StoreTypeEnum = StoreTypeEnum.Normal;
        m_eFilterType = ItemFilterType.All;
        CurCoupon = null;
        downloads.Clear();
        m_PendingShowStore = false;
        DestroyStorePanel();
    }

    #region item helpers

    /// <summary>Rarity of the item in the item attribute sheet (0: none listed).</summary>
    public static int GetItemRarity(uint itemId)
    {
        ItemAttributeReader.TInfo info = Singleton<ItemAttributeReader>.instance.GetItem(new ItemAttributeReader.TKey((int)itemId));
        if (info == null)
        {
            return 0;
        }
        return Mathf.Clamp(info.rarity, 0, ms_RarityColors.Length - 1);
    }

    /// <summary>Rarity frame of an item icon in reward and drop lists.</summary>
    public static string GetItemRaritySprite(uint itemId)
    {
        return "rarity_" + GetItemRarity(itemId);
    }

    /// <summary>Rarity frame of the small item icons (action cards).</summary>
    public static string GetItemRaritySprite2(uint itemId)
    {
        return "rarity_small_" + GetItemRarity(itemId);
    }

    /// <summary>Rarity background of an item cell (bag, trade, effects, lotteries).</summary>
    public static string GetItemRaritySpriteEx(uint itemId)
    {
        return "rarity_bg_" + GetItemRarity(itemId);
    }

    /// <summary>Rarity background of a store goods card.</summary>
    public static string GetItemRaritySpriteEx2(uint itemId)
    {
        return "rarity_card_" + GetItemRarity(itemId);
    }

    public static Color GetItemRarityColor(uint itemId)
    {
        return ms_RarityColors[GetItemRarity(itemId)];
    }

    public static Color GetItemRarityEffectColor(uint itemId)
    {
        return ms_RarityEffectColors[GetItemRarity(itemId)];
    }

    /// <summary>The rarity colour as an NGUI colour tag, "[rrggbb]".</summary>
    public static string GetEffectItemRarityColor(uint itemId)
    {
        return "[" + NGUIText.EncodeColor24(GetItemRarityColor(itemId)) + "]";
    }

    /// <summary>Sprite of the currency the goods are bought with.</summary>
    public static string GetGoodsMoneySprite(GoodsData goods)
    {
        if (goods.isGameCoin)
        {
            return TopMenuUI.GetAssetSpriteName(AssetType.GCoin);
        }
        return TopMenuUI.GetAssetSpriteName(AssetType.Money);
    }

    /// <summary>Percent of the default price that may be paid with score (0: none, 100: score only).</summary>
    public static int GetMoneyGoodsRate(GoodsData goods)
    {
        PriceVO price = goods.priceInfos.Count > 0 ? goods.defaultPrice : null;
        if (price == null || price.score <= 0)
        {
            return 0;
        }
        int full = price.getGoodsPriceNum(goods) * (int)GoodsPolicy.EnmExchangeRate_Money2Score;
        if (full <= 0)
        {
            return 100;
        }
        return Mathf.Clamp(price.score * 100 / full, 0, 100);
    }

    /// <summary>Cost of the goods for a quantity, per currency (currencies costing nothing left out).</summary>
    public static Dictionary<AssetType, int> GetMoneyGoodsPrice(GoodsData goods, int quantity)
    {
        Dictionary<AssetType, int> cost = new Dictionary<AssetType, int>();
        PriceVO price = goods.priceInfos.Count > 0 ? goods.getPriceByQuantity((uint)quantity) : null;
        if (price == null)
        {
            return cost;
        }
        AddCost(cost, AssetType.Money, price.money);
        AddCost(cost, AssetType.GCoin, price.gCoin);
        AddCost(cost, AssetType.Score, price.score);
        AddCost(cost, AssetType.COUPON, price.coupon);
        AddCost(cost, AssetType.GWealth, price.gWealth);
        return cost;
    }

    static void AddCost(Dictionary<AssetType, int> cost, AssetType type, int value)
    {
        if (value > 0)
        {
            Util.TryAddValue(cost, type, 0);
            cost[type] += value;
        }
    }

    /// <summary>Chips needed to make the whole item (the chip's first parameter; 1 when it has none).</summary>
    public static int GetChipCompConsume(ItemData chip)
    {
        if (chip == null)
        {
            return 0;
        }
        List<KeyValuePair<uint, int>> ps = chip.paramss;
        if (ps == null || ps.Count == 0 || ps[0].Value <= 0)
        {
            return 1;
        }
        return ps[0].Value;
    }

    /// <summary>Whether the item carries one of the style labels (the labels are listed in its Opt column).</summary>
    bool ItemHasLabel(uint itemId, List<int> labels)
    {
        ItemData item = Singleton<ItemReader>.instance.GetItem(itemId);
        if (item == null || item.Option == null)
        {
            return false;
        }
        foreach (uint label in item.Option)
        {
            if (labels.Contains((int)label))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>Whether the item belongs under the filter button.</summary>
    static bool AvatarTypeFilter(ItemFilterType eType, ItemData item)
    {
        switch (eType)
        {
            case ItemFilterType.All: return true;
            case ItemFilterType.Hair: return item.isHair;
            case ItemFilterType.Jacket: return item.isJacket;
            case ItemFilterType.Pants: return item.isPant;
            case ItemFilterType.Shoe: return item.isShoes;
            case ItemFilterType.Suit: return item.isSuit;
            case ItemFilterType.Head: return item.isTop || item.isGlass || item.isFaceMask || item.isEar || item.isMouth || item.isFace || item.isFaceExp;
            case ItemFilterType.Body: return item.isBody || item.isBack || item.isCloak || item.isTail || item.isLShoulder || item.isRShoulder || item.isGround;
            case ItemFilterType.Sprite: return item.isPet;
            case ItemFilterType.Handy: return item.isLHand || item.isRHand || item.isRing;
            case ItemFilterType.Wing: return item.isWing;
            case ItemFilterType.Treasure: return item.isMount;
            case ItemFilterType.SpritePet: return item.isSpritePet;
            case ItemFilterType.Gift: return item.isGift;
            case ItemFilterType.Cloth: return item.isCloth;
            case ItemFilterType.Beauty: return item.isBeauty;
            case ItemFilterType.Clip: return item.isChip;
            case ItemFilterType.Material: return item.isMaterial;
            case ItemFilterType.Item:
            case ItemFilterType.Item2: return !item.isCloth && !item.isBeauty;
        }
        return true;
    }

    #endregion

    #region try-on

    /// <summary>Puts the item on the player (with a gem when gemId is set), and plays its try-on move.</summary>
    public static void Wear(Player player, uint itemId, uint gemId, int gemLevel, bool tryOnAnim)
    {
        if (player == null)
        {
            return;
        }
        player.Wear(itemId);
        if (gemId != 0)
        {
            player.WearGem(itemId, gemId, gemLevel);
        }
        if (tryOnAnim)
        {
            PlayTryonAnimation(player, itemId, true);
        }
    }

    public static void TakeOff(Player player, uint itemId)
    {
        if (player == null)
        {
            return;
        }
        player.Takeoff(itemId);
    }

    /// <summary>Plays the body and face moves the try-on sheet gives the item, if any.</summary>
    public static void PlayTryonAnimation(Player player, uint itemId, bool crossFade)
    {
        int animId;
        int faceAnimId;
        if (player == null || !Singleton<AvatarTryOnAnimationReader>.instance.GetTryOnAnimation(itemId, out animId, out faceAnimId))
        {
            return;
        }
        if (animId != 0)
        {
            player.OverwritePlayAnimation(animId, 0, itemId, crossFade);
        }
        if (faceAnimId != 0)
        {
            player.PlayFaceAnimation(faceAnimId, 0, crossFade);
        }
    }

    /// <summary>An avatar part could not be put on (its bone is missing): logged.</summary>
    public void PlayerAvatarPutFailed(string error)
    {
        sdolib.DebugerLog.LogError(error);
    }

    /// <summary>The try-on avatar changed: the try-on count and the checkout follow.</summary>
    void OnAvatarPutonEnd()
    {
        UpdateTryCount();
    }

    /// <summary>Plays the try-on voice of the gender, at most once a second.</summary>
    void PlayTryOnSound(uint eGender, ItemData item)
    {
        string key = (eGender == GenderPolicy.FEMALE ? "tryon_female" : "tryon_male") + (item.isBeauty ? "_beauty" : "_cloth");
        float last;
        if (ms_LastPlaySound.TryGetValue(key, out last) && Time.time - last < 1f)
        {
            return;
        }
        SoundEffectReader.TInfo sound = Singleton<SoundEffectReader>.instance.GetItem(key);
        if (sound == null)
        {
            return;
        }
        ms_LastPlaySound[key] = Time.time;
        AudioManager.instance.Play(sound.path);
    }

    /// <summary>Goods art finished downloading: the shown cards lose their download mark; a store waiting for its package opens.</summary>
    void PackageLoaded(int package)
    {
        if (m_storePanel != null)
        {
            T_UpdateList_Fast<StorePanel>(UIPath.StorePanel, false);
        }
        if (m_PendingShowStore)
        {
            PendingShowNormalStorePanel();
        }
    }

    /// <summary>Clears the chosen style labels and lists the goods again in their sheet order.</summary>
    public void UpdateStoreAvatarSort()
    {
        m_SelectedLabels.Clear();
        T_UpdateList<StorePanel>(UIPath.StorePanel, true);
    }

    #endregion

    #region store panel

    public void ShowNormalStorePanel()
    {
        m_StoreTypeEnum = StoreTypeEnum.Normal;
        PendingShowNormalStorePanel();
    }

    /// <summary>Opens the normal store once the UI package is on the device (else when it arrives).</summary>
    public void PendingShowNormalStorePanel()
    {
        m_PendingShowStore = true;
        if (!PreLoadManager.instance.PackageLoadCompleteAction.Contains(PackageLoaded))
        {
            PreLoadManager.instance.PackageLoadCompleteAction.Add(PackageLoaded);
        }
        if (!PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.UI))
        {
            return;
        }
        m_PendingShowStore = false;
        m_bNeedRefreshStore |= SingletonBehaviour<UIManager>.instance.GetPanel(UIPath.StorePanel) == null;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.StorePanel, ShowStorePanel);
    }

    /// <summary>Binds the opened store panel, puts the try-on avatar up and shows the chosen group.</summary>
    void ShowStorePanel(GameObject go)
    {
        m_storePanel = go.GetComponent<StorePanel>();
        if (m_storePanel == null)
        {
            return;
        }
        m_Show3D = m_storePanel.m_Show3D;
        StorePanel.Action_GroupChanged = GroupTypeChanged;
        StorePanel.Action_FilterChanged = DoAvatarFilter;
        StorePanel.Action_ClickGoods = ClickedGoods;
        StorePanel.Action_Buy = BuyGoods;
        StorePanel.Action_AddCart = AddCartGoods;
        StorePanel.Action_SwitchGender = SwitchGender;
        StorePanel.Action_ShowPayGoods = GotoPay;
        StorePanel.Action_ShowCart = ShowCart;
        StorePanel.Action_Exit = TryExitStorePanel;
        m_storePanel.m_Goods.Action_ShowItems = (impl, index, deIndex) => T_ShowItem<StorePanel>(UIPath.StorePanel, index);
        m_storePanel.m_Filters.Action_ShowItems = ShowFilterItem;
        if (!PreLoadManager.instance.PackageLoadCompleteAction.Contains(PackageLoaded))
        {
            PreLoadManager.instance.PackageLoadCompleteAction.Add(PackageLoaded);
        }

        m_storePanel.SetStoreTypeEnum(m_StoreTypeEnum);
        // A store opened anew shows the role's own gender.
        SetGender(m_bNeedRefreshStore ? RoleManager.instance.RoleGender : m_eGender);
        if (m_bNeedRefreshStore)
        {
            m_CurPlayer.ResetAllAvatars(RoleManager.instance.RoleAvatars);
            m_bNeedRefreshStore = false;
        }
        if (m_eSelectGroup == StoreGroupType.NotSale)
        {
            m_eSelectGroup = StoreGroupType.New;
        }
        m_storePanel.SelectTopType(m_eSelectGroup);
        GroupTypeChanged(m_eSelectGroup);
        UpdateTryCount();
        UpdateCartCount();
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetCart());
    }

    void BuyGoods(Hashtable data)
    {
        Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel((uint)data["id"]);
    }

    void AddCartGoods(Hashtable data)
    {
        uint itemId = (uint)data["id"];
        GoodsData goods = Singleton<GoodsReader>.instance.GetItem(itemId);
        if (goods == null || goods.item == null)
        {
            return;
        }
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_AddCart(-1, (int)itemId, GetDefaultQuantity(goods)));
    }

    /// <summary>After a boutique goods was bought: the boutique list shows it as owned.</summary>
    void AfterBuyBoutiqueGoods(uint itemId, uint quantity)
    {
        m_TryGoods[m_eGender].Remove(itemId);
        UpdateTryCount();
        T_UpdateList_Fast<StorePanel>(UIPath.StorePanel, false);
    }

    /// <summary>Reloads the boutique (mall activity) goods after a failed purchase.</summary>
    void Req_GetMallActInfo()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_ExperInfo());
        T_UpdateList<StorePanel>(UIPath.StorePanel, false);
    }

    #endregion

    #region checkout

    /// <summary>Opens the checkout with the tried-on goods that can be bought.</summary>
    void GotoPay()
    {
        UpdatePayGoodsList(true);
        if (m_PayGoodsList.Count == 0)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("no_avatars_buyable");
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.PayGoodsPanel, (GameObject go) =>
        {
            UpdatePayGoodsList(true);
            UpdatePayGoodsPrice();
            UpdatePayGoodsExpInfo();
        });
    }

    /// <summary>Lists the tried-on goods that are on sale (not the stamina item) and shows them in the checkout.</summary>
    void UpdatePayGoodsList(bool rePos)
    {
        m_PayGoodsList.Clear();
        foreach (KeyValuePair<uint, TryGoods> pair in m_TryGoods[m_eGender])
        {
            GoodsData goods = Singleton<GoodsReader>.instance.GetItem(pair.Key);
            if (goods == null || goods.item == null || goods.isOutOfSale || PhysicalBuyProxy.stamina == goods.item.Id)
            {
                continue;
            }
            m_PayGoodsList.Add(pair.Key);
        }
        m_PayGoodsList.Sort(Sort_Goods);
        GameObject panel = SingletonBehaviour<UIManager>.instance.GetPanel(UIPath.PayGoodsPanel);
        if (panel != null)
        {
            panel.transform.Find("root/goods/list").GetComponent<UIWrapContentEx>().ResetContent(m_PayGoodsList.Count, rePos);
        }
    }

    /// <summary>Total of the checkout per currency.</summary>
    Dictionary<AssetType, int> GetPayGoodsPrice()
    {
        Dictionary<AssetType, int> total = new Dictionary<AssetType, int>();
        foreach (uint itemId in m_PayGoodsList)
        {
            GoodsData goods = Singleton<GoodsReader>.instance.GetItem(itemId);
            int quantity = m_TryGoods[m_eGender].ContainsKey(itemId) ? m_TryGoods[m_eGender][itemId].iQuantity : GetDefaultQuantity(goods);
            foreach (KeyValuePair<AssetType, int> cost in GetMoneyGoodsPrice(goods, quantity))
            {
                AddCost(total, cost.Key, cost.Value);
            }
        }
        return total;
    }

    void UpdatePayGoodsPrice()
    {
        GameObject panel = SingletonBehaviour<UIManager>.instance.GetPanel(UIPath.PayGoodsPanel);
        if (panel == null)
        {
            return;
        }
        List<string> parts = new List<string>();
        foreach (KeyValuePair<AssetType, int> cost in GetPayGoodsPrice())
        {
            parts.Add(cost.Value.ToString());
        }
        panel.transform.Find("root/bottom/price").GetComponent<UILabel>().text = string.Join(" ", parts.ToArray());
    }

    /// <summary>Shows how many free experience tries are left.</summary>
    void UpdatePayGoodsExpInfo()
    {
        GameObject panel = SingletonBehaviour<UIManager>.instance.GetPanel(UIPath.PayGoodsPanel);
        if (panel == null)
        {
            return;
        }
        int left = Mathf.Max(0, m_expInfo.nTotalTimes - m_expInfo.nResetTimes);
        panel.transform.Find("root/bottom/exp").GetComponent<UILabel>().text = left.ToString();
    }

    /// <summary>Buys the checkout goods (the experience flow's confirm).</summary>
    public void Req_BuyPayGoods()
    {
        UpdatePayGoodsList(false);
        foreach (uint itemId in m_PayGoodsList)
        {
            GoodsData goods = Singleton<GoodsReader>.instance.GetItem(itemId);
            int quantity = m_TryGoods[m_eGender][itemId].iQuantity;
            Req_BuySingleMoney(0, itemId, (uint)quantity, GetMoneyGoodsPrice(goods, quantity), null);
        }
    }

    #endregion

    #region cart

    void ShowCart()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.CartPanel, (GameObject go) =>
        {
            CartPanel.Action_ShowCartGoods = ShowCartGoods;
            CartPanel.Action_Delete = DeleteCartGoods;
            CartPanel.Action_Buy = BuyCart;
            CartPanel.Action_ShowAsk = AskFriendToPay;
            CartPanel.Action_Exit = () => SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.CartPanel, false, true, true);
            UpdateCart();
        });
    }

    List<uint> CartItemIds()
    {
        return new List<uint>(m_CartGoods.Keys);
    }

    void ShowCartGoods(int index, int oldIndex)
    {
        CartPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CartPanel>(UIPath.CartPanel, false);
        List<uint> ids = CartItemIds();
        if (panel == null || index < 0 || index >= ids.Count)
        {
            return;
        }
        ItemData item = Singleton<ItemReader>.instance.GetItem(ids[index]);
        GoodsData goods = Singleton<GoodsReader>.instance.GetItem(ids[index]);
        if (item == null || goods == null)
        {
            return;
        }
        int quantity = (int)m_CartGoods[ids[index]].nQuantity;
        panel.SetGood(index, item.Id, GetItemName(item), GetItemRaritySpriteEx(item.Id), GetItemIconPath(item),
            GetMoneyGoodsPrice(goods, quantity), item.useMeans == GoodsUseMeans.EnmUseMeans_Time, quantity, !goods.isOutOfSale);
    }

    void DeleteCartGoods(Hashtable data)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_DeleteCart((int)(uint)data["id"]));
    }

    /// <summary>Puts goods in the cart (index: the cart row it replaces, -1 for a new one).</summary>
    IEnumerator Req_AddCart(int index, int itemId, int quantity)
    {
        PDBAddCartReq req = new PDBAddCartReq();
        req.nRoleID = RoleManager.instance.RoleId;
        req.nItemID = itemId;
        req.nQuantity = quantity;
        WaitForResp<PDBAddCartReq, PDBAddCartResp> net = new WaitForResp<PDBAddCartReq, PDBAddCartResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error != null || net.resp.nErrorCode != 0)
        {
            yield break;
        }
        ItemExtra extra = new ItemExtra();
        extra.nItemID = itemId;
        extra.nQuantity = (uint)quantity;
        m_CartGoods[(uint)itemId] = extra;
        Singleton<MessageBoxManager>.instance.ShowStringTableMessage("add_cart_success");
        UpdateCartCount();
        UpdateCart();
    }

    IEnumerator Req_DeleteCart(int itemId)
    {
        PDBDeleteCartReq req = new PDBDeleteCartReq();
        req.nRoleID = RoleManager.instance.RoleId;
        req.nItemID = itemId;
        WaitForResp<PDBDeleteCartReq, PDBDeleteCartResp> net = new WaitForResp<PDBDeleteCartReq, PDBDeleteCartResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error != null || net.resp.nErrorCode != 0)
        {
            yield break;
        }
        m_CartGoods.Remove((uint)itemId);
        UpdateCartCount();
        UpdateCart();
    }

    void UpdateCartCount()
    {
        if (m_storePanel != null)
        {
            m_storePanel.SetCartCount(m_CartGoods.Count == 0 ? string.Empty : m_CartGoods.Count.ToString());
        }
    }

    void UpdateCart()
    {
        CartPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CartPanel>(UIPath.CartPanel, false);
        if (panel == null)
        {
            return;
        }
        panel.ResetGoods(m_CartGoods.Count, false, true);
        UpdateCartPrice();
    }

    /// <summary>Shows the cart's total (the chosen coupon is applied by the panel).</summary>
    public void UpdateCartPrice()
    {
        CartPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CartPanel>(UIPath.CartPanel, false);
        if (panel == null)
        {
            return;
        }
        panel.SetPriceInfo(CartPrice(new List<ItemExtra>()));
    }

    /// <summary>The total of the cart's goods on sale per currency; those goods are added to onSale.</summary>
    Dictionary<AssetType, int> CartPrice(List<ItemExtra> onSale)
    {
        Dictionary<AssetType, int> total = new Dictionary<AssetType, int>();
        foreach (KeyValuePair<uint, ItemExtra> pair in m_CartGoods)
        {
            GoodsData goods = Singleton<GoodsReader>.instance.GetItem(pair.Key);
            if (goods == null || goods.isOutOfSale)
            {
                continue;
            }
            onSale.Add(pair.Value);
            foreach (KeyValuePair<AssetType, int> cost in GetMoneyGoodsPrice(goods, (int)pair.Value.nQuantity))
            {
                AddCost(total, cost.Key, cost.Value);
            }
        }
        return total;
    }

    /// <summary>Buys the cart's goods on sale in one cart purchase once the role holds their total.</summary>
    void BuyCart()
    {
        List<ItemExtra> goods = new List<ItemExtra>();
        Dictionary<AssetType, int> total = CartPrice(goods);
        if (goods.Count > 0)
        {
            CheckEnoughAsset_AndAction(total, () => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_BuyCart(goods)));
        }
    }

    /// <summary>Asks a friend, chosen from the friend list, to pay for the cart's goods on sale.</summary>
    void AskFriendToPay()
    {
        List<ItemExtra> goods = new List<ItemExtra>();
        CartPrice(goods);
        if (goods.Count == 0)
        {
            return;
        }
        SelectFriendPanel.UIInitData initData = new SelectFriendPanel.UIInitData
        {
            SingleSelectCallBack = (roleId) => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_AskFor(goods, roleId, string.Empty)),
        };
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SelectFriendPanel, new UIData<SelectFriendPanel.UIInitData>(initData));
    }

    /// <summary>Sends the cart purchase; the server takes the bought goods out of the cart, which is then fetched again.</summary>
    IEnumerator Req_BuyCart(List<ItemExtra> goods)
    {
        PDBBuyReq req = new PDBBuyReq();
        req.nRoleID = RoleManager.instance.RoleId;
        req.buyType = BuyType.enmBuyType_Cart;
        req.arrGoodsInfo.AddRange(goods);
        WaitForResp<PDBBuyReq, PDBBuyResp> net = new WaitForResp<PDBBuyReq, PDBBuyResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error != null || net.resp.nErrorCode != 0)
        {
            yield break;
        }
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetCart());
    }

    #endregion

    #region asked to pay

    List<ItemExtra> m_AskForGoods = new List<ItemExtra>();

    /// <summary>Opens the panel where the player pays for (gives) the goods a role asked for, or refuses.</summary>
    public void ShowAskFor(PDBAskForNoti noti)
    {
        m_AskForGoods = new List<ItemExtra>(noti.arrGoodsInfo);
        long askerId = noti.stAskerPublicInfo.nRoleID;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<AskForPanel>(UIPath.AskForPanel, (AskForPanel panel) =>
        {
            AskForPanel.Action_Reject = () =>
            {
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_AnswerAskFor(false));
                panel.Close();
            };
            Dictionary<AssetType, int> total = new Dictionary<AssetType, int>();
            AskForPanel.Action_Pay = () =>
            {
                // Paid with the role's own assets, checked as the store's other purchases are.
                CheckEnoughAsset_AndAction(total, () => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_Give(m_AskForGoods, askerId, noti.szMsg, GiveType.enmGiveType_Askfor, noti.szAskTransID)));
            };
            AskForPanel.Action_Ingore = (bool ignore) =>
            {
                if (ignore)
                    m_AskForIngores.Add(askerId);
                else
                    m_AskForIngores.Remove(askerId);
            };
            panel.m_Goods.Action_ShowItems = ShowAskForGoods;
            foreach (ItemExtra extra in m_AskForGoods)
            {
                GoodsData goods = Singleton<GoodsReader>.instance.GetItem((uint)extra.nItemID);
                if (goods == null)
                    continue;
                foreach (KeyValuePair<AssetType, int> cost in GetMoneyGoodsPrice(goods, (int)extra.nQuantity))
                    AddCost(total, cost.Key, cost.Value);
            }
            List<string> parts = new List<string>();
            foreach (KeyValuePair<AssetType, int> cost in total)
                parts.Add(cost.Value.ToString());
            panel.SetInfo(noti.stAskerPublicInfo.szRoleName, noti.szMsg, string.Join(" ", parts.ToArray()),
                Singleton<StringTableReader>.instance.GetItem("askfor_cost"));
            m_AskForIngores.Remove(askerId);
            panel.m_GoodsList.ResetContent(m_AskForGoods.Count, true);
        });
    }

    void ShowAskForGoods(WrapContentImpl<PayGoodsItem> impl, int index, int deIndex)
    {
        if (index < 0 || index >= m_AskForGoods.Count)
            return;
        ItemExtra extra = m_AskForGoods[index];
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)extra.nItemID);
        GoodsData goods = Singleton<GoodsReader>.instance.GetItem((uint)extra.nItemID);
        if (item == null || goods == null)
            return;
        PayGoodsItemVo vo = new PayGoodsItemVo();
        vo.index = index;
        vo.itemId = item.Id;
        vo.name = GetItemName(item);
        vo.rarity = GetItemRaritySpriteEx(item.Id);
        vo.icon = GetItemIconPath(item);
        vo.prices = GetMoneyGoodsPrice(goods, (int)extra.nQuantity);
        vo.bTimeItem = item.useMeans == GoodsUseMeans.EnmUseMeans_Time;
        vo.quantity = (int)extra.nQuantity;
        impl.SetItem(index, vo);
    }

    #endregion
}
