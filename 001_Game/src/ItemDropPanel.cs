using UnityEngine;

/// <summary>
/// "Where to get it" panel of an item: the item, its description and owned count, and one row per
/// way to get it (shop, stage, lottery, crafting, other). ItemDropProxy fills it.
/// </summary>
public class ItemDropPanel : BaseDialogPanel
{
    public SmallItem m_Item;
    public UILabel m_Name;
    public UILabel m_Title;
    public UILabel m_Desc;
    public UILabel m_Owned;
    public UIWrapContentEx m_DropList;
    public GameObject m_DropPrefab;
    public WrapContentImpl<DropItem> m_Drops = new WrapContentImpl<DropItem>();
    public GameObject m_CloseBtn;

    private int m_ListCount = 5;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_CloseBtn).onClick = (GameObject go) =>
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.ItemDropPanel, false, true, true);
        };
    }

    void Start()
    {
        m_Drops.Init(m_ListCount, m_DropPrefab, m_DropList, null, true);
    }

    public void SetName(string name)
    {
        m_Name.text = name;
    }

    public void SetLabels(string title, string desc, string owned)
    {
        m_Title.text = title;
        m_Desc.text = desc;
        m_Owned.text = owned;
    }
}
