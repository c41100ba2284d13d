using UnityEngine;

/// <summary>
/// The outfit styling panel (UIPath.AvatarStylePanel) of a task that asks for an outfit: the goods
/// list and its filter buttons, which StoreProxy fills like the store's, the search button that
/// opens the style filter (AvatarFilterPanel) and the close button.
/// </summary>
public class AvatarStylePanel : ItemListPanel
{
    public UIWrapContentEx m_FilterList;
    public GameObject m_FilterPrefab;
    public WrapContentImpl<ItemFilterItem> m_Filters = new WrapContentImpl<ItemFilterItem>();
    public UIWrapContentEx m_GoodsList;
    public GameObject m_GoodsPrefab;
    public WrapContentImpl<GoodsItem> m_Goods = new WrapContentImpl<GoodsItem>();

    public GameObject m_SearchBtn;
    public GameObject m_Close;

    private int m_GoodsCount = 8;
    private int m_FilterCount = 6;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_SearchBtn).onClick = (GameObject go) =>
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.AvatarFilterPanel);
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
    }

    void Start()
    {
        m_Filters.Init(m_FilterCount, m_FilterPrefab, m_FilterList, null, true);
        m_Goods.Init(m_GoodsCount, m_GoodsPrefab, m_GoodsList, null, true);
    }

    public override void ResetStoreFilterItem(int count, bool rePos)
    {
        m_FilterList.ResetContent(count, rePos);
    }

    public override void ResetGoods(int count, bool rePos)
    {
        m_GoodsList.ResetContent(count, rePos);
    }

    public override void SetGoods(GoodsItemVO vo)
    {
        m_Goods.SetItem(vo.index, vo);
    }

    public override void SetSelectGoods(int index, bool selected, bool canBuy, uint itemId)
    {
        GoodsItem item = m_Goods.GetItem(index);
        if (item != null)
        {
            item.Select(selected, canBuy);
        }
    }

    public override void SetTryOnGoods(int index, bool tryOn)
    {
        GoodsItem item = m_Goods.GetItem(index);
        if (item != null)
        {
            item.TryOn(tryOn);
        }
    }
}
