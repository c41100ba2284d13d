/*
 * Keeps the client-side state for browsing, searching, creating and joining guilds, shared by the
 * guild lobby panel and the Join tab of the guild panel. The constructor subscribes to static
 * panel events and registers the network response handlers. Opening either panel resets the cache
 * and binds the two refresh delegates to that panel's handlers, then requests the total count and
 * the first page. Page responses fill m_GuildInfos by list position and redraw only the rows
 * listed in m_ShowingGuilds. A successful ID search stores one guild in m_SearchGuild, which
 * switches both lists to a single row until a drag or a non-numeric search clears it. Joining runs
 * as a coroutine that waits for the server's reply.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using sdolib;
using RALSAVO;

public class JoinGuildProxy : Singleton<JoinGuildProxy>
{
    /// <summary>
    /// Set when a page request is sent and cleared by every list response, errors included.
    /// ShowGuildItem does not ask for another page while it is set.
    /// </summary>
    bool m_bReqGuildList = false;
    /// <summary>
    /// True only while Resp_GetGuildCount is invoking the count delegate. RefrshGuildCount(0) then
    /// skips its reload; without this, a server count of 0 would request the count again on every
    /// response.
    /// </summary>
    private bool m_bInGuildCountResp = false;
    /// <summary>
    /// Total reported by the server, used as the upper bound in ShowGuildItem and SelectedGuild. It
    /// is 0 after a panel opens until the count response arrives, so both reject every index until
    /// then.
    /// </summary>
    private int m_GuildCount = 0;
    /// <summary>
    /// Last text typed on the number board, passed back to it as the starting value the next time
    /// input begins.
    /// </summary>
    private string m_SearchInput; 
    /// <summary>
    /// Result of the last successful ID search. While it is non-null, every list shows just this
    /// guild in row 0.
    /// </summary>
    private GuildInfo m_SearchGuild;
    /// <summary>
    /// Rank that came back with the search result. Only the join panel row displays it.
    /// </summary>
    private int m_SearchRank;
    /// <summary>
    /// Cache keyed by absolute list position. Page responses fill it from their fromIndex onward,
    /// and it is cleared whenever either panel opens.
    /// </summary>
    Dictionary<int, GuildInfo> m_GuildInfos = new Dictionary<int, GuildInfo>();
    /// <summary>
    /// Starts at int.MaxValue and is set to -1 when a panel opens. Neither value is ever a cache
    /// key, so join and chat actions show the "select first" message until a row is picked.
    /// </summary>
    private int m_nSelectedGuildIndex = int.MaxValue;
    /// <summary>
    /// Rows currently on screen. A page response redraws only the indexes found here.
    /// </summary>
    private List<int> m_ShowingGuilds = new List<int>();

    /// <summary>
    /// Assigned with '=' from inside the class, so any other subscriber is replaced. Only the panel
    /// opened last receives refreshes.
    /// </summary>
    public event Action<int> Action_RefreshGuildListCount;
    public event Action<int> Action_RefreshGuildListItem;
    /// <summary>
    /// When set, a Get_ByID list response hands its first entry here instead of caching it.
    /// </summary>
    public Action<GuildInfo> GetguildInfoHandler;

    /// <summary>
    /// Runs once per singleton instance, so each handler is subscribed only once.
    /// </summary>
    public JoinGuildProxy()
    {
        RegisterEvent();
    }

    /// <summary>
    /// The lobby and the join panel both route search and row display to the same methods, so they
    /// share the cache and the search state.
    /// </summary>
    void RegisterEvent()
    {
        CreateGuildPanel.Action_Exit += ExitCreateGuildPanel;
        CreateGuildPanel.Action_Conform += Req_CreateGuild;
        CreateGuildPanel.Action_InputNameChanged += InputNameChanged;
        CreateGuildPanel.Action_InputDeclarationChanged += InputDelarationChanged;

        JoinGuildPanel.Action_Exit += ExitJoinGuildPanel;
        JoinGuildPanel.Action_Search += Req_SearchGuild;
        JoinGuildPanel.Action_BegingInputSearch += BegingInputSearch;
        JoinGuildPanel.Action_Create += CreateGuild;
        JoinGuildPanel.Action_JoinSelectGuild += JoinSelectGuild;
        JoinGuildPanel.Action_AutoJoin += AutoJoinGuild;
        JoinGuildPanel.Action_ConnectLeader += ConnectLeader;
        JoinGuildPanel.Action_ShowGuildItem += ShowGuildItem;
        JoinGuildPanel.Action_SelectGuild += SelectedGuild;
        JoinGuildPanel.Action_DragGuildListFinished += DragGuildListFinished;

        GuildLobbyPanel.Action_Exit += ExitGuildLobbyPanel;
        GuildLobbyPanel.Action_MyGuild += EnterMyGuild;
        GuildLobbyPanel.Action_Search += Req_SearchGuild;
        GuildLobbyPanel.Action_ShowGuildItem += ShowGuildItem;
        GuildLobbyPanel.Action_BegingInputSearch += BeginInputLobbySearch;

        // If NetworkManager has no instance yet when the singleton is created, the responses are
        // never registered.
        if (NetworkManager.instance != null)
        {
            #region guildmsg
            NetworkManager.instance.Register(System.Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLS_CREATEGUILD_RESP), Resp_CreateGuild);
            NetworkManager.instance.Register(System.Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLS_GETGUILDCOUNT_RESP), Resp_GetGuildCount);
            NetworkManager.instance.Register(System.Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLS_GETGUILDINFOLIST_RESP), Resp_GetGuildInfoList);
            NetworkManager.instance.Register(System.Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLS_FINDGUILD_RESP), Resp_SearchGuild);    
            #endregion
        }
    }

	/// <summary>
	/// The reset and the requests run inside the load callback so the panel component exists.
	/// Sizing the list to 0 first keeps rows from the previous session from showing stale data.
	/// </summary>
	public void PendingShowGuildLobbyPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.GuildLobbyPanel,
            go =>
            {
                GuildLobbyPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildLobbyPanel>(UIPath.GuildLobbyPanel);

                m_nSelectedGuildIndex = -1;
                m_GuildInfos.Clear();
                m_ShowingGuilds.Clear();
                m_GuildCount = 0;
                panel.SetGuildSize(m_GuildCount);


                // Rebinding makes later count and page responses draw into the lobby rather than
                // the guild panel.
                Action_RefreshGuildListItem = RefreshGuildLobbyItem;
                Action_RefreshGuildListCount = RefreshGuildLobbyCount;

                Req_GetGuildCount();
                // Asks for positions 0 to 10. Resp_GetGuildInfoList stores whatever arrives
                // starting at the returned fromIndex.
                Req_GetGuildInfoList(0, 10);
            }
        );
    }

    void ExitGuildLobbyPanel()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.GuildLobbyPanel ,false,true,true);
    }

    /// <summary>
    /// The lobby is closed before GuildProxy opens the guild panel, so only one of the two panels
    /// is up at a time.
    /// </summary>
    void EnterMyGuild()
    {
        ExitGuildLobbyPanel();
        Singleton<GuildProxy>.instance.PendingShowGuildPanel();
    }

    /// <summary>
    /// The number board reports every change to SearchGuildLobbyChanged. The vector (30,30,0) is
    /// its offset from pos.
    /// </summary>
    void BeginInputLobbySearch(Vector3 pos)
    {
        Singleton<NumberBoardProxy>.instance.BeginNumber(5, m_SearchInput, pos, new Vector3(30, 30, 0), new Action<string>(SearchGuildLobbyChanged),null);
    }

    /// <summary>
    /// Input is kept only while the lobby panel exists. Otherwise the change is dropped and
    /// m_SearchInput stays as it was.
    /// </summary>
    void SearchGuildLobbyChanged(string id)
    {
        GuildLobbyPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildLobbyPanel>(UIPath.GuildLobbyPanel);
        if (panel == null)
        {
            return;
        }
        m_SearchInput = id;
        panel.SetSearchID(id);
    }

    /// <summary>
    /// Row-fill callback for the lobby. In search mode it always writes row 0 with the rank text
    /// "1", whatever index is passed. Otherwise an uncached index is blanked as a placeholder until
    /// its page arrives. A cached one shows rank index+1, for example index 4 gives "5", and
    /// members as "12/30".
    /// </summary>
    void RefreshGuildLobbyItem(int index)
    {
        GuildLobbyPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildLobbyPanel>(UIPath.GuildLobbyPanel);
        if (panel == null)
        {
            return;
        }
        if(m_SearchGuild != null)
        {
            string strNum = m_SearchGuild.memberNum.ToString() + "/" + m_SearchGuild.memContain.ToString();
            panel.SetGuildItem(   0,
                                  m_SearchGuild.guildID.ToString(),
                                  m_SearchGuild.guildName,
                                  m_SearchGuild.guildLevel.ToString(),
                                  strNum,
                                  m_SearchGuild.currWealth.ToString(),"1");
        }
        else
        {
            if(!m_GuildInfos.ContainsKey(index))
            {
                panel.SetGuildItem(index, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                return;
            }
            GuildInfo info = m_GuildInfos[index];
            string num = info.memberNum.ToString() + "/" + info.memContain.ToString();
            panel.SetGuildItem( index, 
                                  info.guildID.ToString(), 
                                  info.guildName, 
                                  info.guildLevel.ToString(), 
                                  num, 
                                 info.currWealth.ToString(),(index+1).ToString());
        }                                 

    }

    /// <summary>
    /// In search mode the count argument is ignored and the list holds exactly one row.
    /// </summary>
    void RefreshGuildLobbyCount(int count)
    {
        GuildLobbyPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildLobbyPanel>(UIPath.GuildLobbyPanel);
        if (panel != null)
        {
            if(m_SearchGuild != null)
            {
                panel.SetGuildSize(1);
            }
            else
            {
                panel.SetGuildSize(count);
            }	
        }
    }

    /// <summary>
    /// Called as rows scroll. iIndex has come into view and iDeShowIndex has left it. Example:
    /// showing 12 while hiding 2 removes 2, adds 12, draws row 12 (blank if not cached), then
    /// requests 12 to 22 if 12 is missing and no page request is pending.
    /// </summary>
    void ShowGuildItem(int iIndex, int iDeShowIndex)
    {
        if (iIndex < 0 || iIndex >= m_GuildCount)
        {
            return;
        }
        // An out-of-range iDeShowIndex, such as -1, means no row was hidden.
        if (iDeShowIndex >= 0 && iDeShowIndex < m_GuildCount)
        {
            m_ShowingGuilds.Remove(iDeShowIndex);
        }
        if (!m_ShowingGuilds.Contains(iIndex))
        {
            m_ShowingGuilds.Add(iIndex);
        }

        // The row is drawn before any request so it appears at once. The page response redraws it
        // when the data lands.
        if (Action_RefreshGuildListItem != null)
        {
            Action_RefreshGuildListItem(iIndex);
        }

        if (!m_GuildInfos.ContainsKey(iIndex) && !m_bReqGuildList)
        {
            Req_GetGuildInfoList((uint)iIndex, (uint)(iIndex + 10));
        }
    }

    /// <summary>
    /// Same as the lobby version, but edits go to the join panel inside GuildPanel.
    /// </summary>
    void BegingInputSearch(Vector3 pos)
    {
        Singleton<NumberBoardProxy>.instance.BeginNumber(5, m_SearchInput, pos, new Vector3(30, 30, 0), new Action<string>(SearchGuildChanged),null);
    }

    void SearchGuildChanged(string id)
    {
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (panel == null)
        {
            return;
        }
        m_SearchInput = id;
        panel.joinGuildPanel.SetSearchID(id);
    }

    /// <summary>
    /// The index is checked against m_GuildCount even in search mode, where the search result is
    /// shown whatever row was picked. An uncached index requests just (index, index). When that
    /// entry arrives, Resp_GetGuildInfoList sees it matches m_nSelectedGuildIndex and shows it.
    /// </summary>
    void SelectedGuild(int index)
    {
        if (index < 0 || index >= m_GuildCount)
        {
            return;
        }
        m_nSelectedGuildIndex = index;
        
        if(m_SearchGuild != null)
        {
            SetSelectedGuildInfo(m_SearchGuild);
        }
        else
        {
            if (!m_GuildInfos.ContainsKey(m_nSelectedGuildIndex))
            {
                Req_GetGuildInfoList((uint)index, (uint)index);
            }
            else
            {
                SetSelectedGuildInfo(m_GuildInfos[m_nSelectedGuildIndex]);
            }
        }
    }

    /// <summary>
    /// Details are written only while GuildProxy is on the Join tab. On any other tab the info is
    /// dropped.
    /// </summary>
    void SetSelectedGuildInfo(GuildInfo kInfo)
    {
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (panel == null)
        {
            return;
        }
        if (Singleton<GuildProxy>.instance.m_CurTab != GuildTab.Join)
        {
            return;
        }
        panel.SetGuildInfo(false, kInfo);
    }
    
    /// <summary>
    /// Finishing a drag leaves search mode and resizes through the current count delegate with the
    /// cached total. Rows then refill through ShowGuildItem.
    /// </summary>
    void DragGuildListFinished()
    {
        if(m_SearchGuild != null)
        {
            m_SearchGuild = null;
            if (Action_RefreshGuildListCount != null)
            {
                Action_RefreshGuildListCount(m_GuildCount);
            }	
        }   
    }

    /// <summary>
    /// Row-fill callback for the join panel. It passes rank second and ID third, unlike the lobby.
    /// In search mode it shows the server's m_SearchRank instead of "1". Every write requires the
    /// Join tab and an initialised join panel.
    /// </summary>
    public void RefreshGuildItem(int index)
    {
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if(panel == null)
        {
            return;
        }

        if (m_SearchGuild != null)
        {
            string strNum = m_SearchGuild.memberNum.ToString() + "/" + m_SearchGuild.memContain.ToString();
            if (Singleton<GuildProxy>.instance.m_CurTab == GuildTab.Join && panel.initedJoinGuildPanel)
            {
                panel.joinGuildPanel.SetGuildItem(  0,
                                                    m_SearchRank.ToString(),
                                                    m_SearchGuild.guildID.ToString(),
                                                    m_SearchGuild.guildName,
                                                    m_SearchGuild.guildLevel.ToString(),
                                                    strNum,
                                                    m_SearchGuild.currWealth.ToString());
            }
        }
        else
        {

            if (!m_GuildInfos.ContainsKey(index))
            {
                if (Singleton<GuildProxy>.instance.m_CurTab == GuildTab.Join && panel.initedJoinGuildPanel)
                panel.joinGuildPanel.SetGuildItem(index,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty);
                return;
            }
            GuildInfo info = m_GuildInfos[index];
            string num = info.memberNum.ToString() + "/" + info.memContain.ToString();
            if (Singleton<GuildProxy>.instance.m_CurTab == GuildTab.Join && panel.initedJoinGuildPanel)
                panel.joinGuildPanel.SetGuildItem(   index, 
                                                (index + 1).ToString(), 
                                                info.guildID.ToString(), 
                                                info.guildName, 
                                                info.guildLevel.ToString(), 
                                                num, 
                                                info.currWealth.ToString());
        }
    }

    /// <summary>
    /// IsRefResh false skips only GPanel.InitTab. The cache reset, the two requests and the
    /// apply-list coroutine run either way.
    /// </summary>
    public void PendingShowJoinGuildPanel(bool IsRefResh = true)
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.GuildPanel, go =>
        {
            GuildPanel GPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);

            m_nSelectedGuildIndex = -1;
            m_GuildInfos.Clear();
            m_ShowingGuilds.Clear();
            m_GuildCount = 0;
            if (IsRefResh)
            {
                GPanel.InitTab();
            }
            GPanel.joinGuildPanel.SetDescTag(string.Empty);
            GPanel.joinGuildPanel.SetDeclTag(string.Empty);
            GPanel.joinGuildPanel.SetGuildSize(m_GuildCount);


            // Rebinding routes later responses to the join panel instead of the lobby.
            Action_RefreshGuildListItem = RefreshGuildItem;
            Action_RefreshGuildListCount = RefrshGuildCount;

            Req_GetGuildCount();
            Req_GetGuildInfoList(0, 10);
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildProxy>.instance.Req_GetApplyList());
        }
        );
    }

    public void RefrshGuildCount(int count = 0)
    {
        // A count of 0, including the default argument, means "reload": the callbacks are rebound
        // to the join panel and the count and first page are requested again, except while a count
        // response is being delivered. The panel is then sized from the cached m_GuildCount.
        if (count == 0 && !m_bInGuildCountResp)
        {
            count = m_GuildCount;
            Action_RefreshGuildListItem = RefreshGuildItem;
            Action_RefreshGuildListCount = RefrshGuildCount;

            Req_GetGuildCount();
            Req_GetGuildInfoList(0, 10);
        }

        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (panel != null)
        {
            // The join panel is resized only while the Join tab is active, with one row in search
            // mode.
            if (m_SearchGuild != null)
            {
                if (Singleton<GuildProxy>.instance.m_CurTab == GuildTab.Join)
                {
                    panel.joinGuildPanel.SetGuildSize(1);
                }
            }
            else
            {
                if (Singleton<GuildProxy>.instance.m_CurTab == GuildTab.Join)
                {
                    panel.joinGuildPanel.SetGuildSize(count);
                }	
            }   	    
        }
    }

    /// <summary>
    /// Closes the separate JoinGuildPanel path, not the guild panel that hosts the Join tab.
    /// </summary>
    void ExitJoinGuildPanel()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.JoinGuildPanel);
    }

    /// <summary>
    /// Numeric text such as "123" sends a find-by-ID request, and Resp_SearchGuild handles the
    /// result. Any other text, empty included, leaves search mode and resizes through the bound
    /// delegate and both panel refreshers.
    /// </summary>
    void Req_SearchGuild(string strSearch)
    {
        uint id;
        if (isNumberic(strSearch, out id))
        {
            // 搜索帮会 
            RLSFindGuildReq req = new RLSFindGuildReq();
            req.guildID = id;
            req.findType = FindType.Find_ByID;
            NetworkManager.instance.sendOneMsg(req);
        }
        else
        {
            if(m_SearchGuild != null)
            {
                m_SearchGuild = null;
            }
            if (Action_RefreshGuildListCount != null)
            {
                Action_RefreshGuildListCount(m_GuildCount);
            }
            RefreshGuildLobbyCount(m_GuildCount);
            // With m_GuildCount still 0, this call also asks for the count and the first page
            // again.
            RefrshGuildCount(m_GuildCount);
        }
        DebugerLog.LogWarning("Req_SearchGuild id: " + strSearch);
    }

    /// <summary>
    /// Convert.ToUInt32 throws on non-digit text and on values out of range, such as "-5" or
    /// anything above 4294967295. Any exception returns false with result 0, while "42" returns
    /// true with result 42.
    /// </summary>
    bool isNumberic(string message, out uint result)
    {
        result = 0;
        try
        {
            result = Convert.ToUInt32(message);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// A found guild enters search mode and sizes the bound list to 1, so row 0 then draws the
    /// result. A null guildInfo shows the not-found message. A non-zero error code is only logged,
    /// and any earlier search result stays in place.
    /// </summary>
    void Resp_SearchGuild(object resp_)
    {
        RLSFindGuildResp resp = resp_ as RLSFindGuildResp;
        if (resp.nErrorCode == 0)
        {
            DebugerLog.LogWarning("Resp_SeachJoinGuild Success!!!");  
         
            // 就一个数据
            if(resp.guildInfo != null )
            {
                m_SearchGuild = resp.guildInfo;
                m_SearchRank = (int)resp.rank;
                Action_RefreshGuildListCount(1);
            }		
            else
            {
                // 这里应该显示任何都搜索不到
                MessageBoxManager.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_2"));
            }	
        }
        else
        {
            DebugerLog.LogWarning(("Resp_CreateGuild error: " + resp.nErrorCode));
        }
    }

    /// <summary>
    /// After the create panel loads, it is given the literal text "200" through SetMoney.
    /// </summary>
    void CreateGuild()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.CreateGuildPanel, go =>
        {

            CreateGuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CreateGuildPanel>(UIPath.CreateGuildPanel);
            panel.SetMoney(200.ToString());
        }
        );
    }

    /// <summary>
    /// Public entry for joining a known guild ID. It starts the same coroutine as JoinSelectGuild.
    /// </summary>
    public void joinGuild(uint guildID)
    {
        long id = RoleManager.instance.RoleId;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_JoinGuild(id, JoinType.Join_ByAssign, guildID));
    }

    /// <summary>
    /// In search mode the search result is joined whatever row is selected. Otherwise the selected
    /// index must be cached, so -1, int.MaxValue or a page not yet loaded shows the "select first"
    /// message.
    /// </summary>
    void JoinSelectGuild()
    {
        GuildInfo info = null;
        if(m_SearchGuild != null)
        {
            info = m_SearchGuild;
        }
        else
        {
            if (!m_GuildInfos.ContainsKey(m_nSelectedGuildIndex))
            {
                MessageBoxManager.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_4"));
                return;
            }
            info = m_GuildInfos[m_nSelectedGuildIndex];
        }

        if (info == null)
        {
            return;
        }
        long id = RoleManager.instance.RoleId;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_JoinGuild(id, JoinType.Join_ByAssign, info.guildID));
    }

    /// <summary>
    /// Auto join is offered only once at least one guild is cached. It sends guild ID 0 with
    /// Join_Auto.
    /// </summary>
    void AutoJoinGuild()
    {
        if (m_GuildInfos.Count > 0)
        {
            long id = RoleManager.instance.RoleId;
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_JoinGuild(id, JoinType.Join_Auto,0));
        }
        else
        {
            MessageBoxManager.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_3"));
        }       
    }

    /// <summary>
    /// Looks up the selected index in m_GuildInfos only, then opens a private chat with that
    /// guild's masterID.
    /// </summary>
    void ConnectLeader()
    {
        if (!m_GuildInfos.ContainsKey(m_nSelectedGuildIndex))
        {
            MessageBoxManager.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_4"));
            return;
        }
        long lid = m_GuildInfos[m_nSelectedGuildIndex].masterID;
        FriendManager.instance.OpenPrivateChat(lid);
    }

    // 获取帮会列表信息
    public void Req_GetGuildInfoList(uint fromIndex,uint toIndex)
    {
        m_bReqGuildList = true;
        RLSGetGuildInfoListReq req = new RLSGetGuildInfoListReq();
        req.roleID = RoleManager.instance.RoleId;
        req.fromIndex = fromIndex;
        req.toIndex = toIndex;
        NetworkManager.instance.sendOneMsg(req, true);
    }

    /// <summary>
    /// guildId is narrowed to int with an unchecked cast. This request does not set
    /// m_bReqGuildList, but its response still clears it.
    /// </summary>
    public void requstGetGuildInfoList_ByID(long guildId)
    {
        RLSGetGuildInfoListReq req = new RLSGetGuildInfoListReq();
        req.nGuildID = (int)guildId;
        req.byType = GetGuildInfoType.Get_ByID;

        NetworkManager.instance.sendOneMsg(req);
    }

    /// <summary>
    /// The flag is cleared first, even when the response carries an error. A Get_ByID response goes
    /// to GetguildInfoHandler when one is set; otherwise it is stored like a page.
    /// </summary>
    void Resp_GetGuildInfoList(object resp_)
    {
        m_bReqGuildList = false;
        RLSGetGuildInfoListResp resp = resp_ as RLSGetGuildInfoListResp;
        if (resp.nErrorCode == 0)
        {
            DebugerLog.Log("Resp_GetGuildInfoList Success!!!");  

            if(GetguildInfoHandler != null && resp.byType == GetGuildInfoType.Get_ByID)
            {
                GetguildInfoHandler(resp.guildInfoList[0]);
            }
            else
            {
                // Entries go to consecutive keys from fromIndex, replacing older ones. For
                // example, fromIndex 10 with three guilds fills keys 10, 11 and 12.
                int i = (int)resp.fromIndex;
                foreach (GuildInfo info in resp.guildInfoList)
                {
                    m_GuildInfos[i] = info;
                    if (m_nSelectedGuildIndex == i)
                    {
                        SetSelectedGuildInfo(info);
                    }
                    if (m_ShowingGuilds.Contains(i))
                    {
                        if (Action_RefreshGuildListItem != null)
                        {
                            Action_RefreshGuildListItem(i);
                        }
                    }
                    ++i;
                }

                // The join panel is resized to the total count, or to one row in search mode.
                if (Singleton<GuildProxy>.instance.m_CurTab == GuildTab.Join)
                {
                    GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
                    if (panel != null)
                    {
                        // The join panel is resized to one row in search mode, otherwise to the
                        // total count.
                        panel.joinGuildPanel.SetGuildSize(m_SearchGuild != null ? 1 : m_GuildCount);
                    }
                }
            }  
        }
        else
        {
            DebugerLog.Log(("Resp_GetGuildInfoList error: " + resp.nErrorCode));
        }
    }

    /// <summary>
    /// The answer arrives in Resp_GetGuildCount, which stores it and notifies the bound count
    /// delegate.
    /// </summary>
    void Req_GetGuildCount()
    {
        RLSGetGuildCountReq req = new RLSGetGuildCountReq();
        req.roleID = RoleManager.instance.RoleId;
        NetworkManager.instance.sendOneMsg(req);
    }

    /// <summary>
    /// m_GuildCount is stored before notifying, so handlers that read it see the new total. The
    /// try/finally clears the reentry flag even if a handler throws.
    /// </summary>
    void Resp_GetGuildCount(object resp_)
    {
        RLSGetGuildCountResp resp = resp_ as RLSGetGuildCountResp;
        if (resp.nErrorCode == 0)
        {
            DebugerLog.Log("Resp_GetGuildCount Success!!!, count = " + resp.guildCount);  
            
            m_GuildCount = (int)resp.guildCount;
            if (Action_RefreshGuildListCount != null)
            {
                m_bInGuildCountResp = true;
                try
                {
                    Action_RefreshGuildListCount((int)resp.guildCount);
                }
                finally
                {
                    m_bInGuildCountResp = false;
                }
            }
        }
        else
        {
            DebugerLog.Log(("Resp_GetGuildCount error: " + resp.nErrorCode));
        }
    }

    /// <summary>
    /// An empty name and a name under two characters get different messages. For example, "A" is
    /// rejected while "AB" is sent. Length counts UTF-16 characters, and the declaration is not
    /// checked.
    /// </summary>
    void Req_CreateGuild(string name,string declation)
    {
        if (name == string.Empty)
        {
            MessageBoxManager.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_5"));
            return;
        }
        if(name.Length < 2)
        {
            MessageBoxManager.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_6"));
            return;
        }
        RLSCreateGuildReq req = new RLSCreateGuildReq();
        req.guildName = name;
        req.decalaration = declation;
        NetworkManager.instance.sendOneMsg(req);        
    }

    /// <summary>
    /// On success the create and join panels close, then GuildProxy reloads the role's guild info.
    /// An error is only logged.
    /// </summary>
    void Resp_CreateGuild(object resp_)
    {
        RLSCreateGuildResp resp = resp_ as RLSCreateGuildResp;
        if (resp.nErrorCode == 0)
        {
            DebugerLog.Log("Resp_CreateGuild Success!!!");

            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.CreateGuildPanel);
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.JoinGuildPanel);
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildProxy>.instance.Req_GetRoleGuildInfo(RoleManager.instance.RoleId,true));
        }
        else
        {
            DebugerLog.Log("Resp_CreateGuild error: " + resp.nErrorCode);
        }
    }

    /// <summary>
    /// The coroutine waits on WaitForResp. If an error comes back, nothing further happens.
    /// </summary>
    public IEnumerator Req_JoinGuild(long roleID, JoinType joinType, uint guildId)
    {
        // req, resp
        WaitForResp<RLSJoinGuildReq, RLSJoinGuildResp> net = new WaitForResp<RLSJoinGuildReq, RLSJoinGuildResp>(
                                                                    new RLSJoinGuildReq()
                                                                    {
                                                                        roleID = roleID,
                                                                        joinType = joinType,
                                                                        guildID = guildId,
                                                                    }, true);

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error == null)
        {
            // An auto join closes the join panel and reloads both the role's guild info and the
            // guild task info. Any other join type shows a message and reloads the apply list.
            if (net.resp.joinType == JoinType.Join_Auto)
            {
                SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.JoinGuildPanel);
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildProxy>.instance.Req_GetRoleGuildInfo(RoleManager.instance.RoleId, true));
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildTaskPanelProxy>.instance.GetTaskInfo(false));
            }
            else
            {
                MessageBoxManager.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_7"));
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildProxy>.instance.Req_GetApplyList());
            }
        }
    }

    /// <summary>
    /// Handles a join reply the same way as the coroutine, but the non-auto branch shows only the
    /// message and does not reload the apply list.
    /// </summary>
    void Resp_JoinGuild(object resp_)
    {
        RLSJoinGuildResp resp = resp_ as RLSJoinGuildResp;
        if (resp.nErrorCode == 0)
        {
            DebugerLog.Log("Resp_JoinGuild Success!!!");
            if (resp.joinType == JoinType.Join_Auto)
            {
                SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.JoinGuildPanel);
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildProxy>.instance.Req_GetRoleGuildInfo(RoleManager.instance.RoleId, true));
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildTaskPanelProxy>.instance.GetTaskInfo(false));
            }
            else
            {
                MessageBoxManager.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_7"));
            }
        }
    }

    /// <summary>
    /// Fills the string-table template with the current name length, for example 5 for a
    /// five-character name. The create panel is expected to be open.
    /// </summary>
    void InputNameChanged(string strName)
    {
        string strTemp = string.Format(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_8"), strName.Length);

        CreateGuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CreateGuildPanel>(UIPath.CreateGuildPanel);
        panel.SetNameTag(strTemp);
    }

    /// <summary>
    /// Same as the name counter, but for the declaration text and its tag.
    /// </summary>
    void InputDelarationChanged(string strDel)
    {
        string strTemp = string.Format(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_9"), strDel.Length);

        CreateGuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<CreateGuildPanel>(UIPath.CreateGuildPanel);
        panel.SetDeclTag(strTemp);
    }

    void ExitCreateGuildPanel()
    {
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.CreateGuildPanel);
    }

    void Req_GetItemList()
    {
    }

    void Resp_GetItemList(object resp_)
    {
    }
    /// <summary>
    /// Opens the bag panel asynchronously. The load callback does nothing, so no state here
    /// changes.
    /// </summary>
    public void PendingShowBagPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.BagPanel, go =>
        {
        }
        );


    }
}
