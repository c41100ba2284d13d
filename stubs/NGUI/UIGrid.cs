// Stands in for the NGUI UI plug-in: UIGrid (children in cells of a fixed size, maxPerLine to a
// row) and UITable (children one under another, each row as high as its widgets' bounds, plus
// padding). Reposition lays the active children out; repositionNow does it in the next Update.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UILayout : UIWidgetContainer
{
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
    public delegate void OnReposition();

    public Sorting sorting = Sorting.None;
    public OnReposition onReposition;
    public Comparison<Transform> onCustomSort;
    public bool repositionNow;

    // The active children, in layout order.
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (t.gameObject.activeSelf) list.Add(t);
        }
        if (sorting == Sorting.Alphabetic) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        else if (sorting == Sorting.Horizontal) list.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
        else if (sorting == Sorting.Vertical) list.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
        else if (sorting == Sorting.Custom && onCustomSort != null) list.Sort(onCustomSort);
        return list;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index >= 0 && index < list.Count ? list[index] : null;
    }

    public void Reposition()
    {
        List<Transform> list = GetChildList();
        for (int i = 0; i < list.Count; ++i) list[i].localPosition = Place(list[i], i, list[i].localPosition.z);
        if (onReposition != null) onReposition();
    }

    protected abstract Vector3 Place(Transform child, int index, float z);

    protected virtual void Start() { Reposition(); }
    protected virtual void Update() { if (repositionNow) { repositionNow = false; Reposition(); } }
}

public partial class UIGrid : UILayout
{
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool animateSmoothly;

    protected override Vector3 Place(Transform child, int index, float z)
    {
        int line = maxPerLine > 0 ? index / maxPerLine : 0, cell = maxPerLine > 0 ? index % maxPerLine : index;
        return new Vector3(cellWidth * cell, -cellHeight * line, z);
    }
}

public partial class UITable : UILayout
{
    public Vector2 padding = Vector2.zero;
    float mBottom;

    // Each child's widgets start padding below the one above, padding from the left.
    protected override Vector3 Place(Transform child, int index, float z)
    {
        if (index == 0) mBottom = 0f;
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(child, child);
        float top = mBottom - padding.y;
        mBottom = top - b.size.y - padding.y;
        return new Vector3(padding.x - b.min.x, top - b.max.y, z);
    }
}
