// Stands in for the NGUI UI plug-in: UIGrid (children in fixed-size cells) and UITable (children
// in rows and columns sized by their widgets' bounds). Reposition lays the children out;
// repositionNow does it in the next Update.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UILayout : UIWidgetContainer
{
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
    public delegate void OnReposition();

    public Sorting sorting = Sorting.None;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public bool hideInactive = true;
    public OnReposition onReposition;
    public Comparison<Transform> onCustomSort;
    public bool repositionNow;

    // The children to lay out, in layout order.
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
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

    public abstract void Reposition();

    protected void Finish() { if (onReposition != null) onReposition(); }

    // Moves every position so the laid-out block of the given size sits at the pivot.
    protected static void ApplyPivot(List<Transform> list, List<Vector3> pos, UIWidget.Pivot pivot, float w, float h)
    {
        Vector2 po = NGUIMath.GetPivotOffset(pivot);
        Vector3 shift = new Vector3(Mathf.Lerp(0f, w, po.x), Mathf.Lerp(-h, 0f, po.y), 0f);
        for (int i = 0; i < list.Count; ++i) list[i].localPosition = pos[i] - shift;
    }

    protected virtual void Start() { Reposition(); }
    protected virtual void Update() { if (repositionNow) { repositionNow = false; Reposition(); } }
}

public class UIGrid : UILayout
{
    public enum Arrangement { Horizontal, Vertical, CellSnap }

    public Arrangement arrangement = Arrangement.Horizontal;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool animateSmoothly;

    public override void Reposition()
    {
        List<Transform> list = GetChildList();
        List<Vector3> pos = new List<Vector3>();
        float maxX = 0f, maxY = 0f;
        for (int i = 0; i < list.Count; ++i)
        {
            float z = list[i].localPosition.z;
            Vector3 p;
            if (arrangement == Arrangement.CellSnap)
            {
                Vector3 lp = list[i].localPosition;
                p = new Vector3(cellWidth > 0f ? Mathf.Round(lp.x / cellWidth) * cellWidth : lp.x, cellHeight > 0f ? Mathf.Round(lp.y / cellHeight) * cellHeight : lp.y, z);
            }
            else
            {
                int line = maxPerLine > 0 ? i / maxPerLine : 0, cell = maxPerLine > 0 ? i % maxPerLine : i;
                p = arrangement == Arrangement.Horizontal ? new Vector3(cellWidth * cell, -cellHeight * line, z) : new Vector3(cellWidth * line, -cellHeight * cell, z);
            }
            maxX = Mathf.Max(maxX, p.x); maxY = Mathf.Max(maxY, -p.y);
            pos.Add(p);
        }
        if (arrangement == Arrangement.CellSnap) for (int i = 0; i < list.Count; ++i) list[i].localPosition = pos[i];
        else ApplyPivot(list, pos, pivot, maxX, maxY);
        Finish();
    }
}

public class UITable : UILayout
{
    public enum Direction { Down, Up }

    public int columns;
    public Direction direction = Direction.Down;
    public Vector2 padding = Vector2.zero;

    // Each column is as wide, and each row as high, as its largest child; padding surrounds every cell.
    public override void Reposition()
    {
        List<Transform> list = GetChildList();
        int cols = columns > 0 ? columns : Mathf.Max(1, list.Count);
        int rows = (list.Count + cols - 1) / cols;
        Bounds[] b = new Bounds[list.Count];
        float[] colW = new float[cols], rowH = new float[Mathf.Max(rows, 1)];
        for (int i = 0; i < list.Count; ++i)
        {
            b[i] = NGUIMath.CalculateRelativeWidgetBounds(list[i], list[i]);
            colW[i % cols] = Mathf.Max(colW[i % cols], b[i].size.x);
            rowH[i / cols] = Mathf.Max(rowH[i / cols], b[i].size.y);
        }
        List<Vector3> pos = new List<Vector3>();
        float totalW = 0f, totalH = 0f;
        for (int i = 0; i < list.Count; ++i)
        {
            int c = i % cols, r = i / cols;
            float x = padding.x, y = padding.y;
            for (int k = 0; k < c; ++k) x += colW[k] + padding.x * 2f;
            for (int k = 0; k < r; ++k) y += rowH[k] + padding.y * 2f;
            float py = direction == Direction.Down ? -y - b[i].max.y : y - b[i].min.y;
            pos.Add(new Vector3(x - b[i].min.x, py, list[i].localPosition.z));
            totalW = Mathf.Max(totalW, x + colW[c] + padding.x);
            totalH = Mathf.Max(totalH, y + rowH[r] + padding.y);
        }
        if (direction == Direction.Down) ApplyPivot(list, pos, pivot, totalW, totalH);
        else for (int i = 0; i < list.Count; ++i) list[i].localPosition = pos[i];
        Finish();
    }
}
