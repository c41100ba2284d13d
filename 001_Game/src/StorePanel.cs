using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The store: tabs of goods groups, filter buttons, the goods list, the try-on avatar (or the
/// action card preview), the gender switch, the try-on and cart counts, and the normal or boutique
/// view. StoreProxy binds the static actions and fills the lists.
/// </summary>
public class StorePanel : ItemListPanel
{
    public static Action<StoreGroupType> Action_GroupChanged;
    public static Action<ItemFilterType> Action_FilterChanged;
    public static Action<Hashtable> Action_ClickGoods;
    public static Action<Hashtable> Action_Buy;
    public static Action<Hashtable> Action_AddCart;
    public static Action Action_SwitchGender;
    public static Action Action_ShowPayGoods;
    public static Action Action_ShowCart;
    public static Action Action_Exit;

    public UIShow3D m_Show3D;
    public GameObject m_AvatarViewRoot;
    public GameObject m_ActionCardRoot;
    public GameObject m_NormalStore;
    public GameObject m_BoutiqueStore;

    /// <summary>One toggle per group under it, named "type" + the group's number.</summary>
    public Transform m_TopTypes;
    public GameObject m_GenderBtn;
    public UISprite m_GenderSprite;
    public GameObject m_PayGoodsBtn;
    public UILabel m_PayGoodsCount;
    public GameObject m_CartBtn;
    public UILabel m_CartCount;
    public GameObject m_BackBtn;

    protected override void Awake()
    {
        base.Awake();
        for (StoreGroupType t = StoreGroupType.NotSale; t < StoreGroupType.MAX; ++t)
        {
            StoreGroupType group = t;
            UIToggle toggle = GetTopToggle(group);
            EventDelegate.Add(toggle.onChange, () =>
            {
                if (toggle.value && Action_GroupChanged != null)
                    Action_GroupChanged(group);
            });
        }
        UIEventListener.Get(m_GenderBtn).onClick = (GameObject go) => Raise(Action_SwitchGender);
        UIEventListener.Get(m_PayGoodsBtn).onClick = (GameObject go) => Raise(Action_ShowPayGoods);
        UIEventListener.Get(m_CartBtn).onClick = (GameObject go) => Raise(Action_ShowCart);
        UIEventListener.Get(m_BackBtn).onClick = (GameObject go) => Raise(Action_Exit);
    }

    void Start()
    {
        m_Filters.Init(m_FilterCount, m_FilterPrefab, m_FilterList, (ItemFilterItem item) =>
        {
            UIEventListener.Get(item.root).onClick = (GameObject go) =>
            {
                object type = UserData.Get(go).obj;
                if (type is ItemFilterType && Action_FilterChanged != null)
                    Action_FilterChanged((ItemFilterType)type);
            };
        }, true);
        m_Goods.Init(m_GoodsCount, m_GoodsPrefab, m_GoodsList, (GoodsItem item) =>
        {
            UIEventListener.Get(item.root).onClick = (GameObject go) => Raise(Action_ClickGoods, go);
            UIEventListener.Get(item.buy.gameObject).onClick = (GameObject go) => Raise(Action_Buy, go);
            UIEventListener.Get(item.addCart.gameObject).onClick = (GameObject go) => Raise(Action_AddCart, go);
        }, true);
    }

    static void Raise(Action action)
    {
        if (action != null)
            action();
    }

    static void Raise(Action<Hashtable> action, GameObject go)
    {
        UserData data = go.GetComponent<UserData>();
        if (data != null && action != null)
            action(data.datas);
    }

    UIToggle GetTopToggle(StoreGroupType group)
    {
        return m_TopTypes.Find("type" + (int)group).GetComponent<UIToggle>();
    }

    public override void SetSelectGoods(int index, bool selected, bool canBuy, uint itemId)
    {
        base.SetSelectGoods(index, selected, canBuy && PhysicalBuyProxy.stamina != itemId, itemId);
    }

    /// <summary>Shows the tab of the group as chosen (its toggle raises Action_GroupChanged).</summary>
    public void SelectTopType(StoreGroupType group)
    {
        GetTopToggle(group).value = true;
    }

    /// <summary>Opens the gift tab, to choose goods to give.</summary>
    public void SendGift()
    {
        SelectTopType(StoreGroupType.Gift);
    }

    /// <summary>The gender button shows the sprite of the gender it switches to.</summary>
    public void SelectGender(string sprite)
    {
        m_GenderSprite.spriteName = sprite;
    }

    public void SetStoreTypeEnum(StoreTypeEnum type)
    {
        m_NormalStore.SetActive(type == StoreTypeEnum.Normal);
        m_BoutiqueStore.SetActive(type == StoreTypeEnum.Boutique);
    }

    /// <summary>Shows the try-on avatar view, or the view where an action card plays.</summary>
    public void SetAvatarViewRootActive(bool avatarView, bool actionCard)
    {
        m_AvatarViewRoot.SetActive(avatarView);
        m_ActionCardRoot.SetActive(actionCard);
    }

    /// <summary>Count of tried-on goods that can be bought (empty: none).</summary>
    public void SetPayGoodsCount(string count)
    {
        m_PayGoodsCount.text = count;
        m_PayGoodsCount.gameObject.SetActive(!string.IsNullOrEmpty(count));
    }

    /// <summary>Count of goods in the cart (empty: none).</summary>
    public void SetCartCount(string count)
    {
        m_CartCount.text = count;
        m_CartCount.gameObject.SetActive(!string.IsNullOrEmpty(count));
    }
}
