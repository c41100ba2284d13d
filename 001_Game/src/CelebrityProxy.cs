/*
 * Client-side state and network layer for a voting activity: it asks the server for open
 * activities, keeps per-activity page tables of player indices, fetches player profiles for those
 * indices, and handles signing up, changing a picture and voting. ShowCelebrityPanel starts the
 * chain with a GetOpenAct request whose result fills m_VoteActInfoArr and the red, rank and top
 * tables; a later GetMyProfile request sets ActIndex, which IsZan, IsSign and IsVote read. Each
 * server call is a coroutine that sends an ACSVoteStarsReq with an opt code and updates cached
 * data only when the transport reported no error and nErrorCode is 0. Item-based voting runs
 * through the DonateInfo region: the constructor hooks Celebrity's static events, so edits in the
 * donate panel land in m_GuildDonateItems and ConformDonateItem sends the vote.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CelebrityProxy : Singleton<CelebrityProxy>
{
    /// <summary>
    /// Tab identifiers with explicit values 0 to 3, so each tab can be stored or compared as an
    /// int.
    /// </summary>
    public enum TabType
    { 
        eTab_CelebrityMyInfoPanel = 0,
        eTab_CelebrityRankPanel = 1,
        eTab_CelebrityRedPanel = 2,
        eTab_CelebrityRulePanel = 3,
    };

    /// <summary>
    /// Activities from the last successful GetOpenAct response; it stays null until then, and
    /// GetVoteActInfo returns null while it is null.
    /// </summary>
    List<RALSAVO.VoteActInfo> m_VoteActInfoArr = null;
    /// <summary>
    /// Activity index used by the page-string and phase checks; it is set whenever a
    /// GetMyProfileReq call succeeds, whatever opt it was given.
    /// </summary>
    public int ActIndex = 0;
    RALSAVO.VoteActPicState m_MyVoteActPicState = default(RALSAVO.VoteActPicState);
    /// <summary>
    /// The local player's own profile from the last GetMyProfile response; it is null when that
    /// response held no entry with the local role ID.
    /// </summary>
    RALSAVO.VotePlayerProfile my_playerProfile;
    public Action OnRefreshPanel;

    /// <summary>
    /// Activity index -&gt; page number -&gt; up to 10 shuffled player positions, rebuilt by
    /// SetRandList on every successful GetOpenAct.
    /// </summary>
    Dictionary<int, Dictionary<int, List<int> > > RedList = new Dictionary<int, Dictionary<int, List<int> > > ();
    /// <summary>
    /// Activity index -&gt; page number -&gt; up to 10 positions in rank order, starting at
    /// position 3 because positions 0 to 2 are kept in RankTopList.
    /// </summary>
    Dictionary<int, Dictionary<int, List<int> > > RankList = new Dictionary<int, Dictionary<int, List<int> > > ();
    /// <summary>
    /// Activity index -&gt; the first up to three rank positions (0, 1, 2), shown on their own page
    /// before the RankList pages.
    /// </summary>
    Dictionary<int, List<int> > RankTopList = new Dictionary<int, List<int>>();
    /// <summary>
    /// Profiles from the last GetInfoByIndex or non-GetMyProfile response; requests replace this
    /// reference with the response list, and a null response clears it instead.
    /// </summary>
    public List<RALSAVO.VotePlayerProfile> m_playerProfileArr = new List<RALSAVO.VotePlayerProfile>();
    /// <summary>
    /// Starts null and is only read here (by Clear and the likes update in
    /// GetEnmVoteActOptVoteReq), so each use checks it for null first.
    /// </summary>
    public List<RALSAVO.VotePlayerProfile> m_TopplayerProfileArr = null;
    public List<RALSAVO.VotePlayerProfile> m_IdolProfileArr = new List<RALSAVO.VotePlayerProfile>();
    public List<RALSAVO.VotePlayerProfile> m_FansProfileArr = new List<RALSAVO.VotePlayerProfile>();
    public Action<bool> upDateRedInfo;
    public Action<bool> upDateRankInfo;
    public Action<long> searchRankInfo;

    /// <summary>
    /// Subscribes to Celebrity's static events once, when the singleton is built; the donate panel
    /// then drives the handlers in the DonateInfo region without holding a reference to this proxy.
    /// </summary>
    public CelebrityProxy()
    {
        Celebrity.Action_NumberChanged += DonateItemNumberChanged;
        Celebrity.Action_BegingInput += DonateBeginInput;
        Celebrity.Action_ShowDonateItem += ShowDonateItem;
        Celebrity.Action_Conform += ConformDonateItem;
    }

    /// <summary>
    /// One row of the donate panel: totalCount is how many the player owns, donateCount how many
    /// they chose, and donateValue the per-unit weight from the server item entry used by
    /// GetAllItemsWealth.
    /// </summary>
    private class DonateInfo
    {
        public int itemid;
        public int totalCount;
        public int donateCount;
        public int donateValue;
        public DonateInfo(int id_, int totalCount_, int donateCount_, int donateValue_)
        {
            itemid = id_;
            totalCount = totalCount_;
            donateCount = donateCount_;
            donateValue = donateValue_;
        }
    };


    /// <summary>
    /// Empties both profile caches; the page tables, activity list and ActIndex are left as they
    /// are.
    /// </summary>
    public void Clear()
    {
        if (m_TopplayerProfileArr != null)
        {
            m_TopplayerProfileArr.Clear();
        }
        m_playerProfileArr.Clear();
    }
    /// <summary>
    /// Zero-based page into RedList[ActIndex]; GetRedPageIndex shows it plus one.
    /// </summary>
    public int RedPageIndex = 0;
    /// <summary>
    /// Starts at -1, meaning the top-three page built from RankTopList; page 0 and later index
    /// RankList[ActIndex]. ResetIndex restores this value.
    /// </summary>
    public int RankPageIndex = -1;
    public RALSAVO.VotePlayerProfile My_playerProfile
    {
        get { return my_playerProfile; }
    }
    public Dictionary<int, Dictionary<int, List<int>>> m_RedList
    {
        get { return RedList; }
    }
    public Dictionary<int, Dictionary<int, List<int>>> m_RankList
    {
        get { return RankList; }
    }
    public Dictionary<int, List<int>> m_RankTopList
    {
        get { return RankTopList; }
    }
    /// <summary>
    /// Opens the management panel indirectly: it only requests the local player's own profile for
    /// this activity, and GetEnmVoteActOptGetMyProfileReq opens the panel after that response
    /// succeeds.
    /// </summary>
    public void ShowCelebrityMngPanel(int index)
    {
        List<long> RoleIdArr = new List<long>();
        RoleIdArr.Add(RoleManager.instance.RoleId);
        CoroutineProvider.instance.StartCoroutine(GetEnmVoteActOptGetMyProfileReq(index, RoleIdArr, RALSAVO.VoteActOpt.enmVoteActOpt_GetMyProfile));
    }
    /// <summary>
    /// Matches on each activity's own index field rather than its position in the list, and returns
    /// the first match or null.
    /// </summary>
    public RALSAVO.VoteActInfo GetVoteActInfo(int index)
    {
        if (m_VoteActInfoArr == null)
        {
            return null;
        }
        foreach (RALSAVO.VoteActInfo item in m_VoteActInfoArr)
        {
            if (item.index == index)
            {
                return item;
            }
        }
        return null;
    }
    #region DonateInfo
    /// <summary>
    /// Rebuilt by ShowCelebrity in the order the server sent the vote items, so a slot index from
    /// the panel is a position in this list.
    /// </summary>
    List<DonateInfo> m_GuildDonateItems = new List<DonateInfo>();
    /// <summary>
    /// Slot being edited through the number board; DonateBeginInput sets it so the
    /// DonateNumberChanged callback, which receives only a string, knows which row to change.
    /// </summary>
    int m_iCurDonateIndex = -1;

    /// <summary>
    /// Gathers each row with a positive donateCount into ItemBase entries and sends a PlayerVote
    /// with them; for example rows with counts 0, 3, 1 send two items.
    /// </summary>
    void ConformDonateItem(int index, long RoleID)
    {
        List<ItemBase> itemBaseList = new List<ItemBase>();
        foreach (DonateInfo item in m_GuildDonateItems)
        {
            // Rows left at zero are not sent, so the request lists only items the player actually
            // chose.
            if (item.donateCount <= 0)
            {
                continue;
            }

            ItemBase itemBase = new ItemBase();
            itemBase.nItemID = item.itemid;
            itemBase.nQuantity = (uint)item.donateCount;
            itemBaseList.Add(itemBase);
        }
        // When every row is zero, no request is sent at all.
        if (itemBaseList.Count != 0)
        {
            CoroutineProvider.instance.StartCoroutine(GetEnmVoteActOptVoteReq(index, RoleID, itemBaseList));
        }
    }

    /// <summary>
    /// Opens the donate panel asynchronously and, once it exists, resets the rows from the server
    /// item list; each row starts at donateCount 0 with totalCount taken from the player's current
    /// inventory.
    /// </summary>
    public void ShowCelebrity(List<ItemBase> list, long RoleId, int Index)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.Celebrity, (go) =>
        {
            Celebrity Celebrity = SingletonBehaviour<UIManager>.instance.GetPanelComp<Celebrity>(UIPath.Celebrity);

            m_GuildDonateItems.Clear();

            int max = 0;
            foreach (ItemBase item in list)
            {
                int Count = ItemProxy.instance.GetItemCountByItemID(item.nItemID);
                max++;
                // The server quantity is stored as donateValue, the per-unit weight, not as an
                // amount to give.
                m_GuildDonateItems.Add(new DonateInfo(item.nItemID, Count, 0, (int)item.nQuantity));
            }

            // max equals list.Count, so the panel gets one slot per item; the wheel value starts
            // at 0 because every donateCount is 0.
            Celebrity.SetGuildSize(max, RoleId, Index);
            Celebrity.SetCur(0);

        });
    }

    /// <summary>
    /// Applies a relative change iCount to a row, keeps it within 0..totalCount, pushes the new
    /// weighted total to the panel and redraws that row; it returns false only for an out-of-range
    /// index.
    /// </summary>
    bool DonateItemNumberChanged(int index, int iCount)
    {
        DonateInfo item = GetDonateInfo(index);
        if (item == null)
        {
            return false;
        }
        int maxPackID = 0;
        maxPackID = GetAllItemsWealth(m_GuildDonateItems);

        // Runs before clamping when the request exceeds what the player owns; for example
        // totalCount 5, donateCount 4, iCount 3 gives 7 > 5, so ItemDrop is called with the item
        // id.
        if (item.donateCount + iCount > item.totalCount)
        {
            ItemDropProxy.instance.ItemDrop((uint)item.itemid);
        }

        // Example: totalCount 5, donateCount 4, iCount 3 clamps to 5; iCount -10 clamps to 0, so
        // counts never go negative or above stock.
        item.donateCount = Mathf.Clamp(item.donateCount + iCount, 0, item.totalCount);

        maxPackID = GetAllItemsWealth(m_GuildDonateItems);

        //转动轮盘
        Celebrity guildcelebratePanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<Celebrity>(UIPath.Celebrity);
        if (guildcelebratePanel != null)
        {
            guildcelebratePanel.SetCur(maxPackID);
        }

        ShowDonateItem(index, -1);

        return true;
    }

    /// <summary>
    /// Sums donateValue times donateCount over the rows; for example values 5 and 2 with counts 3
    /// and 4 give 15 + 8 = 23, and a null list gives 0.
    /// </summary>
    int GetAllItemsWealth(List<DonateInfo> DonateItems)
    {
        if (DonateItems == null)
        {
            return 0;
        }
        int totalValue = 0;
        foreach (DonateInfo item in DonateItems)
        {
            totalValue += item.donateValue * item.donateCount;
        }
        return totalValue;
    }

    /// <summary>
    /// Ignores indices outside the row list; otherwise it remembers the row and opens the number
    /// board at pos with DonateNumberChanged as the callback.
    /// </summary>
    void DonateBeginInput(int index, Vector3 pos)
    {
        if (index < 0 || index >= m_GuildDonateItems.Count)
            return;

        m_iCurDonateIndex = index;
        NumberBoardProxy.instance.BeginNumber(NumberBoardProxy.BoardStyle.BattleDonation, string.Empty, pos, new Vector3(30f, 30f, 0f), DonateNumberChanged, null);
    }
    /// <summary>
    /// Handles typed input as an absolute count rather than a change: it clamps the value to the
    /// stock, updates the wheel value and the row, and writes the clamped count back to the board.
    /// </summary>
    void DonateNumberChanged(string value)
    {
        Celebrity celebratePanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<Celebrity>(UIPath.Celebrity);
        if (celebratePanel == null)
        {
            return;
        }
        int maxPackID = 0;
        int iValue = 0;
        // A string that fails to parse leaves iValue at 0, so the row drops to 0.
        int.TryParse(value, out iValue);

        DonateInfo item = GetDonateInfo(m_iCurDonateIndex);
        if (item == null)
        {
            return;
        }

        maxPackID = GetAllItemsWealth(m_GuildDonateItems);

        // Example: with 5 owned, typing 12 stores 5, and the SetNumber call below then shows 5 on
        // the board.
        item.donateCount = Mathf.Clamp(iValue, 0, item.totalCount);

        maxPackID = GetAllItemsWealth(m_GuildDonateItems);

        //转动轮盘
        celebratePanel.SetCur(maxPackID);
        ShowDonateItem(m_iCurDonateIndex, -1);

        //number board
        Singleton<NumberBoardProxy>.instance.SetNumber(item.donateCount.ToString());
    }

    /// <summary>
    /// Redraws one row, and returns silently when the panel is closed, the index is out of range or
    /// the item table has no entry for the id.
    /// </summary>
    void ShowDonateItem(int index, int deIndex)
    {
        Celebrity celebratePanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<Celebrity>(UIPath.Celebrity);
        if (celebratePanel == null)
        {
            return;
        }

        DonateInfo item = GetDonateInfo(index);
        if (item == null)
        {
            return;
        }
        ItemData itemData = ItemReader.instance.GetItem((uint)item.itemid);
        if (itemData == null)
        {
            return;
        }

        // Re-reads the stock on every redraw, so totalCount follows inventory changes made while
        // the panel is open.
        item.totalCount = ItemProxy.instance.GetItemCountByItemID(item.itemid);

        string spriteName = StoreProxy.GetItemIconPath(itemData);
        string tableString = StoreProxy.GetItemName(itemData);

        celebratePanel.SetDonateItem(index, tableString, spriteName, item.totalCount.ToString(), item.donateCount.ToString(), (uint)item.itemid);
    }

    DonateInfo GetDonateInfo(int index)
    {
        if (index < 0 || index >= m_GuildDonateItems.Count)
        {
            return null;
        }
        return m_GuildDonateItems[index];
    }
    /// <summary>
    /// Adds up the raw counts without the donateValue weight; for example counts 3 and 4 give 7.
    /// </summary>
    int GetDonateCount(List<DonateInfo> DonateItems)
    {
        if (DonateItems == null)
        {
            return 0;
        }
        int totalValue = 0;
        foreach (DonateInfo item in DonateItems)
        {
            totalValue += item.donateCount;
        }
        return totalValue;
    }
    #endregion

    /// <summary>
    /// Builds a "current/total" label for the red pages, such as 25 players -&gt; 3 pages -&gt;
    /// "1/3" on the first page; it returns an empty string when ActIndex has no table.
    /// </summary>
    public string GetRedPageIndex()
    {
        string str = string.Empty;
        if (RedList.ContainsKey(ActIndex))
        {
            str = (RedPageIndex + 1) + "/" + RedList[ActIndex].Count;
        }
        
        return str;
    }

    /// <summary>
    /// Counts the top-three page as page 1, so it adds 2 to the index and 1 to the count; for
    /// example 25 players -&gt; RankList pages for positions 3-12, 13-22, 23-24 -&gt; "1/4" at
    /// index -1 and "2/4" at index 0. With three or fewer players, or no table for ActIndex, it
    /// stays "1/1".
    /// </summary>
    public string GetRankPageIndex()
    {
        string str = "1/1";
        if (RankList.ContainsKey(ActIndex))
        {
            str = (RankPageIndex + 2) + "/" + (RankList[ActIndex].Count + 1);
        }
        return str;
    }

    /// <summary>
    /// For each activity, shuffles positions 0..signedInPlayersCount-1 and cuts them into pages of
    /// 10 keyed 0, 1, 2...; an activity with no players gets an empty page dictionary.
    /// </summary>
    void SetRandList(List<RALSAVO.VoteActInfo> info)
    {
        RedList.Clear();

        for (int i = 0; i < info.Count; i++)
        {
            Dictionary<int, List<int> > RedPlayerList = new Dictionary<int, List<int> >();
            // The order is random, so each rebuild after GetOpenAct gives a new page layout.
            List<int> ArrayList = GetRandomSequence2(info[i].signedInPlayersCount);
            int index = 0;
            int PageIndex = 0;
            while (index < ArrayList.Count)
            {
                List<int> tempList = new List<int>();
                int total = 0;
                // Fills up to 10 entries and stops early at the end of the list, so only the last
                // page can be short; for example 25 entries give 10, 10, 5.
                while (total < 10)
                {
                    if (index >= ArrayList.Count)
                    {
                        break;
                    }
                    tempList.Add(ArrayList[index]);
                    total++;
                    index++;
                }
                RedPlayerList[PageIndex] = tempList;
                PageIndex++;
            }
            RedList[info[i].index] = RedPlayerList;
        }
    }
    /// <summary>
    /// Returns a random permutation of 0..total-1 by inserting each number at a random position;
    /// total 0 or less gives an empty list.
    /// </summary>
    public static List<int> GetRandomSequence2(int total)
    {
        System.Random StartRand = new System.Random();
        List<int> ArrayList = new List<int>();
        for (int i = 0; i < total; i++)
        {
            // Next(Count + 1) allows every slot including the end; for example building 0,1,2
            // could go [0] -> [1,0] -> [1,2,0].
            ArrayList.Insert(StartRand.Next(ArrayList.Count + 1), i);
        }
        return ArrayList;
    }

    /// <summary>
    /// Pages the rank positions from 3 upward in their natural order, 10 per page; fewer than four
    /// players leaves the activity with an empty page dictionary.
    /// </summary>
    void SetRankList(List<RALSAVO.VoteActInfo> info)
    {
        RankList.Clear();
        for (int i = 0; i < info.Count; i++)
        {
            Dictionary<int, List<int> > RankPlayerList = new Dictionary<int, List<int> > ();
            // Starts at 3 because positions 0 to 2 belong to RankTopList.
            int index = 3;
            int PageIndex = 0;
            while (index < info[i].signedInPlayersCount)
            {
                List<int> tempList = new List<int>();
                int total = 0;
                while (total < 10)
                {
                    if (index >= info[i].signedInPlayersCount)
                    {
                        break;
                    }
                    tempList.Add(index);
                    total++;
                    index++;
                }
                RankPlayerList[PageIndex] = tempList;
                PageIndex++;
            }
            RankList[info[i].index] = RankPlayerList;
        }
    }
    /// <summary>
    /// Stores positions 0, 1, 2 for each activity, or fewer when fewer players signed in; for
    /// example 2 players give [0, 1].
    /// </summary>
    void SetRankTopList(List<RALSAVO.VoteActInfo> info)
    {
        RankTopList.Clear();
        for (int i = 0; i < info.Count; i++)
        {
            List<int> RankPlayerList = new List<int>();
            for (int j = 0; j < info[i].signedInPlayersCount; j++)
            {
                // Stops once three positions are in, however many players there are.
                if (j > 2)
                {
                    break;
                }
                RankPlayerList.Add(j);
            }
            RankTopList[info[i].index] = RankPlayerList;
        }
    }
    /// <summary>
    /// Does nothing unless the UI package check passes; otherwise it starts the GetOpenAct request,
    /// which opens the activity panel when it succeeds.
    /// </summary>
    public void ShowCelebrityPanel()
    {
        bool loaded = PreLoadManager.instance.CheckAndLoadPackage(MultiExternalPackage.UI);
        if (!loaded)
        {
            return;
        }

        CoroutineProvider.instance.StartCoroutine(GetEnmVoteActOptGetOpenActReq());
    }
    void UpdateMyInfo()
    {
    }
    void UpdateRedTab()
    {
    }
    void UpdateRankTab()
    {
    }
    /// <summary>
    /// Requests the profiles at the given positions for ActIndex; GetEnmVoteActOptGetInfoByIndexReq
    /// stores the result and refreshes the management panel.
    /// </summary>
    public void GetEnmVoteActOptGetInfoByIndex(List<int> ArrIndex)
    {
        CoroutineProvider.instance.StartCoroutine(GetEnmVoteActOptGetInfoByIndexReq(ActIndex, ArrIndex));
    }
    /// <summary>
    /// Pushes m_playerProfileArr to the management panel when it is open; the idol and follower
    /// requests call this too, but it still passes only m_playerProfileArr.
    /// </summary>
    void UpdateplayerProfile()
    {
        CelebrityMngPanel celebratePanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CelebrityMngPanel>(UIPath.CelebrityActPanel);
        if (celebratePanel != null)
        {
            celebratePanel.RefreshPanel(m_playerProfileArr);
        }
    }
    /// <summary>
    /// Returns both pagers to their first pages: red page 0 and the rank top-three page (-1).
    /// </summary>
    public void ResetIndex()
    {
        RedPageIndex = 0;
        RankPageIndex = -1;
    }

    /// <summary>
    /// Fetches the open activities; on success it rebuilds all three page tables and opens the
    /// activity panel, and with no activities it does neither.
    /// </summary>
    public IEnumerator GetEnmVoteActOptGetOpenActReq()
    {
        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(new RALSAVO.ACSVoteStarsReq
        {
            opt = RALSAVO.VoteActOpt.enmVoteActOpt_GetOpenAct,
            roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
        
        });
        
        // Waits for the request coroutine, so net.error and net.resp are only read after the
        // response or error has arrived.
        yield return CoroutineProvider.instance.StartCoroutine(net);
        
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
               
                m_VoteActInfoArr = net.resp.actInfos;

                // The tables are rebuilt only for a non-empty list; an empty or null result leaves
                // the previous tables in place.
                if (m_VoteActInfoArr != null && m_VoteActInfoArr.Count>0)
                {
                    SetRandList(m_VoteActInfoArr);
                    SetRankList(m_VoteActInfoArr);
                    SetRankTopList(m_VoteActInfoArr);
                }

                if (m_VoteActInfoArr != null && m_VoteActInfoArr.Count > 0)
                {
                    SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.CelebrityPanel, (go) =>
                    {
                        CelebrityPanel scm = go.GetComponent<CelebrityPanel>();
                        if (scm != null)
                        {
                            scm.InitView(m_VoteActInfoArr);
                        }
                    });
                }
            }
        }
    }


    /// <summary>
    /// Signs the local player up for activity Index with a picture; on success it re-requests the
    /// player's own profile so the management panel reopens with current data, then shows the
    /// success string.
    /// </summary>
    public IEnumerator GetEnmVoteActOptSignReq(int Index, string url, string pictureID)
    {
        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(new RALSAVO.ACSVoteStarsReq
        {
            opt = RALSAVO.VoteActOpt.enmVoteActOpt_Sign,
            roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            pictureURL = url,
           
            pictureID = pictureID,
            index = Index,
        });
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                List<long> RoleIdArr = new List<long>();
                RoleIdArr.Add(RoleManager.instance.RoleId);
                // The profile request runs as a separate coroutine, so the message appears before
                // that response arrives.
                CoroutineProvider.instance.StartCoroutine(GetEnmVoteActOptGetMyProfileReq(Index, RoleIdArr, RALSAVO.VoteActOpt.enmVoteActOpt_GetMyProfile));
                string str = Singleton<StringTableReader>.instance.GetItem("CelebritySucess");
                Singleton<MessageBoxManager>.instance.ShowMessage(str);
            }
        }
    }
    /// <summary>
    /// Sends a request with the given opt for the listed role IDs. GetMyProfile looks up the local
    /// player's profile and opens the management panel; any other opt replaces m_playerProfileArr
    /// and refreshes the panel.
    /// </summary>
    public IEnumerator GetEnmVoteActOptGetMyProfileReq(int Index, List<long> RoleIdArr, RALSAVO.VoteActOpt opt = RALSAVO.VoteActOpt.enmVoteActOpt_GetMyProfile)
    {
        var req = new RALSAVO.ACSVoteStarsReq();
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.opt = opt;
        req.index = Index;
        foreach (long RoleId in RoleIdArr)
        {
            req.arrRoleid.Add(RoleId);
        }

        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                // Set before the opt branch, so any successful call here moves the phase checks
                // and page labels to this activity.
                ActIndex = Index;
                if (opt == RALSAVO.VoteActOpt.enmVoteActOpt_GetMyProfile)
                {
                    // Reset first so a response without the local role leaves it null instead of
                    // keeping a profile from an earlier activity.
                    my_playerProfile = null;
                    foreach (RALSAVO.VotePlayerProfile profile in net.resp.playerProfile)
                    {
                        if (profile.roleID == RoleManager.instance.RoleId)
                        {
                            my_playerProfile = profile;
                            break;
                        }
                    }
                    
                    // The panel is created or fetched asynchronously; InitIndex runs before the
                    // my-info tab is refreshed with null.
                    SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.CelebrityActPanel, (go) =>
                    {
                        CelebrityMngPanel scm = go.GetComponent<CelebrityMngPanel>();
                        if (scm != null)
                        {
                            scm.InitIndex(Index);
                            scm.m_CelebrityMyInfoPanel.RefreshPanel(null);
                        }
                    });
                }
                else
                {
                    // A null list in the response empties the current cache rather than keeping
                    // old profiles.
                    if (net.resp.playerProfile != null)
                    {
                        m_playerProfileArr = net.resp.playerProfile;
                    }
                    else
                    {
                        m_playerProfileArr.Clear();
                    }
                    UpdateplayerProfile();
                }
            }

        }
    }
    /// <summary>
    /// Same flow as signing up but with the ModifyPicture opt: on success it re-requests the own
    /// profile and shows the same success string.
    /// </summary>
    public IEnumerator GetEnmVoteActOptModifyPictureReq(int Index, string url, string pictureID)
    {
        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(new RALSAVO.ACSVoteStarsReq
        {
            opt = RALSAVO.VoteActOpt.enmVoteActOpt_ModifyPicture,
            roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            pictureURL = url,
            pictureID = pictureID,
            index = Index,
        });
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                if (net.resp.nErrorCode == 0)
                {//修改成功
                    List<long> RoleIdArr = new List<long>();
                    RoleIdArr.Add(RoleManager.instance.RoleId);
                    CoroutineProvider.instance.StartCoroutine(GetEnmVoteActOptGetMyProfileReq(Index, RoleIdArr, RALSAVO.VoteActOpt.enmVoteActOpt_GetMyProfile));
                    string str = Singleton<StringTableReader>.instance.GetItem("CelebritySucess");
                    Singleton<MessageBoxManager>.instance.ShowMessage(str);
                }
            }
        }
    }
    /// <summary>
    /// Chooses the vote path from the activity type: InnerVote fetches the vote items and opens the
    /// donate panel, any other type opens the share panel; an unknown Index does nothing.
    /// </summary>
    public void GetEnmVoteActOptGmVoteReq(int Index, long aimRoleID)
    {
        if (GetVoteActInfo(Index) != null)
        {
            if (GetVoteActInfo(Index).type == RALSAVO.VoteActType.enmVoteActType_InnerVote)
            {
                CoroutineProvider.instance.StartCoroutine(GetEnmVoteActOptGetMyUseItemReq(Index, aimRoleID));
            }
            else
            {
                //无需物资投票
                CelebrityVote(aimRoleID);
            }
        }
    }
    /// <summary>
    /// Sends a PlayerVote carrying the chosen items converted to the server format; on success the
    /// returned like count is written into the target's profile in each cached list.
    /// </summary>
    public IEnumerator GetEnmVoteActOptVoteReq(int Index, long aimRoleID, List<ItemBase> items)
    {
        var req = new RALSAVO.ACSVoteStarsReq();
        req.opt = RALSAVO.VoteActOpt.enmVoteActOpt_PlayerVote;
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.aimRoleID = aimRoleID;
        req.index = Index;

        foreach (var item in items)
        {
            req.voteUseItem.Add(ItemBase.ParseItemBase2RALSAVO(item));
        }
        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(req);
       
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                // Only the first profile with aimRoleID in each list is updated, and the others
                // keep their old values.
                if (m_playerProfileArr != null)
                {
                    foreach (RALSAVO.VotePlayerProfile profile in m_playerProfileArr)
                    {
                        if (profile.roleID == aimRoleID)
                        {
                            profile.likes = net.resp.likes;
                            break;
                        }
                    }
                }

                if (m_TopplayerProfileArr != null)
                {
                    foreach (RALSAVO.VotePlayerProfile profile in m_TopplayerProfileArr)
                    {
                        if (profile.roleID == aimRoleID)
                        {
                            profile.likes = net.resp.likes;
                            break;
                        }
                    }
                }
            }
            // Runs whenever the transport succeeded, even when nErrorCode is not 0.
            UpdateplayerProfile();
        }
    }
    /// <summary>
    /// Fetches profiles at the given rank or shuffle positions for activity Index, replaces
    /// m_playerProfileArr and refreshes the management panel.
    /// </summary>
    public IEnumerator GetEnmVoteActOptGetInfoByIndexReq(int Index, List<int> ArrIndex)
    {
        var req = new RALSAVO.ACSVoteStarsReq();
        req.opt = RALSAVO.VoteActOpt.enmVoteActOpt_GetInfoByIndex;
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        foreach (int index in ArrIndex)
        {
            req.arrIndex.Add(index);
        }
        req.index = Index;
        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                if (net.resp.playerProfile != null)
                {
                    m_playerProfileArr = net.resp.playerProfile;
                }
                else
                {
                    m_playerProfileArr.Clear();
                }
                UpdateplayerProfile();
            }
        }
    }
    /// <summary>
    /// Sends the same GetInfoByIndex request but uses the result only while the management panel is
    /// open, and hands it to the rank tab's InitRankView instead of RefreshPanel.
    /// </summary>
    public IEnumerator GetTopEnmVoteActOptGetInfoByIndexReq(int Index, List<int> ArrIndex)
    {
        var req = new RALSAVO.ACSVoteStarsReq();
        req.opt = RALSAVO.VoteActOpt.enmVoteActOpt_GetInfoByIndex;
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        foreach (int index in ArrIndex)
        {
            req.arrIndex.Add(index);
        }
        req.index = Index;
        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(req);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                CelebrityMngPanel scm = SingletonBehaviour<UIManager>.instance.GetPanelComp<CelebrityMngPanel>(UIPath.CelebrityActPanel);
                if (scm != null)
                {
                    if (net.resp.playerProfile != null)
                    {
                        m_playerProfileArr = net.resp.playerProfile;
                    }
                    else
                    {
                        m_playerProfileArr.Clear();
                    }

                    scm.m_CelebrityRankPanel.InitRankView(m_playerProfileArr);
                }
            }

        }
    }
    /// <summary>
    /// Fetches the local player's idols for activity Index into m_IdolProfileArr; a null list
    /// empties the cache.
    /// </summary>
    public IEnumerator GetEnmVoteActOptGetMyIdolsReq(int Index)
    {
        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(new RALSAVO.ACSVoteStarsReq
        {
            opt = RALSAVO.VoteActOpt.enmVoteActOpt_GetMyIdols,
            roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            index = Index,
        });
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                if (net.resp.playerProfile != null)
                {
                    m_IdolProfileArr = net.resp.playerProfile;
                }
                else
                {
                    m_IdolProfileArr.Clear();
                }
                UpdateplayerProfile();
            }

        }
    }
    /// <summary>
    /// Fetches the local player's followers for activity Index into m_FansProfileArr; a null list
    /// empties the cache.
    /// </summary>
    public IEnumerator GetEnmVoteActOptGetMyFollowersReq(int Index)
    {
        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(new RALSAVO.ACSVoteStarsReq
        {
            opt = RALSAVO.VoteActOpt.enmVoteActOpt_GetMyFollowers,
            roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            index = Index,
        });
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                if (net.resp.playerProfile != null)
                {
                    m_FansProfileArr = net.resp.playerProfile;
                }
                else
                {
                    m_FansProfileArr.Clear();
                }
                UpdateplayerProfile();
            }
        }
    }
    /// <summary>
    /// Asks the server which items an activity's vote uses, then opens the donate panel with them
    /// for a vote on Roleid.
    /// </summary>
    public IEnumerator GetEnmVoteActOptGetMyUseItemReq(int Index, long Roleid)
    {
        var net = new WaitForResp<RALSAVO.ACSVoteStarsReq, RALSAVO.ACSVoteStarsResp>(new RALSAVO.ACSVoteStarsReq
        {
            opt = RALSAVO.VoteActOpt.enmVoteActOpt_GetVoteUseItem,
            index = Index,
        });
        yield return CoroutineProvider.instance.StartCoroutine(net);
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                // Converts the server item list to ItemBase so ShowCelebrity can build one row per
                // item.
                ShowCelebrity(ItemBase.ParseItemList(net.resp.voteUseItem), Roleid, Index);
            }
        }
    }
    /// <summary>
    /// Sends a screen-click request and shows the reward view only when the response carries a
    /// non-empty prize list.
    /// </summary>
    public IEnumerator GetScreenClickReq()
    {
        var req = new RALSAVO.ACSClickScreenReq();
        var net = new WaitForResp<RALSAVO.ACSClickScreenReq, RALSAVO.ACSClickScreenResp>(req, true);
        yield return CoroutineProvider.instance.StartCoroutine(net);
        
        if (!net.error.HasValue)
        {
            if (net.resp.nErrorCode == 0)
            {
                if (net.resp.prizeList != null && net.resp.prizeList.Count != 0)
                {
                    CoroutineProvider.instance.StartCoroutine(LuckyDrawMngProxy.instance.ShowRewardView(ItemBase.ParseItemList(net.resp.prizeList)));
                }
            }
        }
    }

    /// <summary>
    /// Opens the share panel and passes it the target role ID once it has loaded; this is the path
    /// for activities that need no items.
    /// </summary>
    public void CelebrityVote(long id)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.shareCelebrity, (go) =>
        {
            ShareCelebrity scm = SingletonBehaviour<UIManager>.instance.GetPanelComp<ShareCelebrity>(UIPath.shareCelebrity);
            scm.SetHandler(id);
        });
    }

    /// <summary>
    /// Wraps the single id and url in one-element lists and opens the image viewer on that url.
    /// </summary>
    public void OpenBigImage(string szFileID, string szFileUrl)
    {
        MessageBoxManager.ImageData imageData = new MessageBoxManager.ImageData();
        List<string> List1 = new List<string>();
        List<string> List2 = new List<string>();
        List1.Add(szFileID);
        List2.Add(szFileUrl);
        imageData.imageIds = List1;
        imageData.imageUrls = List2;
        imageData.currentImageUrl = szFileUrl;
        Singleton<MessageBoxManager>.instance.ShowImage(imageData);
    }

    /// <summary>
    /// Returns true only in the voting window of the ActIndex activity, the same result IsVote
    /// gives.
    /// </summary>
    public bool IsZan()
    {
        RALSAVO.VoteActInfo voteInfo = Singleton<CelebrityProxy>.instance.GetVoteActInfo(ActIndex);
        int nowTime = Singleton<TimeManager>.instance.GetServerSeconds();
        if (voteInfo == null)
            return false;
        // Tests the boundaries from latest to earliest, so the first one already passed decides;
        // for example voteStartTime 100, voteEndTime 200, disappearTime 300: nowTime 150 -> true,
        // nowTime 250 -> false. The tests use >, so nowTime equal to a boundary counts as before
        // it.
        if (nowTime > voteInfo.disappearTime)
            return false;
        else if (nowTime > voteInfo.voteEndTime)
            return false;
        else if (nowTime > voteInfo.voteStartTime)
            return true;
        else if (nowTime > voteInfo.signStartTime)
            return false;
        else if (nowTime > voteInfo.preStartTime)
            return false;
        return false;
    }

    /// <summary>
    /// Takes an explicit index instead of ActIndex, and returns true only after preStartTime but
    /// not after signStartTime.
    /// </summary>
    public bool IsWaitSign(int index)
    {
        RALSAVO.VoteActInfo voteInfo = Singleton<CelebrityProxy>.instance.GetVoteActInfo(index);
        int nowTime = Singleton<TimeManager>.instance.GetServerSeconds();
        if (voteInfo == null)
            return false;
        if (nowTime > voteInfo.disappearTime)
            return false;
        else if (nowTime > voteInfo.voteEndTime)
            return false;
        else if (nowTime > voteInfo.voteStartTime)
            return false;
        else if (nowTime > voteInfo.signStartTime)
            return false;
        else if (nowTime > voteInfo.preStartTime)
            return true;
        return false;
    }
    /// <summary>
    /// Returns true only after signStartTime but not after voteStartTime, for the ActIndex
    /// activity.
    /// </summary>
    public bool IsSign()
    {
        RALSAVO.VoteActInfo voteInfo = Singleton<CelebrityProxy>.instance.GetVoteActInfo(ActIndex);
        int nowTime = Singleton<TimeManager>.instance.GetServerSeconds();
        if (voteInfo == null)
            return false;
        if (nowTime > voteInfo.disappearTime)
            return false;
        else if (nowTime > voteInfo.voteEndTime)
            return false;
        else if (nowTime > voteInfo.voteStartTime)
            return false;
        else if (nowTime > voteInfo.signStartTime)
            return true;
        else if (nowTime > voteInfo.preStartTime)
            return false;
        return false;
    }
    /// <summary>
    /// Returns true only after voteStartTime but not after voteEndTime or disappearTime; an unknown
    /// ActIndex gives false.
    /// </summary>
    public bool IsVote()
    {
        RALSAVO.VoteActInfo voteInfo = Singleton<CelebrityProxy>.instance.GetVoteActInfo(ActIndex);
        int nowTime = Singleton<TimeManager>.instance.GetServerSeconds();
        if (voteInfo == null)
            return false;
        if (nowTime > voteInfo.disappearTime)
            return false;
        else if (nowTime > voteInfo.voteEndTime)
            return false;
        else if (nowTime > voteInfo.voteStartTime)
            return true;
        else if (nowTime > voteInfo.signStartTime)
            return false;
        else if (nowTime > voteInfo.preStartTime)
            return false;
        return false;
    }
}
