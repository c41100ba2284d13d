/*
 * Drives the guild window: a row of tab buttons switches the right-hand pages (Join, Member,
 * Activity, Facility, Manage), and a header shows one guild's details. Each page is loaded from a
 * prefab under m_Rootx the first time its property is read, then recorded in m_PageRight so that
 * SetRightToggle can show one page and hide the rest. Which tabs are visible, and which tab opens
 * first, depend on whether GuildProxy holds the player's own guild. A wrap-content list shows the
 * guilds the player has applied to, recycling row objects that are cached in two dictionaries.
 * Rank labels in the header and in the rows are filled in later by a coroutine that sends a
 * guild-rank request to the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using RALSAVO;
using sdolib;
using LitJson;
using UnityEngine;

public class GuildPanel : BasePanel
{
    #region Property
    public UITexture m_Icon;
    public UILabel m_NameX;
    public UILabel m_Level;
    public UILabel m_Id;
    public UILabel m_Monster;
    public UISprite m_Vip;
    public UILabel m_Rank;
    public UILabel m_Member;
    public UILabel m_CreatTime;
    public UILabel m_Decl;
    public GameObject m_EditDecl;
    public GameObject m_Store;
    public GameObject m_Sign;
    public GameObject m_bindQQGroup;
    public GameObject m_GuildBrief;
    public GameObject m_ApplyGuildItemPrefab;
    public UIWrapContentEx m_GuildinfoList;
    public GameObject m_Rootx;
    public GameObject m_GuildInfo;
    /// <summary>
    /// Cached page and list components, each null until its lazy property first loads or fetches
    /// it.
    /// </summary>
    private GuildMemberList m_memberList = null;
    private GuildApplyList m_applyList = null;
    private GuildEventList m_eventList = null;
    private GuildMemberPage m_memberPage = null;
    private GuildActivityPage m_guildActivityPage = null;
    private JoinGuildPanel m_joinGuildPanel = null;
    private GuildPostList m_postList = null;
    private GuildManagePage m_managepage = null;
    private GuildFacilityPage m_facilitypage = null;
    private SimpleToggle m_TabToggle;
    private SimpleToggle m_MemberToggle;
    private List<RALSAVO.GuildInfo> m_guildInfoList;
    private List<uint> m_applyTime;
    
    /// <summary>
    /// Child names of the tab buttons and the stems of the "&lt;name&gt;_page" objects;
    /// InitRightTab casts each index to GuildTab, so this order is taken as the enum's order.
    /// </summary>
    private string[] guildTab = new string[]{"Join", "Member", "Activity","Facility", "Manage"};
    private Dictionary<GuildTab, GameObject> m_PageRight = new Dictionary<GuildTab, GameObject>();
    private Dictionary<MemberPage, GameObject> m_PageMember = new Dictionary<MemberPage, GameObject>();
    /// <summary>
    /// Maps each recycled row object of the applied-guild list to its cached widgets, and the data
    /// index it shows to that row object.
    /// </summary>
    private Dictionary<GameObject, GuildInfoList> m_GuildInfoLists = new Dictionary<GameObject, GuildInfoList>();
    private Dictionary<int, GameObject> m_GuildInfoLIndexs = new Dictionary<int, GameObject>();
    #endregion

    public static event System.Action Action_Destroy;
    public static event System.Action Action_Exit;
    public static event System.Action<GuildTab> Action_Tab;
    public static event System.Action Action_EditDecl;
    public static event System.Action Action_GuildBrief;
    public static event System.Action Action_TraineeDetail;

    #region Widget
    /// <summary>
    /// Taken from the member page, which is loaded first if needed; InitWidgets runs once, on the
    /// first read only.
    /// </summary>
    public GuildMemberList memberList
    {
        get
        {
            if (m_memberList == null)
            {
                m_memberList = memberPage.memberList;
                m_memberList.InitWidgets();
            }
            return m_memberList;
        }
    }

    public GuildApplyList applyList
    {
        get
        {
            if (m_applyList == null)
            {
                m_applyList = memberPage.applyList;
                m_applyList.InitWidgets();
            }
            return m_applyList;
        }
    }

    public GuildEventList eventList
    {
        get
        {
            if (m_eventList == null)
            {
                m_eventList = memberPage.eventList;
                m_eventList.InitWidgets();
            }
            return m_eventList;
        }
    }

    /// <summary>
    /// Loads the Member page prefab under m_Rootx on first read and registers it as the Member
    /// tab's page, replacing whatever the tab loop found; returns null and caches nothing if the
    /// prefab can't be loaded.
    /// </summary>
    public GuildMemberPage memberPage
    {
        get
        {
            if (m_memberPage == null)
            {
                var memberPageObj = Singleton<ResourceManager>.instance.LoadForFile("assets/customassets/UI/guild/Member_page");
                if (memberPageObj == null) { return null; }

                GameObject memberPageInstance = NGUITools.AddChild(m_Rootx, memberPageObj);
                m_memberPage = memberPageInstance.GetComponent<GuildMemberPage>();
                m_memberPage.InitWidgets();
                m_PageRight[GuildTab.Member] = m_memberPage.gameObject;
            }
            return m_memberPage;
        }
    }


    public GuildActivityPage guildActivityPage
    {
        get
        {
            if (m_guildActivityPage == null)
            {
                var memberPageObj = Singleton<ResourceManager>.instance.LoadForFile("assets/customassets/UI/guild/Activity_page");
                if (memberPageObj == null) { return null; }

                GameObject memberPageInstance = NGUITools.AddChild(m_Rootx, memberPageObj);
                m_guildActivityPage = memberPageInstance.GetComponent<GuildActivityPage>();
                // The loaded page takes the place of the blank one that the tab loop found.
                if (m_PageRight[GuildTab.Activity] != null) { m_PageRight[GuildTab.Activity].SetActive(false); }
                m_PageRight[GuildTab.Activity] = m_guildActivityPage.gameObject;
            }
            return m_guildActivityPage;
        }
    }


    /// <summary>
    /// Tells whether the join page is already loaded, without triggering the load that reading
    /// joinGuildPanel would cause.
    /// </summary>
    public bool initedJoinGuildPanel
    {
        get { return m_joinGuildPanel != null; }
    }
    public JoinGuildPanel joinGuildPanel
    {
        get
        {
            if (m_joinGuildPanel == null)
            {
                var joinPageObj = Singleton<ResourceManager>.instance.LoadForFile("assets/customassets/UI/guild/Join_page");
                if (joinPageObj == null) { return null; }

                GameObject joinPageInstance = NGUITools.AddChild(m_Rootx, joinPageObj);
                m_joinGuildPanel = joinPageInstance.GetComponent<JoinGuildPanel>();
                m_joinGuildPanel.InitWidgets();
                m_PageRight[GuildTab.Join] = m_joinGuildPanel.gameObject;
            }
            return m_joinGuildPanel;
        }
    }

    /// <summary>
    /// Reading this can load the manage page, since the post list lives inside it.
    /// </summary>
    public GuildPostList postList
    {
        get
        {
            if (m_postList == null)
            {
                m_postList = managepage.postList;
                m_postList.InitWidgets();         
            }
            return m_postList;
        }
    }

 

    public GuildManagePage managepage
    {
        get
        {
            if (m_managepage == null)
            {
                var postPageObj = Singleton<ResourceManager>.instance.LoadForFile("assets/customassets/UI/guild/Manage_page");
                if (postPageObj == null) { return null; }

                GameObject postPageInstance = NGUITools.AddChild(m_Rootx, postPageObj);
                m_managepage = postPageInstance.GetComponent<GuildManagePage>();
                m_managepage.InitWidgets();
                // The loaded page takes the place of the blank one that the tab loop found.
                if (m_PageRight[GuildTab.Manage] != null) { m_PageRight[GuildTab.Manage].SetActive(false); }
                m_PageRight[GuildTab.Manage] = m_managepage.gameObject;
            }
            return m_managepage;
        }
    }
   

    public GuildFacilityPage facilitypage
    {
        get
        {
            if (m_facilitypage == null)
            {
                var memberPageObj = Singleton<ResourceManager>.instance.LoadForFile("assets/customassets/UI/guild/Facility_page");
                if (memberPageObj == null) { return null; }

                GameObject memberPageInstance = NGUITools.AddChild(m_Rootx, memberPageObj);
                m_facilitypage = memberPageInstance.GetComponent<GuildFacilityPage>();
                m_facilitypage.InitWidgets();
                m_PageRight[GuildTab.Facility] = m_facilitypage.gameObject;
            }
            return m_facilitypage;
        }
    }

    /// <summary>
    /// Opens on Member when the player has a guild and on Join otherwise; the Join button itself is
    /// never hidden or shown here.
    /// </summary>
    public void InitTab()
    {
        if (Singleton<GuildProxy>.instance.myGuildInfo != null)
        {
            SetRightToggle(GuildTab.Member);
        }
        else
        {
            SetRightToggle(GuildTab.Join);
        }

        if (Singleton<GuildProxy>.instance.myGuildInfo == null)
        {
            for (int i = 0; i < guildTab.Length; i++)
            {
                var transformGuildTab = m_TabToggle.gameObject.transform.Find(guildTab[i]);
                // Stops at the first tab name with no button, so no later tab in guildTab is shown
                // or hidden.
                if (transformGuildTab==null)
                {
                    break;
                }
                if (guildTab[i] != "Join")
                {
                    Utility.Hide(transformGuildTab.gameObject);
                }
            }
        }
        else
        {
            for (int i = 0; i < guildTab.Length; i++)
            {
                var transformGuildTab = m_TabToggle.gameObject.transform.Find(guildTab[i]);
                if (transformGuildTab == null)
                {
                    break;
                }
                if (guildTab[i] != "Join")
                {
                    Utility.Show(transformGuildTab.gameObject, true);
                }
            }
        }

    }


       /// <summary>
       /// Guarded by m_Inited, so calls after the first do nothing.
       /// </summary>
       public void InitWidgets()
    {
        if(m_Inited) { return; }

        m_Inited = true;
    }
    #endregion

    #region Right
    
   

    /// <summary>
    /// Forwards to the post list, which loads the manage page first if it isn't loaded yet.
    /// </summary>
    public void SetClickedPostItem(int index)
    {
        postList.SetClickedPostItem(index);
    }



    public void SetTTL(string ttl)
    {

    }

    /// <summary>
    /// Called from Awake once m_TabToggle is found; fills m_PageRight with every tab that has a
    /// button, storing null when no "root/&lt;name&gt;_page" object exists, so that the later lazy
    /// getters can take its place.
    /// </summary>
    void InitRightTab()
    {
        m_TabToggle.Init(ToggleRightDelegate);
        m_TabToggle.m_bSelectable = false;
        // Disabled buttons route through the same delegate, so clicking one still switches tabs.
        m_TabToggle.onToggleDisableEvent += go=> ToggleRightDelegate(go);

        for (int i = 0; i < guildTab.Length; i++)
        {
            var transform = m_TabToggle.gameObject.transform.Find(guildTab[i]);
            if (transform == null)
                continue;
            // The tab index is stored on the button so ToggleRightDelegate can turn a click back
            // into a GuildTab.
            UserData.Get(transform.gameObject).obj = i;
            var page = this.transform.Find("root/" + guildTab[i] + "_page");
            m_PageRight[(GuildTab)i] = null == page ? null : page.gameObject;
        }

        InitTab();
    }

    /// <summary>
    /// Logs a warning on every click, then switches to the tab index that InitRightTab stored on
    /// the button.
    /// </summary>
    void ToggleRightDelegate(GameObject go)
    {
        DebugerLog.LogWarning("UserData.Get(go).obj" + UserData.Get(go).obj.ToString());
        SetRightToggle((GuildTab)UserData.Get(go).obj);
    }

    /// <summary>
    /// Does nothing before Awake has found the tab toggle.
    /// </summary>
    public void SetRightToggle(GuildTab tab)
    {
        if (null == m_TabToggle) { return; }
        m_TabToggle.ToggleButton((int)tab);
        // The guild header shows only for Member, Join and Manage; Activity and Facility hide it.
        m_GuildInfo.gameObject.SetActive(tab == GuildTab.Member || tab == GuildTab.Join || tab == GuildTab.Manage);

        // Instantiates the Activity prefab as a plain object without reading its component, so
        // m_guildActivityPage stays null; a later read of guildActivityPage loads its own copy and
        // hides this one.
        if (m_PageRight[GuildTab.Activity] == null && tab == GuildTab.Activity)
        {
            var memberPageObj = Singleton<ResourceManager>.instance.LoadForFile("assets/customassets/UI/guild/Activity_page");
            if (memberPageObj != null)
            {
                GameObject memberPageInstance = NGUITools.AddChild(m_Rootx, memberPageObj);
                m_PageRight[GuildTab.Activity] = memberPageInstance.gameObject;
            }
        }
        // Only pages that are not null are toggled, but the label style is applied for every key,
        // so each key's ToString must match a button name, or Find returns null and the style copy
        // throws.
        foreach (var page in m_PageRight)
        {
            if (null != page.Value)
            {
                page.Value.SetActive(page.Key == tab);
            }

            if (page.Key == tab)
            {
                var showButton = m_TabToggle.gameObject.transform.Find(page.Key.ToString());

                // styles[0] marks the selected tab's label and styles[1] the others.
                UILabelStyles.CopyStyleToLabel(
                    showButton.transform.Find("Label").GetComponent<UILabel>(),
                    showButton.transform.Find("Label").transform.GetComponent<UILabelStyles>().styles[0]);
            }
            else
            {
                var showButton = m_TabToggle.gameObject.transform.Find(page.Key.ToString());

                UILabelStyles.CopyStyleToLabel(
                    showButton.transform.Find("Label").GetComponent<UILabel>(),
                    showButton.transform.Find("Label").transform.GetComponent<UILabelStyles>().styles[1]);
            }
        }

        // Listeners hear the tab change only after the pages and labels are updated.
        if (Action_Tab != null)
        {
            Action_Tab(tab);
        }
    }
    #endregion

 
    #region Member
    /// <summary>
    /// Maps "list", "apply" and "event" to MemberPage indices 0 to 2; the loop stops at the first
    /// missing button or page, so later sub-pages are not registered.
    /// </summary>
    void InitMember()
    {
        m_MemberToggle = transform.Find("root/member_page/page_tab2").GetComponent<SimpleToggle>();
        m_MemberToggle.Init(ToggleMemberDelegate);
        string[] array = new string[] { "list", "apply", "event" };
        for (int i = 0; i < array.Length; i++)
        {
            var transform = m_MemberToggle.gameObject.transform.Find(array[i]);
            if (null == transform) { break; }
            UserData.Get(transform.gameObject).obj = i;
            var page = this.transform.Find("root/member_page/" + array[i] + "_page");
            if (null == page) { break; }
            m_PageMember[(MemberPage)i] = page.gameObject;
        }

        SetMemberToggle(MemberPage.list);
    }

    void ToggleMemberDelegate(GameObject go)
    {
        DebugerLog.LogWarning("UserData.Get(go).obj" + UserData.Get(go).obj.ToString());
        SetMemberToggle((MemberPage)UserData.Get(go).obj);
    }

    /// <summary>
    /// Shows only the registered sub-page whose key matches tab and hides the rest.
    /// </summary>
    public void SetMemberToggle(MemberPage tab)
    {
        m_MemberToggle.ToggleButton((int)tab);
        foreach (var page in m_PageMember)
        {
            page.Value.SetActive(page.Key == tab);
        }
    }

    /// <summary>
    /// Reading managepage loads the manage page if it isn't loaded yet.
    /// </summary>
    public void SetGuildMedal(int guildMedal)
    {
        managepage.SetGuildIcon(guildMedal);
    }
    #endregion


    /// <summary>
    /// Subscribes to the SDK's group bind and join results, which OnDestroy removes, and finds the
    /// tab toggle before InitRightTab needs it.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        SingletonMonoBehaviour<SDKManager>.instance.platformBindQQGroup += BindQQGroup;
        SingletonMonoBehaviour<SDKManager>.instance.platformJoinQQGroup += JoinQQGroup;
        m_TabToggle = transform.Find("root/page_tab").GetComponent<SimpleToggle>();

        UIEventListener.Get(m_EditDecl).onClick += go => { Action_EditDecl(); };
        UIEventListener.Get(m_GuildBrief).onClick += go => { Action_GuildBrief(); };
        UIEventListener.Get(m_Store).onClick += go =>
        {
            Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Guild);
        };
        UIEventListener.Get(m_Sign).onClick += go =>
        {
            // Sends the sign request only while ifTodaySigned is not 1, the same value that
            // SetSign uses to gray the button.
            if (Singleton<GuildProxy>.instance.ifTodaySigned != 1)
            {
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildProxy>.instance.GuildActiveReq(RALSAVO.GuildActiveOpt.enmGuildActiveOpt_Sign, 0, 0, 0));//签到
            }
        };
        UIEventListener.Get(m_bindQQGroup).onClick += go =>
        {
            // Passes the player's own guild ID as a string, plus its name, so the player must
            // already be in a guild.
            SingletonMonoBehaviour<SDKManager>.instance.bindQQGroup(Singleton<GuildProxy>.instance.myGuildInfo.guildID.ToString(),
                Singleton<GuildProxy>.instance.myGuildInfo.guildName);
        };

        // Slot 0 is the template item itself; slots 1 to 5 are inactive clones under the same
        // parent, keeping the template's scale.
        for (int i = 0; i < 6; i++)
        {
            GameObject temp = null;
            if (i == 0)
            {
                temp = m_ApplyGuildItemPrefab;
            }
            else
            {
                temp = NGUITools.AddChild(m_ApplyGuildItemPrefab.transform.parent.gameObject, m_ApplyGuildItemPrefab);
                temp.gameObject.transform.localScale = m_ApplyGuildItemPrefab.transform.localScale;
                temp.gameObject.SetActive(false);
            }
        }
        InitWidgets();
        InitRightTab();
        // The list starts empty; SetGuildInfo() later supplies the real item count.
        m_GuildinfoList.SortBasedOnScrollMovement();
        m_GuildinfoList.onInitializeItem = OnGuildInfoList;
        m_GuildinfoList.ResetContent(0);
    }


    /// <summary>
    /// Raises Action_Destroy first, then removes the SDK handlers only when the manager still
    /// exists and has subscribers.
    /// </summary>
    protected override void OnDestroy()
    {
        if (Action_Destroy != null)
        {
            Action_Destroy();
        }

        if (SingletonMonoBehaviour<SDKManager>.instance != null && SingletonMonoBehaviour<SDKManager>.instance.platformBindQQGroup != null)
        {
            SingletonMonoBehaviour<SDKManager>.instance.platformBindQQGroup -= BindQQGroup;
        }

        if (SingletonMonoBehaviour<SDKManager>.instance != null && SingletonMonoBehaviour<SDKManager>.instance.platformJoinQQGroup != null)
        {
            SingletonMonoBehaviour<SDKManager>.instance.platformJoinQQGroup -= JoinQQGroup;
        }
    }

    /// <summary>
    /// Header visibility follows GuildProxy.m_CurTab, not the tab passed to SetRightToggle.
    /// </summary>
    public void SetGuildInfo(bool isMyGuildInfo, RALSAVO.GuildInfo guildInfo)
    {
        m_GuildInfo.gameObject.SetActive(Singleton<GuildProxy>.instance.m_CurTab == GuildTab.Member || Singleton<GuildProxy>.instance.m_CurTab == GuildTab.Join || Singleton<GuildProxy>.instance.m_CurTab == GuildTab.Manage);
        m_GuildBrief.SetActive(isMyGuildInfo);
        // "list" is shown for another guild and "list2" for the player's own guild, along with the
        // brief button.
        m_GuildInfo.transform.Find("list").gameObject.SetActive(!isMyGuildInfo);
        m_GuildInfo.transform.Find("list2").gameObject.SetActive(isMyGuildInfo);


        UISetUITexturePath.Get(m_Icon.gameObject).SetPath("Icon/guild/" + guildInfo.guildMedal, false);
        m_NameX.text = guildInfo.guildName;
        m_Level.text = guildInfo.guildLevel.ToString();
        m_Id.text = guildInfo.guildID.ToString();
        m_Monster.text = guildInfo.masterName;
        NGUIUtil.SetVipSprite(m_Vip, guildInfo.masterID);
        // The rank label is filled in when the server replies; on error it keeps its old text.
        StartCoroutine(Req_GetApplyList((int)guildInfo.guildID, m_Rank));

        // Shows current members over capacity, for example 12 members of 30 as "12/30".
        m_Member.text = guildInfo.memberNum + "/" + guildInfo.memContain;
        // The date pattern is read from the string table under the key "yyyy-MM-dd".
        m_CreatTime.text = DateTimeUtils.TimeFormat((int)guildInfo.createTime, Singleton<StringTableReader>.instance.GetItem("yyyy-MM-dd"));
        m_Decl.text = guildInfo.declaration;

    }

    protected override void OnEnable()
    {
        base.OnEnable();
    }

    /// <summary>
    /// Pulls the applied-guild list and its apply times from GuildProxy; the list is emptied when
    /// there is no data or the player already has a guild, otherwise it gets one row per applied
    /// guild.
    /// </summary>
    public void SetGuildInfo()
    {
        m_guildInfoList = Singleton<GuildProxy>.instance.m_guildInfoList;
        m_applyTime = Singleton<GuildProxy>.instance.m_applyTime;
        if (m_guildInfoList==null|| Singleton<GuildProxy>.instance.myGuildInfo!=null)
        {
            m_GuildinfoList.ResetContent(0);
        }
        else
        {
            m_GuildinfoList.ResetContent(m_guildInfoList.Count);
        }
        SetSign();
    }


    /// <summary>
    /// Widgets of one recycled row; index is the data index that the row currently shows.
    /// </summary>
    private class GuildInfoList
    {
        public UISprite rootBG;
        public UILabel Name;
        public UILabel rank;
        public UILabel time;
        public int index;
        public GameObject remove;
    }

    /// <summary>
    /// Runs once per row object, since OnGuildInfoList only calls it when the row isn't cached yet.
    /// </summary>
    private void InitGuildInfoList(GameObject go)
    {
        GuildInfoList A_GuildInfo = new GuildInfoList();
        A_GuildInfo.rootBG = go.transform.GetComponent<UISprite>();
        A_GuildInfo.Name = go.transform.Find("name").GetComponent<UILabel>();
        A_GuildInfo.rank = go.transform.Find("rank").GetComponent<UILabel>();
        A_GuildInfo.time = go.transform.Find("time").GetComponent<UILabel>();
        A_GuildInfo.remove = go.transform.Find("remove").gameObject;
        // The guild ID is read from the button at click time, so a recycled row cancels the
        // application for the guild it currently shows.
        UIEventListener.Get(A_GuildInfo.remove).onClick = (go1) =>
        {
            StartCoroutine(Singleton<GuildProxy>.instance.Req_RemoveGuild(
                 SingletonMonoBehaviour<RoleManager>.instance.RoleId,
                 RALSAVO.JoinType.APPLY_CANCEL,
                 (uint)UserData.Get(go1).obj));
        };


        m_GuildInfoLists.Add(go, A_GuildInfo);
    }
    /// <summary>
    /// Called by the wrap content whenever a row object is assigned a new data index; a row seen
    /// for the first time reports -1 as its previous index.
    /// </summary>
    private void OnGuildInfoList(GameObject go, int realIndex, int rowIndex)
    {
        if (go == null)
        {
            return;
        }

        int deShowIndex = -1;
        if (!m_GuildInfoLists.ContainsKey(go))
        {
            InitGuildInfoList(go);
        }
        else
        {
            deShowIndex = m_GuildInfoLists[go].index;
        }
        // Both maps are updated before drawing, because ShowListMemberItem finds the row through
        // m_GuildInfoLIndexs.
        m_GuildInfoLIndexs[realIndex] = go;
        m_GuildInfoLists[go].index = realIndex;
        ShowListMemberItem(realIndex, deShowIndex);
    }


    /// <summary>
    /// Returns early without drawing when there is no data, the index is out of range, or no row is
    /// mapped to it.
    /// </summary>
    private void ShowListMemberItem(int iIndex, int iDeShowIndex)
    {
        if (m_guildInfoList == null)
        {
            return;
        }
        if (iIndex < 0 || iIndex >= m_guildInfoList.Count)
        {
            return;
        }

        if (!m_GuildInfoLIndexs.ContainsKey(iIndex))
        {
            return;
        }
        if (!m_GuildInfoLists.ContainsKey(m_GuildInfoLIndexs[iIndex]))
        {
            return;
        }
        // m_applyTime is indexed in parallel with m_guildInfoList; the row scrolled to index 3
        // shows guild 3's name and apply time 3's date.
        GuildInfoList info = m_GuildInfoLists[m_GuildInfoLIndexs[iIndex]];
        info.Name.text = m_guildInfoList[iIndex].guildName;
        // Each draw of a row starts its own rank request, which writes into this row's label when
        // it completes.
        StartCoroutine(Req_GetApplyList((int)m_guildInfoList[iIndex].guildID, info.rank));
        info.time.text = DateTimeUtils.TimeFormat((int)m_applyTime[iIndex], "yyyy-MM-dd");

        // Stores the guild ID for the row's remove button to read when clicked.
        UserData.Get(info.remove).obj = m_guildInfoList[iIndex].guildID;
    }



    /// <summary>
    /// Grays the sign button when ifTodaySigned is 1 and ungrays it for any other value.
    /// </summary>
    public void SetSign()
    {
            if (Singleton<GuildProxy>.instance.ifTodaySigned == 1)
            {
                UIGrayWidget.Get(m_Sign).Gray = true;
            }
            else
            {
                UIGrayWidget.Get(m_Sign).Gray = false;
            }
    }

    /// <summary>
    /// Sends a guild-rank request for guildId, waits for it on the shared coroutine provider, and
    /// writes the returned rank into lbl only if there was no error.
    /// </summary>
    private IEnumerator Req_GetApplyList(int guildId, UILabel lbl)
    {
        var net = new WaitForResp<RLSGetGuildRankReq, RLSGetGuildRankResp>(new RLSGetGuildRankReq()
        {
            guildID = guildId
        });

        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        var err = net.error;

        if (!err.HasValue)
        {
            lbl.text = net.resp.rank.ToString();
        }
    }

   /// <summary>
   /// Shows the SDK's JSON result as text in a message box; JoinQQGroup below does the same.
   /// </summary>
   void BindQQGroup(JsonData jsonData)
    {
        Singleton<MessageBoxManager>.instance.ShowMessageBox(jsonData.ToString());
    }

    void JoinQQGroup(JsonData jsonData)
    {
        Singleton<MessageBoxManager>.instance.ShowMessageBox(jsonData.ToString());
    }


}
