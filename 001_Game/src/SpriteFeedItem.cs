using UnityEngine;

/// <summary>
/// One food slot of the pet feed view: the food's icon, name and how many the player holds.
/// </summary>
public class SpriteFeedItem : WrapItem
{
    public UITexture m_icon;
    public UILabel m_name;
    public UILabel m_count;

    /// <summary>The food item this slot shows.</summary>
    public uint itemID;

    /// <summary>The row's food clicked (SpriteFeedProxy feeds it).</summary>
    public static event System.Action<uint> Action_Feed;

    void Start()
    {
        UIEventListener.Get(root).onClick = (GameObject go) =>
        {
            if (Action_Feed != null && itemID != 0)
            {
                Action_Feed(itemID);
            }
        };
    }

    public void SetFeedItem(uint itemID)
    {
        this.itemID = itemID;
        ItemData data = Singleton<ItemReader>.instance.GetItem(itemID);
        if (data == null)
        {
            return;
        }
        NGUIUtil.SetUITexturePath(m_icon, StoreProxy.GetItemIconPath(data));
        m_name.text = data.Name;
        m_count.text = "x" + Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemID);
        UIGrayWidget.Get(m_icon.gameObject).Gray = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemID) <= 0;
    }
}
