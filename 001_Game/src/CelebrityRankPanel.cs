using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The ranking tab of the celebrity contest: the first page shows the top entrants, the pages
/// after it the following ranks, each entrant with name, likes and a vote button.
/// </summary>
public class CelebrityRankPanel : CelebrityRedPanel
{
    public UIGrid m_TopGrid;

    private List<GameObject> m_TopRows = new List<GameObject>();

    /// <summary>
    /// Shows the top entrants (the first page); the paged list is emptied.
    /// </summary>
    public void InitRankView(List<VotePlayerProfile> profiles)
    {
        foreach (GameObject row in m_TopRows)
        {
            Destroy(row);
        }
        m_TopRows.Clear();
        foreach (VotePlayerProfile profile in profiles)
        {
            m_TopRows.Add(AddRow(m_TopGrid.gameObject, profile));
        }
        m_TopGrid.Reposition();
        RefreshPanel(null);
    }

    protected override string PageText()
    {
        return Singleton<CelebrityProxy>.instance.GetRankPageIndex();
    }

    /// <summary>
    /// Page -1 is the top entrants; the list pages follow it.
    /// </summary>
    protected override void Turn(int step)
    {
        CelebrityProxy proxy = Singleton<CelebrityProxy>.instance;
        int page = proxy.RankPageIndex + step;
        Dictionary<int, List<int>> pages;
        if (page == -1)
        {
            List<int> top;
            if (proxy.m_RankTopList.TryGetValue(proxy.ActIndex, out top))
            {
                proxy.RankPageIndex = page;
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(proxy.GetTopEnmVoteActOptGetInfoByIndexReq(proxy.ActIndex, top));
            }
        }
        else if (proxy.m_RankList.TryGetValue(proxy.ActIndex, out pages) && pages.ContainsKey(page))
        {
            proxy.RankPageIndex = page;
            m_TopGrid.gameObject.SetActive(false);
            proxy.GetEnmVoteActOptGetInfoByIndex(pages[page]);
        }
        m_TopGrid.gameObject.SetActive(proxy.RankPageIndex == -1);
    }
}
