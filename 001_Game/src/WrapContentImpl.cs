using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pool of rows of type T for a UIWrapContentEx list: Init makes the rows from a prefab, and each
/// time the list moves a row to another entry, Action_ShowItems(impl, dataIndex, rowIndex) asks
/// the owner to fill it through SetItem.
/// </summary>
public class WrapContentImpl<T> where T : WrapItem
{
    public Action<WrapContentImpl<T>, int, int> Action_ShowItems;

    public int selectIndex = -1;

    private UIWrapContentEx m_Wrap;
    private readonly Dictionary<GameObject, T> m_Rows = new Dictionary<GameObject, T>();
    private readonly Dictionary<int, T> m_Showing = new Dictionary<int, T>();

    /// <summary>
    /// Makes count rows from prefab under wrap; onCreate runs once per new row. sortNow lines the
    /// rows up at once, otherwise the list does it when it starts.
    /// </summary>
    public void Init(int count, GameObject prefab, UIWrapContentEx wrap, Action<T> onCreate = null, bool sortNow = false)
    {
        m_Wrap = wrap;
        for (int i = 0; i < count; ++i)
        {
            GameObject go = NGUITools.AddChild(wrap.gameObject, prefab);
            T item = go.GetComponent<T>();
            if (item == null)
                item = go.AddComponent<T>();
            m_Rows[go] = item;
            item.InitX();
            if (onCreate != null)
                onCreate(item);
        }
        wrap.onInitializeItem = OnInitializeItem;
        if (sortNow)
            wrap.SortBasedOnScrollMovement();
    }

    private void OnInitializeItem(GameObject go, int realIndex, int rowIndex)
    {
        T item;
        if (!m_Rows.TryGetValue(go, out item))
            return;
        T old;
        if (m_Showing.TryGetValue(item.index, out old) && old == item)
            m_Showing.Remove(item.index);
        item.index = realIndex;
        m_Showing[realIndex] = item;
        if (Action_ShowItems != null)
            Action_ShowItems(this, realIndex, rowIndex);
    }

    /// <summary>The row showing the entry at index, or null when none shows it.</summary>
    public T GetItem(int index)
    {
        T item;
        if (m_Showing.TryGetValue(index, out item) && item != null && item.index == index)
            return item;
        return null;
    }

    /// <summary>Fills the row showing the entry at index, if one shows it.</summary>
    public void SetItem(int index, WrapVo vo)
    {
        T item = GetItem(index);
        if (item != null)
            item.SetItem(vo);
    }

    /// <summary>Shows count entries on the list the rows were made under.</summary>
    public void ResetContent(int count, bool resetPosition = true, bool toBottom = false)
    {
        if (m_Wrap != null)
            m_Wrap.ResetContent(count, resetPosition, toBottom);
    }
}
