using UnityEngine;

/// <summary>
/// Collection book page of one item: its name and description and the items of its suit
/// (PokedexDetailItem). PokedexDetailProxy fills it.
/// </summary>
public class PokedexDetailPanel : BaseDialogPanel
{
    public const string Path = "UI/PokedexDetailPanel";

    public UILabel m_Name;
    public UILabel m_Desc;
    public UIWrapContentEx m_List;
    public GameObject m_ItemPrefab;
    public WrapContentImpl<PokedexDetailItem> m_Items = new WrapContentImpl<PokedexDetailItem>();
    public GameObject m_CloseBtn;

    private int m_ListCount = 6;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_CloseBtn).onClick = (GameObject go) =>
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(Path, false, true, true);
        };
    }

    void Start()
    {
        m_Items.Init(m_ListCount, m_ItemPrefab, m_List, (PokedexDetailItem item) => ItemTipsBridge.Get(item.root).m_AvatarView = true, true);
    }

    public void SetInfo(string name, string desc)
    {
        m_Name.text = name;
        m_Desc.text = desc;
    }
}
