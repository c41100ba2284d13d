using UnityEngine;

/// <summary>
/// Put on an item icon whose UserData holds the item id: with m_AvatarView, pressing the icon
/// shows the item on a model next to m_RegardObject (or the icon) and letting go hides it again.
/// </summary>
public class ItemTipsBridge : MonoBehaviour
{
    public bool m_AvatarView;
    public bool m_NormalView = true;
    public GameObject m_RegardObject;

    /// <summary>UserData holds the bag unit's instance id instead of the item id.</summary>
    public bool m_BagItem;

    public static ItemTipsBridge Get(GameObject go)
    {
        ItemTipsBridge bridge = go.GetComponent<ItemTipsBridge>();
        if (bridge == null)
            bridge = go.AddComponent<ItemTipsBridge>();
        return bridge;
    }

    void OnPress(bool isPressed)
    {
        if (!m_AvatarView)
            return;
        object id = UserData.Get(gameObject).obj;
        if (m_BagItem && id is ulong)
        {
            RALSAVO.ItemUnit unit = Singleton<ItemProxy>.instance.GetItemUnit((ulong)id);
            id = unit != null ? (uint)unit.nItemID : null;
        }
        if (!(id is uint))
            return;
        Transform target = (m_RegardObject != null ? m_RegardObject : gameObject).transform;
        Singleton<AvatarViewProxy>.instance.ShowAvatarView(target, transform, (uint)id, isPressed, UIWidget.Pivot.Center);
    }
}
