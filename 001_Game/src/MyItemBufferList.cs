/*
 * Setting RoleId rebuilds the row. Refresh clears the grid, reads the role's PlayerPublicInfo from
 * RoleManager's cache, and adds one icon for each buffer that PlayerPublicInfo.BufferEnable
 * accepts. Each icon keeps its item id in UserData, so the tooltip handler can look up the item
 * when the icon is pointed at.
 */
using RALSAVO;
using UnityEngine;

/// <summary>
/// The row of item buffers a room player has: an icon for each buffer in effect; pointing at one shows
/// the item's name as a tooltip at tipParent.
/// </summary>
public class MyItemBufferList : MonoBehaviour
{
    public UIGrid grid;
    public GameObject itemPrefab;
    public Transform tipParent;

    private long m_RoleId;

    public long RoleId
    {
        get { return m_RoleId; }
        set
        {
            m_RoleId = value;
            // Every assignment refreshes, even when the id is unchanged.
            Refresh();
        }
    }

    void Refresh()
    {
        for (int i = grid.transform.childCount - 1; i >= 0; i--)
        {
            Destroy(grid.transform.GetChild(i).gameObject);
        }
        PlayerPublicInfo info = SingletonMonoBehaviour<RoleManager>.instance.GetRoleInfoInCache(m_RoleId);
        // A role missing from the cache leaves the grid empty.
        if (info == null)
        {
            return;
        }
        foreach (ItemBuffer buffer in info.BufferList)
        {
            if (!PlayerPublicInfo.BufferEnable(buffer))
            {
                continue;
            }
            GameObject go = NGUITools.AddChild(grid.gameObject, itemPrefab);
            NGUIUtil.SetUITexturePath(go.GetComponentInChildren<UITexture>(), StoreProxy.GetItemIconPath((uint)buffer.nItemID));
            UserData.Get(go).obj = (uint)buffer.nItemID;
            UIEventListener.Get(go).onTooltip = ItemTooltip;
        }
        grid.Reposition();
    }

    void ItemTooltip(GameObject go, bool show)
    {
        if (!show)
        {
            SingletonMonoBehaviour<TooltipsManager>.instance.Hide();
            return;
        }
        // Reads the id stored in Refresh; an unknown item shows no tooltip.
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)UserData.Get(go).obj);
        if (item != null)
        {
            SingletonMonoBehaviour<TooltipsManager>.instance.Show(item.Name);
            SingletonMonoBehaviour<TooltipsManager>.instance.tipTran = tipParent;
        }
    }
}
