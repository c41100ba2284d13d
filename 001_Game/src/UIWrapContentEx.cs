using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Recycled vertical list: its few child rows show a window of a longer list of entries. Row r shows
/// entry first + r at y = -entry * itemSize; as the clip moves the window follows, and each row given
/// another entry is reported through onInitializeItem(row, entryIndex, rowIndex). Rows past the
/// last entry are hidden.
/// </summary>
public class UIWrapContentEx : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int realIndex, int rowIndex);

    public int itemSize = 100;
    /// <summary>Number of rows a list that makes its own rows creates.</summary>
    public int itemCount = 8;
    public int minIndex;
    public int maxIndex;
    public UIScrollBar scrollBar;
    /// <summary>Set to refresh every row on the next frame.</summary>
    public bool dirty;
    public OnInitializeItem onInitializeItem;
    /// <summary>Called with true when the window reaches the first entry.</summary>
    public Action<bool> onListOnTop;
    /// <summary>Called with true when the window reaches the last entry.</summary>
    public Action<bool> onListOnBottom;

    private readonly List<Transform> m_Rows = new List<Transform>();
    private UIPanel m_Panel;
    private UIScrollView m_Scroll;
    private Vector3 m_ScrollStart;
    private Vector2 m_ClipStart;
    private int m_Count;
    private int m_First;
    private bool m_OnTop;
    private bool m_OnBottom;

    public float barValue
    {
        get { return scrollBar != null ? scrollBar.value : 0f; }
        set
        {
            if (scrollBar != null)
                scrollBar.value = value;
            int last = Mathf.Max(0, m_Count - m_Rows.Count);
            ScrollToIndex(Mathf.RoundToInt(Mathf.Clamp01(value) * last));
        }
    }

    protected virtual void Start()
    {
        FindPanel();
        Refresh();
    }

    protected virtual void Update()
    {
        if (dirty)
        {
            dirty = false;
            Refresh();
        }
    }

    private void FindPanel()
    {
        if (m_Panel != null)
            return;
        m_Scroll = NGUITools.FindInParents<UIScrollView>(gameObject);
        m_Panel = m_Scroll != null ? m_Scroll.panel : NGUITools.FindInParents<UIPanel>(gameObject);
        if (m_Panel == null)
            return;
        m_ScrollStart = m_Panel.transform.localPosition;
        m_ClipStart = m_Panel.clipOffset;
        m_Panel.onClipMove += delegate(UIPanel p) { WrapContent(); };
    }

    /// <summary>Takes the child objects as the rows, top one first, and lines them up.</summary>
    public void SortBasedOnScrollMovement()
    {
        CollectRows();
        FindPanel();
        Refresh();
    }

    private void CollectRows()
    {
        m_Rows.Clear();
        for (int i = 0; i < transform.childCount; ++i)
            if (scrollBar == null || transform.GetChild(i) != scrollBar.transform)
                m_Rows.Add(transform.GetChild(i));
        m_Rows.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
    }

    /// <summary>
    /// Shows count entries. resetPosition scrolls back to the first entry (to the last ones with
    /// toBottom); otherwise the window stays where it is.
    /// </summary>
    public void ResetContent(int count = 0, bool resetPosition = true, bool toBottom = false)
    {
        m_Count = Mathf.Max(0, count);
        minIndex = 0;
        maxIndex = Mathf.Max(0, m_Count - 1);
        if (resetPosition)
        {
            MoveTo(toBottom ? m_Count - m_Rows.Count : 0);
            if (scrollBar != null)
                scrollBar.value = toBottom ? 1f : 0f;
        }
        Refresh();
    }

    public void RefreshContent(int count)
    {
        ResetContent(count, false, false);
    }

    public void Reposition()
    {
        Refresh();
    }

    /// <summary>Scrolls so the entry at index is the first one shown.</summary>
    public void ScrollToIndex(int index)
    {
        MoveTo(index);
        Refresh();
    }

    /// <summary>Follows the clip: the first entry shown is the one at the clip's top edge.</summary>
    public void WrapContent()
    {
        if (m_Panel == null || itemSize <= 0)
            return;
        float moved = m_Panel.clipOffset.y - m_ClipStart.y;
        int first = (int)Math.Floor(-moved / itemSize);
        if (first != m_First)
        {
            m_First = first;
            Refresh();
        }
    }

    private void MoveTo(int first)
    {
        m_First = first;
        ClampFirst();
        if (m_Panel == null)
            return;
        Vector3 pos = m_ScrollStart + new Vector3(0f, m_First * itemSize, 0f);
        Vector3 delta = pos - m_Panel.transform.localPosition;
        m_Panel.transform.localPosition = pos;
        m_Panel.clipOffset = m_Panel.clipOffset - new Vector2(delta.x, delta.y);
    }

    private void ClampFirst()
    {
        m_First = Mathf.Clamp(m_First, 0, Mathf.Max(0, m_Count - m_Rows.Count));
    }

    private void Refresh()
    {
        if (m_Rows.Count != transform.childCount - (scrollBar != null && scrollBar.transform.parent == transform ? 1 : 0))
            CollectRows();
        ClampFirst();
        for (int r = 0; r < m_Rows.Count; ++r)
        {
            Transform row = m_Rows[r];
            if (row == null)
                continue;
            int entry = m_First + r;
            row.localPosition = new Vector3(row.localPosition.x, -entry * itemSize, row.localPosition.z);
            bool show = entry < m_Count;
            row.gameObject.SetActive(show);
            if (show && onInitializeItem != null)
                onInitializeItem(row.gameObject, entry, r);
        }
        bool top = m_First == 0;
        bool bottom = m_First + m_Rows.Count >= m_Count;
        if (top != m_OnTop && onListOnTop != null)
            onListOnTop(top);
        if (bottom != m_OnBottom && onListOnBottom != null)
            onListOnBottom(bottom);
        m_OnTop = top;
        m_OnBottom = bottom;
    }
}
