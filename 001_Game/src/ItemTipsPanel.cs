using UnityEngine;

/// <summary>
/// The tips of one item (UIPath.ItemTipsPanel): its icon, name and description, as ItemTipsProxy
/// holds them, and its buttons under root/itemarea/button: level up (button_1_1) opens the
/// refining panel, make (button_2_1) crafts the item from its chips; in the buy view its buy button
/// buys one at the store's price.
/// </summary>
public class ItemTipsPanel : BaseDialogPanel
{
    const string LevelUpBtnPath = "root/itemarea/button/button_1_1";
    const string MakeBtnPath = "root/itemarea/button/button_2_1";

    public UITexture m_Icon;
    public UILabel m_Name;
    public UILabel m_Desc;
    public GameObject m_Close;
    public GameObject m_BuyBtn;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(transform.Find(LevelUpBtnPath).gameObject).onClick = (GameObject go) =>
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.RefinePanel);
        UIEventListener.Get(transform.Find(MakeBtnPath).gameObject).onClick = (GameObject go) =>
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<ItemTipsProxy>.instance.Req_SynthItem(Singleton<ItemTipsProxy>.instance.itemId));
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Singleton<ItemTipsProxy>.instance.CloseTips();
        UIEventListener.Get(m_BuyBtn).onClick = (GameObject go) => Singleton<ItemTipsProxy>.instance.BuyItem(1);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        m_BuyBtn.SetActive(Singleton<ItemTipsProxy>.instance.mode == ItemTipsProxy.TipsMode.Buy);
        ItemData item = Singleton<ItemReader>.instance.GetItem(Singleton<ItemTipsProxy>.instance.itemId);
        if (item == null)
        {
            return;
        }
        NGUIUtil.SetUITexturePath(m_Icon, StoreProxy.GetItemIconPath(item));
        m_Name.text = item.Name;
        m_Desc.text = item.Desc;
    }
}
