using UnityEngine;

/// <summary>
/// A box showing one item: its icon and quantity. With tips on, pressing the box previews the item
/// (ItemTipsBridge reads the item id from the box's UserData).
/// </summary>
public class BaseItemBox : MonoBehaviour
{
    public UITexture icon;
    public UILabel num;

    public void setData(ItemBase item, bool tips = false)
    {
        ItemData data = Singleton<ItemReader>.instance.GetItem((uint)item.nItemID);
        if (icon != null)
            NGUIUtil.SetUITexturePath(icon, data != null ? StoreProxy.GetItemIconPath(data) : string.Empty);
        if (num != null)
            num.text = item.nQuantity > 0 ? ItemProxy.GetItemQuantityDesc((uint)item.nItemID, item.nQuantity) : string.Empty;
        if (tips)
            setBridge((uint)item.nItemID, item.nQuantity, true);
    }

    /// <summary>Lets a press on the box preview the item.</summary>
    public void setBridge(uint itemId, uint quantity, bool avatarView)
    {
        UserData.Get(gameObject).obj = itemId;
        ItemTipsBridge.Get(gameObject).m_AvatarView = avatarView;
    }
}
