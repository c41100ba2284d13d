/*
 * Drives a paged ranking panel for a spending-rank activity and registers that panel with
 * ActProxy. It asks the server for one page of four rank entries at a time and feeds the results
 * to MoneyRankActPanel. The current page lives in m_pageIndex, which the search input and the
 * own-page button set and the request coroutine reads. Each response updates the page count, the
 * player's own page and the player's rank. The gift view picks prize rows from RankMoneyListTable
 * using the rank stored by the most recently completed request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class MoneyRankActProxy : Singleton<MoneyRankActProxy>
{

    ActivityAllInfokey curKey;
    List<ActivityAllInfo> info;

    /// <summary>
    /// Current page, counted from 1. ShowPanel, GoPage and GoMyPage turn it into the requested
    /// position range.
    /// </summary>
    public int m_pageIndex = 1;
    /// <summary>
    /// Page size used in the start-position formula. The end position adds a fixed 4 to the same
    /// base.
    /// </summary>
    public int m_startIndex = 4;
    public int m_MaxIndex = 1;

    /// <summary>
    /// Page that holds the player's own rank. It stays 0 until a response arrives, or while the
    /// rank is 0. In that case GoMyPage shows a message instead of fetching.
    /// </summary>
    private int mypageIndex = 0;
    private string m_SearchInput;

    /// <summary>
    /// Player's rank from the last response. Action_SeeGift matches it against the table's position
    /// ranges.
    /// </summary>
    private int myNumbre = 0;
    
    public void RegisterEvent()
    {
        // Removing the handler before adding it keeps a single subscription even if RegisterEvent
        // runs more than once.
        MoneyRankActPanel.Action_BegingInputSearch -= BegingInputSearch;
        MoneyRankActPanel.Action_BegingInputSearch += BegingInputSearch;

        MoneyRankActPanel.Action_SeeGift -= Action_SeeGift;
        MoneyRankActPanel.Action_SeeGift += Action_SeeGift;

        ActivityAllInfokey act = new ActivityAllInfokey(); 
        act.type = 1;
        act.bigtype = ActBigtype.EActivityOpen;
        curKey = act;

        info = Singleton<ActProxy>.instance.GetListActivityAllInfo(act, true);
        // With no activity entries the page is never registered with ActProxy, so ShowPanel is
        // never wired up.
        if (info == null || info.Count == 0)
        {
            return;
        }
        
        ActPageInfo actPageInfo = new ActPageInfo();
        actPageInfo.eType = act;
        actPageInfo.path = UIPath.MoneyRankActPanel;
        actPageInfo.ShowPanel = ShowPanel;
        Singleton<ActProxy>.instance.RegisterPage(actPageInfo);
    }

    bool getPoint()
    {
        return false;
    }

    void ShowPanel(ActivityAllInfokey key)
    {
        // Page 2 requests positions 5 to 8: the start is 4*(2-1)+1 = 5 and the end is 4*(2-1)+4 =
        // 8.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetGuildActInfoReq(m_startIndex * (m_pageIndex - 1) + 1, m_startIndex * (m_pageIndex - 1) + 4));
    }

    public void GoPage()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetGuildActInfoReq(m_startIndex * (m_pageIndex - 1) + 1, m_startIndex * (m_pageIndex - 1) + 4));
    }

    public void GoMyPage()
    {
        if (mypageIndex != 0)
        {
            m_pageIndex = mypageIndex;
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetGuildActInfoReq(m_startIndex * (m_pageIndex - 1) + 1, m_startIndex * (m_pageIndex - 1) + 4));
        }
        else
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("MoneyRank6"));
        }
    }

    void BegingInputSearch(Vector3 pos)
    {
        Singleton<NumberBoardProxy>.instance.BeginNumber(3, m_SearchInput, pos, new Vector3(30, 30, 0), SearchGuildChanged, null);
    }

    void Action_SeeGift()
    {
        List<ItemBase> Mygift = new List<ItemBase>();
        List<ItemBase> NextGift = new List<ItemBase>();

        string next = Singleton<StringTableReader>.instance.GetItem("MoneyRank_4");
        string my = Singleton<StringTableReader>.instance.GetItem("MoneyRank_3");

        string title = Singleton<StringTableReader>.instance.GetItem("MoneyRank_2");

        // Rows are scanned in table order. The first row whose StartPos..EndPos range holds
        // myNumbre supplies the player's prizes and stops the scan. Each row before it overwrites
        // NextGift and the label with its own prizes and EndPos, so the row just before the match
        // is the one shown.
        foreach (var vo in Singleton<RankMoneyListTable>.instance.datas)
        {
            if (vo.EndPos >= myNumbre && vo.StartPos <= myNumbre)
            {
                Mygift = vo.PrizeList;
                break;
            }
            else
            {
                NextGift = vo.PrizeList;
                my = string.Format(Singleton<StringTableReader>.instance.GetItem("MoneyRank_5"), vo.EndPos);
            }
        }
        // The "next" caption is replaced with a fixed string here, whatever the loop did.
        next = Singleton<StringTableReader>.instance.GetItem("MoneyRank_1");
        ShowSeeGiftView(Mygift, NextGift, my, next, title);
    }

    void ShowSeeGiftView(List<ItemBase> gift, List<ItemBase> gift2 ,string title = "", string title2 = "", string concent = "")
    {
        // The view is filled only once the async load calls back.
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SeeGiftView, go =>
        {
            SeeGiftView panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<SeeGiftView>(UIPath.SeeGiftView, false);

            panel.InitView(gift, gift2, title, title2, concent);
        });
    }

    public void SearchGuildChanged(string id)
    {
        Transform tform = Singleton<ActProxy>.instance.GetPanelComp(UIPath.MoneyRankActPanel);
        if (tform == null)
        {
            return;
        }
        MoneyRankActPanel panel = tform.GetComponent<MoneyRankActPanel>();
        if (panel == null)
        {
            return;
        }

        // An entry of "9" with m_MaxIndex 3 becomes page 3, and "0" becomes page 1. Only the page
        // is stored here; no fetch starts.
        int page = System.Convert.ToInt32(id);

        if (page > m_MaxIndex)
            page = m_MaxIndex;
        if (page < 1)
            page = 1;

        m_pageIndex = page;
        m_SearchInput = page.ToString();

        // The panel shows the text as entered, not the clamped page.
        panel.SetSearchID(id);
    }
    
    public IEnumerator GetGuildActInfoReq(int startIndex, int endIndex)
    {
        var net = new WaitForResp<ACSGetConsumeRankActReq, ACSGetConsumeRankActResp>(new ACSGetConsumeRankActReq
        {
            nEndPos = endIndex,
            nStartPos = startIndex,
        });
        // Waits for the request coroutine to finish before the response is read.
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        var error = net.error;
        if (error == null && net.resp.nErrorCode == 0 && null != net.resp)
        {
            List<ActVo> actVos = Singleton<ActConfigTable>.instance.GetItemList((uint)curKey.bigtype, (uint)curKey.type);
            List<ActivityInfo> activityInfos = Singleton<ActProxy>.instance.GetItemList(curKey.bigtype, curKey.type, false);
            ActivityFrameInfo frameInfo = Singleton<ActProxy>.instance.GetActivityFrameInfo(curKey);

            Transform tform = Singleton<ActProxy>.instance.GetPanelComp(UIPath.MoneyRankActPanel);
            if (tform == null)
            {
                yield break;
            }
            MoneyRankActPanel panel = tform.GetComponent<MoneyRankActPanel>();
            if (panel == null)
            {
                yield break;
            }

            // Ceiling division by the page size of 4: 10 entries give 10/4+1 = 3 pages, and 8
            // entries give 2. An empty ranking still reports one page.
            if (net.resp.nTotalCount > 0)
            {
                if (net.resp.nTotalCount % 4 != 0)
                {
                    m_MaxIndex = net.resp.nTotalCount / 4 + 1;
                }
                else
                {
                    m_MaxIndex = net.resp.nTotalCount / 4;
                }
            }
            else
            {
                m_MaxIndex = 1;
            }

            // The same ceiling division applies to the own rank: rank 5 and rank 8 both give page
            // 2, and rank 0 gives 0.
            if (net.resp.nSelfRank % 4 != 0)
            {
                mypageIndex = net.resp.nSelfRank / 4 + 1;
            }
            else
            {
                mypageIndex = net.resp.nSelfRank / 4;
            }

            if (panel != null)
            {
                panel.SetItemInfo(net.resp.arrRankInfo);

                string t1 = DateTimeUtils.TimeFormat(frameInfo.PrizeTime, "yyyy-MM-dd HH:mm:ss");
                // The displayed total is the money spent plus the score spent.
                string t2 = (net.resp.stSelfRankInfo.nConsumeMoney + net.resp.stSelfRankInfo.nConsumeScore).ToString();
                // A rank of 0 is shown as a table string rather than as a number.
                string t3 = net.resp.nSelfRank == 0 ? Singleton<StringTableReader>.instance.GetItem("MoneyRankActProxy_1") : net.resp.nSelfRank.ToString();

                myNumbre = net.resp.nSelfRank;

                // The title and state come from the first config entry and the first activity
                // entry. The page text reads like "2/3".
                panel.SetRankInfo(actVos[0].Title, t3, t2, t1, activityInfos[0].State, m_pageIndex.ToString() + "/" + m_MaxIndex.ToString());
            }

        }

        yield break;
    }
}
