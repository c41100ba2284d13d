/*
 * A vote dialog that builds its rows from a hidden template and sends every row click and the
 * confirm out through static events, while the event handlers send row contents and the total back
 * through SetDonateItem and SetCur. SetGuildSize has to run first: it stores the role and contest
 * that the confirm reports, then raises Action_ShowDonateItem once per row so the handler can fill
 * each row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The vote-with-items dialog of the celebrity contest: one row per item that can be given (owned
/// and chosen counts, +/- and typed input), the total vote value, and the confirm button.
/// </summary>
public class Celebrity : BaseDialogPanel
{
    public UIGrid m_Grid;
    public GameObject m_RowTemplate;
    public UILabel m_Cur;
    public GameObject m_OK;
    public GameObject m_Close;

    public static event Func<int, int, bool> Action_NumberChanged;
    public static event Action<int, Vector3> Action_BegingInput;
    public static event Action<int, int> Action_ShowDonateItem;
    public static event Action<int, long> Action_Conform;

    private List<GameObject> m_Rows = new List<GameObject>();
    private long m_RoleId;
    private int m_ActIndex;

    protected override void Awake()
    {
        base.Awake();
        // The template stays hidden; only its clones are switched on as rows.
        m_RowTemplate.SetActive(false);
        UIEventListener.Get(m_OK).onClick = go =>
        {
            if (Action_Conform != null)
            {
                // Reports the role and contest from the last SetGuildSize, then closes whether or
                // not anyone handled it.
                Action_Conform(m_ActIndex, m_RoleId);
            }
            Close();
        };
        UIEventListener.Get(m_Close).onClick = go => Close();
    }

    /// <summary>
    /// Makes count rows for a vote for roleId in contest actIndex; each row is filled through
    /// Action_ShowDonateItem.
    /// </summary>
    public void SetGuildSize(int count, long roleId, int actIndex)
    {
        m_RoleId = roleId;
        m_ActIndex = actIndex;
        // Old rows are destroyed so repeated calls don't stack rows; a count of 0 leaves an empty
        // grid.
        foreach (GameObject row in m_Rows)
        {
            Destroy(row);
        }
        m_Rows.Clear();
        for (int i = 0; i < count; i++)
        {
            // A per-row copy of the index, because the lambdas below would otherwise all see the
            // loop variable's final value, count.
            int index = i;
            GameObject row = NGUITools.AddChild(m_Grid.gameObject, m_RowTemplate);
            row.SetActive(true);
            UIEventListener.Get(row.transform.Find("add").gameObject).onClick = go => ChangeNumber(index, 1);
            UIEventListener.Get(row.transform.Find("minus").gameObject).onClick = go => ChangeNumber(index, -1);
            UIEventListener.Get(row.transform.Find("inputbk").gameObject).onClick = go =>
            {
                if (Action_BegingInput != null)
                {
                    Action_BegingInput(index, go.transform.position);
                }
            };
            m_Rows.Add(row);
        }
        m_Grid.Reposition();
        // Rows are filled only after the layout, so the handler's SetDonateItem calls find every
        // row already in m_Rows.
        for (int i = 0; i < count; i++)
        {
            if (Action_ShowDonateItem != null)
            {
                Action_ShowDonateItem(i, -1);
            }
        }
    }

    private void ChangeNumber(int index, int step)
    {
        if (Action_NumberChanged != null)
        {
            // The handler's bool result is ignored here.
            Action_NumberChanged(index, step);
        }
    }

    /// <summary>
    /// Shows the total vote value of the chosen items.
    /// </summary>
    public void SetCur(int value)
    {
        m_Cur.text = value.ToString();
    }

    public void SetDonateItem(int index, string name, string icon, string total, string count, uint itemId)
    {
        // An index outside the rows is ignored; for example, index 3 with 3 rows does nothing.
        if (index < 0 || index >= m_Rows.Count)
        {
            return;
        }
        Transform row = m_Rows[index].transform;
        row.Find("name").GetComponent<UILabel>().text = name;
        NGUIUtil.SetUITexturePath(row.Find("icon").GetComponent<UITexture>(), icon);
        row.Find("total").GetComponent<UILabel>().text = total;
        row.Find("count").GetComponent<UILabel>().text = count;
    }
}
