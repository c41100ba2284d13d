using RALSAVO;
using UnityEngine;

/// <summary>
/// The tooltip of a buff shown in a match: the name and description of the item that gave it, and
/// the seconds it still lasts.
/// </summary>
public class ItemBufferTips : UIBaseTooltips
{
    public UILabel nameLabel;
    public UILabel descLabel;
    public UILabel timeLabel;

    public void SetItemBuffer(ItemBuffer buf)
    {
        if (buf == null)
        {
            return;
        }
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)buf.nItemID);
        if (nameLabel != null)
        {
            nameLabel.text = item != null ? item.Name : string.Empty;
        }
        if (descLabel != null)
        {
            descLabel.text = item != null ? item.Desc : buf.szString;
        }
        if (timeLabel != null)
        {
            timeLabel.text = buf.nDuring > 0 ? buf.nDuring.ToString() : string.Empty;
        }
    }
}
