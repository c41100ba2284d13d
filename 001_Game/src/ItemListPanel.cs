using UnityEngine;

/// <summary>
/// A panel listing goods for StoreProxy (the store, the style panel): StoreProxy tells it how many
/// goods and filter buttons to show, fills each good, and marks the selected and tried-on ones.
/// </summary>
public abstract class ItemListPanel : BaseDialogPanel
{
    public UIWrapContentEx m_FilterList;
    public GameObject m_FilterPrefab;
    public WrapContentImpl<ItemFilterItem> m_Filters = new WrapContentImpl<ItemFilterItem>();
    public UIWrapContentEx m_GoodsList;
    public GameObject m_GoodsPrefab;
    public WrapContentImpl<GoodsItem> m_Goods = new WrapContentImpl<GoodsItem>();

    protected int m_GoodsCount = 8;
    protected int m_FilterCount = 6;

    public void ResetStoreFilterItem(int count, bool rePos)
    {
        m_FilterList.ResetContent(count, rePos);
    }

    public void ResetGoods(int count, bool rePos)
    {
        m_GoodsList.ResetContent(count, rePos);
    }

    public void SetGoods(GoodsItemVO vo)
    {
        m_Goods.SetItem(vo.index, vo);
    }

    public virtual void SetSelectGoods(int index, bool selected, bool canBuy, uint itemId)
    {
        GoodsItem item = m_Goods.GetItem(index);
        if (item != null)
            item.Select(selected, canBuy);
    }

    public void SetTryOnGoods(int index, bool tryOn)
    {
        GoodsItem item = m_Goods.GetItem(index);
        if (item != null)
            item.TryOn(tryOn);
    }
}
