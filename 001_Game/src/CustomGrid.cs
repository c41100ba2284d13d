using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A grid with one cell per entry of a list of CustomData, made from a cell template (cellPrefab,
/// or the grid's first child) and laid out maxPerLine to a row. A click on a cell selects its
/// entry (curClickData; the others are unselected) and raises onClickItem. dragByCell scrolls the
/// grid's scroll view by whole rows; reaching the last row raises onScrollBottom.
/// </summary>
public class CustomGrid : MonoBehaviour
{
    public GameObject cellPrefab;
    public int maxPerLine = 1;
    public float cellWidth = 200f;
    public float cellHeight = 100f;
    public CustomData curClickData;
    public Action<CustomData> onClickItem;
    public Action onScrollBottom;

    private readonly List<CustomBaseItem> m_Cells = new List<CustomBaseItem>();
    private List<CustomData> m_Datas = new List<CustomData>();
    private int m_FirstRow;

    private GameObject Template
    {
        get
        {
            if (cellPrefab == null && transform.childCount > 0)
            {
                cellPrefab = transform.GetChild(0).gameObject;
                cellPrefab.SetActive(false);
            }
            return cellPrefab;
        }
    }

    /// <summary>Shows one cell per entry; an entry marked isSelected becomes the clicked one.</summary>
    public void replaceItemList(List<CustomData> datas)
    {
        m_Datas = datas ?? new List<CustomData>();
        curClickData = m_Datas.Find(d => d != null && d.isSelected);
        while (m_Cells.Count < m_Datas.Count && Template != null)
        {
            GameObject go = NGUITools.AddChild(gameObject, Template);
            go.SetActive(true);
            CustomBaseItem cell = go.GetComponent<CustomBaseItem>();
            if (cell == null)
            {
                Destroy(go);
                break;
            }
            cell.Init();
            UIEventListener.Get(go).onClick += OnClickCell;
            m_Cells.Add(cell);
        }
        for (int i = 0; i < m_Cells.Count; ++i)
        {
            bool used = i < m_Datas.Count;
            m_Cells[i].gameObject.SetActive(used);
            if (used)
                m_Cells[i].upDateData(m_Datas[i], true);
        }
        Reposition();
    }

    public void removeAll()
    {
        replaceItemList(new List<CustomData>());
    }

    public List<CustomBaseItem> getCellLists()
    {
        return m_Cells;
    }

    public void Reposition()
    {
        int perLine = Mathf.Max(1, maxPerLine);
        for (int i = 0; i < m_Cells.Count; ++i)
            m_Cells[i].transform.localPosition = new Vector3((i % perLine) * cellWidth, -(i / perLine) * cellHeight, 0f);
    }

    private void OnClickCell(GameObject go)
    {
        int index = m_Cells.FindIndex(c => c != null && c.gameObject == go);
        if (index < 0 || index >= m_Datas.Count)
            return;
        curClickData = m_Datas[index];
        for (int i = 0; i < m_Datas.Count; ++i)
        {
            m_Datas[i].isSelected = i == index;
            m_Cells[i].selectedHandler();
        }
        if (onClickItem != null)
            onClickItem(curClickData);
    }

    /// <summary>Scrolls up or down by rows whole rows, within the rows the grid has.</summary>
    public void dragByCell(bool up, int rows)
    {
        int perLine = Mathf.Max(1, maxPerLine);
        int rowCount = (m_Datas.Count + perLine - 1) / perLine;
        int first = Mathf.Clamp(m_FirstRow + (up ? -rows : rows), 0, Mathf.Max(0, rowCount - 1));
        int moved = first - m_FirstRow;
        m_FirstRow = first;
        UIScrollView scroll = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (scroll != null && moved != 0)
        {
            Vector3 delta = new Vector3(0f, moved * cellHeight, 0f);
            scroll.transform.localPosition += delta;
            UIPanel panel = scroll.panel;
            if (panel != null)
                panel.clipOffset = panel.clipOffset - new Vector2(delta.x, delta.y);
        }
        if (!up && m_FirstRow >= rowCount - 1 && onScrollBottom != null)
            onScrollBottom();
    }
}
