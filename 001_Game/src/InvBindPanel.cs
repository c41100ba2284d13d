/*
 * SetPlayerInfo replaces the rows, making one per player with the name, level and VIP level, and
 * sets the count label to the number of players.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// List of the friends who bound the player's invite code: name, level and VIP level of each.
/// </summary>
public class InvBindPanel : BaseDialogPanel
{
    public UIGrid m_Grid;
    public GameObject m_RowTemplate;
    public UILabel m_Count;
    public GameObject m_Close;

    /// <summary>
    /// Holds the rows from the last SetPlayerInfo, which the next call destroys.
    /// </summary>
    private List<GameObject> m_Rows = new List<GameObject>();

    protected override void Awake()
    {
        base.Awake();
        m_RowTemplate.SetActive(false);
        UIEventListener.Get(m_Close).onClick = go => Close();
    }

    public void SetPlayerInfo(List<RolePublicInfo> players)
    {
        foreach (GameObject row in m_Rows)
        {
            Destroy(row);
        }
        m_Rows.Clear();
        foreach (RolePublicInfo player in players)
        {
            GameObject row = NGUITools.AddChild(m_Grid.gameObject, m_RowTemplate);
            row.SetActive(true);
            row.transform.Find("name").GetComponent<UILabel>().text = player.szRoleName;
            row.transform.Find("level").GetComponent<UILabel>().text = player.nLevel.ToString();
            // The cast makes the label show the numeric value.
            row.transform.Find("vip").GetComponent<UILabel>().text = ((int)player.vipLevel).ToString();
            m_Rows.Add(row);
        }
        // The count comes from the list, so an empty list shows 0 and no rows.
        m_Count.text = players.Count.ToString();
        m_Grid.Reposition();
    }
}
