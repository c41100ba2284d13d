using System;
using UnityEngine;

/// <summary>
/// Put on a button whose UserData holds an item id: clicking it asks where the item can be got
/// (Action_ItemDrop, handled by ItemDropProxy.ItemDrop).
/// </summary>
public class ItemDropBridge : MonoBehaviour
{
    public static event Action<uint> Action_ItemDrop;

    public static ItemDropBridge Get(GameObject go)
    {
        ItemDropBridge bridge = go.GetComponent<ItemDropBridge>();
        if (bridge == null)
            bridge = go.AddComponent<ItemDropBridge>();
        return bridge;
    }

    /// <summary>Shows where the item can be got.</summary>
    public static void ItemDrop(uint itemId)
    {
        if (Action_ItemDrop != null)
            Action_ItemDrop(itemId);
    }

    void OnClick()
    {
        object id = UserData.Get(gameObject).obj;
        if (id is uint)
            ItemDrop((uint)id);
    }
}
