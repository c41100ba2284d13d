using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The shuffled entrants tab of the celebrity contest: a page of ten entrants, each with name,
/// likes and a vote button, and buttons to turn the pages.
/// </summary>
public class CelebrityRedPanel : MonoBehaviour
{
    public int Index;
    public UIGrid m_Grid;
    public GameObject m_RowTemplate;
    public UILabel m_Page;
    public GameObject m_PrevBtn;
    public GameObject m_NextBtn;

    private List<GameObject> m_Rows = new List<GameObject>();

    protected virtual void Awake()
    {
        m_RowTemplate.SetActive(false);
        UIEventListener.Get(m_PrevBtn).onClick = go => Turn(-1);
        UIEventListener.Get(m_NextBtn).onClick = go => Turn(1);
    }

    public void RefreshPanel(List<VotePlayerProfile> profiles)
    {
        foreach (GameObject row in m_Rows)
        {
            Destroy(row);
        }
        m_Rows.Clear();
        if (profiles != null)
        {
            foreach (VotePlayerProfile profile in profiles)
            {
                m_Rows.Add(AddRow(m_Grid.gameObject, profile));
            }
        }
        m_Grid.Reposition();
        m_Page.text = PageText();
    }

    /// <summary>
    /// A row showing an entrant: name, likes, and the vote button (usable while voting is open).
    /// </summary>
    protected GameObject AddRow(GameObject parent, VotePlayerProfile profile)
    {
        GameObject row = NGUITools.AddChild(parent, m_RowTemplate);
        row.SetActive(true);
        NGUIUtil.SetRoleName(row.transform.Find("name").GetComponent<UILabel>(), profile.roleID);
        row.transform.Find("likes").GetComponent<UILabel>().text = profile.likes.ToString();
        GameObject vote = row.transform.Find("vote").gameObject;
        vote.SetActive(Singleton<CelebrityProxy>.instance.IsVote());
        long roleId = profile.roleID;
        UIEventListener.Get(vote).onClick = go => Singleton<CelebrityProxy>.instance.GetEnmVoteActOptGmVoteReq(Singleton<CelebrityProxy>.instance.ActIndex, roleId);
        return row;
    }

    protected virtual string PageText()
    {
        return Singleton<CelebrityProxy>.instance.GetRedPageIndex();
    }

    /// <summary>
    /// Moves step pages on and asks for the entrants of that page.
    /// </summary>
    protected virtual void Turn(int step)
    {
        CelebrityProxy proxy = Singleton<CelebrityProxy>.instance;
        Dictionary<int, List<int>> pages;
        if (!proxy.m_RedList.TryGetValue(proxy.ActIndex, out pages) || !pages.ContainsKey(proxy.RedPageIndex + step))
        {
            return;
        }
        proxy.RedPageIndex += step;
        proxy.GetEnmVoteActOptGetInfoByIndex(pages[proxy.RedPageIndex]);
    }
}
