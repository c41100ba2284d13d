/*
 * Manages a tabbed voting-contest dialog with four views: the player's own info, a red list, a
 * rank list and a rules page. Setting TabState calls Refresh, which first hides every sub-panel
 * and the rules object, then shows only the chosen one. Refresh also points the OnRefreshPanel
 * delegate at that sub-panel's RefreshPanel and asks CelebrityProxy for that tab's data. Which
 * tabs are visible depends on server time compared with the current activity's schedule. All state
 * comes from the CelebrityProxy singleton, keyed by its ActIndex.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// 大赛表面类
/// </summary>
public class CelebrityMngPanel: BaseDialogPanel
{
    #region fields

    public CelebrityMyInfoPanel m_CelebrityMyInfoPanel;
    public CelebrityRankPanel m_CelebrityRankPanel;
    public CelebrityRedPanel m_CelebrityRedPanel;
    public GameObject m_CelebrityRule;

    // simple toggle 
    public SimpleToggle m_TabToggle;

    public GameObject m_BG;
    public GameObject m_Close;

    public GameObject tab_CelebrityMyInfoPanel;
    public GameObject tab_CelebrityRankPanel;
    public GameObject tab_CelebrityRedPanel;
    public GameObject m_ActInfo;

    public UILabel desc;
    #endregion

    /// <summary>
    /// 委托/事件处理器
    /// </summary>
    public Action<List<VotePlayerProfile>> OnRefreshPanel;
    /// <summary>
    /// Every assignment through TabState triggers a full Refresh, so setting it to its current
    /// value still re-requests data.
    /// </summary>
    private CelebrityProxy.TabType mTabState;
    /// <summary>
    /// Reloaded from CelebrityProxy on every Refresh, so it follows ActIndex changes.
    /// </summary>
    private VoteActInfo m_VoteActInfo;

    public CelebrityProxy.TabType TabState
    {
        get
        {
            return mTabState;
        }
        set
        {
            mTabState = value;

            Refresh();
        }
    }

    #region method

    /// <summary>
    /// Click handlers only set TabState, and the setter performs the switch. Refresh runs once here
    /// with the initial tab state, before the proxy's ResetIndex is called.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        //我的信息
        UIEventListener.Get(this.tab_CelebrityMyInfoPanel).onClick = delegate(GameObject go)
        {
            TabState = CelebrityProxy.TabType.eTab_CelebrityMyInfoPanel;

        };

        //排行榜
        UIEventListener.Get(this.tab_CelebrityRankPanel).onClick = delegate(GameObject go)
        {
            TabState = CelebrityProxy.TabType.eTab_CelebrityRankPanel;
        };

        //赞德榜
        UIEventListener.Get(this.tab_CelebrityRedPanel).onClick = delegate(GameObject go)
        {
            TabState = CelebrityProxy.TabType.eTab_CelebrityRedPanel;

        };

        //活动介绍
        UIEventListener.Get(this.m_ActInfo).onClick = delegate(GameObject go)
        {
            TabState = CelebrityProxy.TabType.eTab_CelebrityRulePanel;
        };

        Refresh();

        Singleton<CelebrityProxy>.instance.ResetIndex();

    }

    /// <summary>
    /// The index argument is overwritten by the current activity's type whenever activity info
    /// exists. If there is no activity info, nothing is changed, so the argument has no effect in
    /// either case.
    /// </summary>
    public void InitIndex(int index)
    {
        if (Singleton<CelebrityProxy>.instance.GetVoteActInfo(Singleton<CelebrityProxy>.instance.ActIndex) != null)
        {
            index = (int)Singleton<CelebrityProxy>.instance.GetVoteActInfo(Singleton<CelebrityProxy>.instance.ActIndex).type;

            // The three sub-panels receive the same index so their visuals stay consistent with
            // the textures set below.
            m_CelebrityMyInfoPanel.Index = index;
            m_CelebrityRankPanel.Index = index;
            m_CelebrityRedPanel.Index = index;
            // UI界面
            NGUIUtil.SetUITexturePath(m_BG.GetComponent<UITexture>(), "Icon/activity/CelebrityMngPanelBG" + index);
            NGUIUtil.SetUITexturePath(m_Close.GetComponent<UITexture>(), "Icon/activity/CelebrityMngPanelClose" + index);
            NGUIUtil.SetUITexturePath(m_CelebrityRule.GetComponent<UITexture>(), "Icon/activity/CelebrityRulePane" + index);
            desc.text = Singleton<StringTableReader>.instance.GetItem("CelebrityRule" + index);
        }


    }

    public void Refresh()
    {
        // All views are hidden first so that exactly one is re-shown by the branch below.
        m_CelebrityMyInfoPanel.gameObject.SetActive(false);
        m_CelebrityRedPanel.gameObject.SetActive(false);
        m_CelebrityRankPanel.gameObject.SetActive(false);
        Utility.Hide(m_CelebrityRule);

        m_VoteActInfo = Singleton<CelebrityProxy>.instance.GetVoteActInfo(Singleton<CelebrityProxy>.instance.ActIndex);
        int curseconds = Singleton<TimeManager>.instance.GetServerSeconds();
        if (m_VoteActInfo != null)
        {
            // True as soon as server time passes any of voteStartTime, voteEndTime or
            // disappearTime.
            bool votingStarted = curseconds > m_VoteActInfo.disappearTime
                || curseconds > m_VoteActInfo.voteEndTime
                || curseconds > m_VoteActInfo.voteStartTime;
            // Before voting begins, the rank, red and activity-info tabs are hidden once the
            // sign-up or pre-start time has passed. Refresh never re-shows these tabs.
            if (!votingStarted)
            {
                if (curseconds > m_VoteActInfo.signStartTime)
                {
                    Utility.Hide(tab_CelebrityRankPanel);
                    Utility.Hide(tab_CelebrityRedPanel);
                    Utility.Hide(m_ActInfo);
                }
                else if (curseconds > m_VoteActInfo.preStartTime)
                {
                    Utility.Hide(tab_CelebrityRankPanel);
                    Utility.Hide(tab_CelebrityRedPanel);
                    Utility.Hide(m_ActInfo);
                }
            }
        }

        if (TabState == CelebrityProxy.TabType.eTab_CelebrityMyInfoPanel)
        {
            // Toggle indices map to tabs as 0 my info, 1 red, 2 rank, 3 rules, which differs from
            // the order of the TabType checks.
            m_TabToggle.ToggleButton(0);

            OnRefreshPanel = m_CelebrityMyInfoPanel.RefreshPanel;
            m_CelebrityMyInfoPanel.gameObject.SetActive(true);
    
            List<long> roleIdList = new List<long>();
            roleIdList.Add(SingletonMonoBehaviour<RoleManager>.instance.RoleId);
            // The profile request runs as a coroutine, so the next line renders whatever profiles
            // are already cached in the proxy instead of waiting for the reply.
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<CelebrityProxy>.instance.GetEnmVoteActOptGetMyProfileReq(Singleton<CelebrityProxy>.instance.ActIndex, roleIdList, VoteActOpt.enmVoteActOpt_GetInfoByRoleID));
            RefreshPanel(Singleton<CelebrityProxy>.instance.m_playerProfileArr);
        }
        else if (TabState == CelebrityProxy.TabType.eTab_CelebrityRedPanel)
        {

            m_TabToggle.ToggleButton(1);

            OnRefreshPanel = m_CelebrityRedPanel.RefreshPanel;
            m_CelebrityRedPanel.gameObject.SetActive(true);

            Dictionary<int, Dictionary<int, List<int>>> tempDic = Singleton<CelebrityProxy>.instance.m_RedList;
            // The page is requested only if m_RedList has entries for both the current ActIndex
            // and RedPageIndex. Otherwise no request is made.
            if (tempDic.ContainsKey(Singleton<CelebrityProxy>.instance.ActIndex) && tempDic[Singleton<CelebrityProxy>.instance.ActIndex].ContainsKey(Singleton<CelebrityProxy>.instance.RedPageIndex))
                Singleton<CelebrityProxy>.instance.GetEnmVoteActOptGetInfoByIndex(tempDic[Singleton<CelebrityProxy>.instance.ActIndex][Singleton<CelebrityProxy>.instance.RedPageIndex]);
        }
        else if (TabState == CelebrityProxy.TabType.eTab_CelebrityRankPanel)
        {

            m_TabToggle.ToggleButton(2);

            OnRefreshPanel = m_CelebrityRankPanel.RefreshPanel;
            m_CelebrityRankPanel.gameObject.SetActive(true);

            // A RankPageIndex of -1 selects the top-list request. Any other value looks up that
            // page in m_RankList, keyed first by ActIndex and then by page.
            if (Singleton<CelebrityProxy>.instance.RankPageIndex == -1)
            {
                if (Singleton<CelebrityProxy>.instance.m_RankTopList.ContainsKey(Singleton<CelebrityProxy>.instance.ActIndex))
                    SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<CelebrityProxy>.instance.GetTopEnmVoteActOptGetInfoByIndexReq(Singleton<CelebrityProxy>.instance.ActIndex, Singleton<CelebrityProxy>.instance.m_RankTopList[Singleton<CelebrityProxy>.instance.ActIndex]));
            }
            else
            {
                Dictionary<int, Dictionary<int, List<int>>> tempDic = Singleton<CelebrityProxy>.instance.m_RankList;
                if (tempDic.ContainsKey(Singleton<CelebrityProxy>.instance.ActIndex) && tempDic[Singleton<CelebrityProxy>.instance.ActIndex].ContainsKey(Singleton<CelebrityProxy>.instance.RankPageIndex))
                    Singleton<CelebrityProxy>.instance.GetEnmVoteActOptGetInfoByIndex(tempDic[Singleton<CelebrityProxy>.instance.ActIndex][Singleton<CelebrityProxy>.instance.RankPageIndex]);
            }
        }
        else
        {

            // Any tab state other than the three above falls through to the rules view, which has
            // no data request.
            m_TabToggle.ToggleButton(3);

            Utility.Show(m_CelebrityRule, true);
        }
    }

    public override void Close()
    {
        base.Close();
        // Runs after the base close so the proxy is notified once the dialog itself has closed.
        Singleton<CelebrityProxy>.instance.ShowCelebrityPanel();
    }
    /// <summary>
    /// Forwards profile data to whichever sub-panel Refresh last selected. It is a no-op if no data
    /// tab has been shown yet or if the rules tab was opened first.
    /// </summary>
    public void RefreshPanel(List<VotePlayerProfile> m_playerProfileArr)
    {
        if (OnRefreshPanel != null)
        {
            OnRefreshPanel(m_playerProfileArr);
        }
    }

    #endregion
}
