using UnityEngine;

/// <summary>
/// The outfit styling panel (UIPath.AvatarStylePanel) of a task that asks for an outfit: the goods
/// list and its filter buttons, which StoreProxy fills like the store's, the search button that
/// opens the style filter (AvatarFilterPanel) and the close button.
/// </summary>
public class AvatarStylePanel : ItemListPanel
{
    public GameObject m_SearchBtn;
    public GameObject m_Close;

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
}
