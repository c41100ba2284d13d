using RALSAVO;
using UnityEngine;

/// <summary>
/// Offer of one item with its text, title and gift line, and what my VIP level grants of the VIP
/// setting named; the buy button opens the item's buy tips.
/// </summary>
public class GuildBuyPanel : BaseDialogPanel
{
    public UILabel m_Title;
    public UILabel m_Article;
    public UILabel m_Gift;
    public UILabel m_ItemName;
    public UITexture m_ItemIcon;
    public UILabel m_VipValue;
    public GameObject m_BuyBtn;
    public GameObject m_CloseBtn;

    private int m_ItemId;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_BuyBtn).onClick += (go) => Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel((uint)m_ItemId);
        UIEventListener.Get(m_CloseBtn).onClick += (go) => Close();
    }

    public void SetInfo(int itemId, string article, string title, int vipLevel, VIPConfigType vipType, string gift)
    {
        m_ItemId = itemId;
        m_Article.text = article;
        m_Title.text = title;
        m_Gift.text = gift;
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)itemId);
        m_ItemName.text = item != null ? StoreProxy.GetItemName(item) : string.Empty;
        NGUIUtil.SetUITexturePath(m_ItemIcon, StoreProxy.GetItemIconPath((uint)itemId));
        m_VipValue.text = VIPReader.GetVipValue(vipType, vipLevel).ToString();
    }
}
