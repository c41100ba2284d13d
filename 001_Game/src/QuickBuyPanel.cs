using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Quick-buy list of the avatars worn by someone else: each goods can be bought, put in the cart or
/// looked at, or all bought at once. StoreProxy.ShowQuickBuy binds the static actions and fills the list.
/// </summary>
public class QuickBuyPanel : BaseDialogPanel
{
    public static Action<Hashtable> Action_Buy;
    public static Action<Hashtable> Action_Cart;
    public static Action Action_BuyAll;
    public static Action<Hashtable> Action_ClickRoot;

    public UIWrapContentEx m_GoodsList;
    public GameObject m_GoodsPrefab;
    public WrapContentImpl<GoodsItem> m_Goods = new WrapContentImpl<GoodsItem>();
    public GameObject m_BuyAllBtn;
    public GameObject m_CloseBtn;

    private int m_ListCount = 6;
    private bool m_BuyAble = true;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_BuyAllBtn).onClick = (GameObject go) => { if (Action_BuyAll != null) Action_BuyAll(); };
        UIEventListener.Get(m_CloseBtn).onClick = (GameObject go) =>
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.QuickBuyPanel, false, true, true);
        };
    }

    void Start()
    {
        m_Goods.Init(m_ListCount, m_GoodsPrefab, m_GoodsList, InitGoods, true);
    }

    void InitGoods(GoodsItem item)
    {
        UIEventListener.Get(item.root).onClick = (GameObject go) => Raise(Action_ClickRoot, go);
        UIEventListener.Get(item.buy.gameObject).onClick = (GameObject go) => Raise(Action_Buy, go);
        UIEventListener.Get(item.addCart.gameObject).onClick = (GameObject go) => Raise(Action_Cart, go);
        item.buy.gameObject.SetActive(m_BuyAble);
    }

    static void Raise(Action<Hashtable> action, GameObject go)
    {
        UserData data = go.GetComponent<UserData>();
        if (data != null && action != null)
        {
            action(data.datas);
        }
    }

    /// <summary>Whether the goods can be bought one by one (their buy buttons are shown).</summary>
    public void SetBuyAble(bool buyAble)
    {
        m_BuyAble = buyAble;
        foreach (GoodsItem item in m_GoodsList.GetComponentsInChildren<GoodsItem>(true))
        {
            item.buy.gameObject.SetActive(buyAble);
        }
    }
}
