using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using sdolib;
using RALSAVO;

/// <summary>
/// The player's own guild: its info and his membership (post), the guilds he applied to, the
/// guild panel's current tab, sign-in, building upgrades and the guild's power checks.
/// </summary>
public class GuildProxy : Singleton<GuildProxy>
{
    public GuildInfo myGuildInfo;
    public GuildMemberInfo m_MemberInfo;
    public GuildTab m_CurTab;
    public List<GuildInfo> m_guildInfoList;
    public List<uint> m_applyTime;
    public int ifTodaySigned;
    // Raised when the player's guild changes (joined, left or disbanded).
    public event Action m_ResetGuild;

    private List<PostInfo> m_PostInfoList = new List<PostInfo>();
    // The members of the player's guild and the roles that applied to it, as the panel's lists show them.
    private List<GuildMemberInfo> m_Members = new List<GuildMemberInfo>();
    private List<RoleGeneralInfo> m_Applies = new List<RoleGeneralInfo>();
    private List<uint> m_ApplyTimes = new List<uint>();
    // The guild's event log, newest first.
    private List<GuildEvent> m_Events = new List<GuildEvent>();
    // The member whose menu is open.
    private GuildMemberInfo m_SelectedMember;

    public GuildProxy()
    {
        GuildPanel.Action_Tab += ShowTab;
        GuildMemberPage.Action_MemberTab += tab =>
        {
            if (tab == MemberPage.apply)
            {
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetGuildApplyList());
            }
            else if (tab == MemberPage.events)
            {
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetGuildEvents());
            }
        };
        GuildEventList.Action_ShowEventItem += ShowEventItem;
        // The whole log is loaded at once: reaching its top or bottom loads nothing more.
        GuildEventList.Action_EventTop += top => { };
        GuildEventList.Action_EventBottom += bottom => { };
        GuildMemberList.Action_ShowMemberItem += ShowMemberItem;
        GuildMemberList.Action_Leave += () => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_ExitGuild());
        GuildMemberList.Action_Disband += () => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_DisbandGuild());
        GuildApplyList.Action_ShowApplyItem += ShowApplyItem;
        GuildApplyList.Action_Refresh += () => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetGuildApplyList());
        GuildApplyList.Action_PassApply += index => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_PassApply(index));
        // The guild info's edit button and the manage page's edit and content edit open the declaration editor.
        GuildPanel.Action_EditDecl += ShowDeclarationPanel;
        GuildManagePage.Action_EditContent += ShowDeclarationPanel;
        GuildManagePage.Action_Edit += ShowDeclarationPanel;
        // The manage page's name edit (the master's) asks for the guild's new name and sends it.
        GuildManagePage.Action_EditName += () => Singleton<MessageBoxManager>.instance.ShowTextInputBox(Singleton<StringTableReader>.instance.GetItem("ModifyGuildName"), myGuildInfo.guildName, Const.maxRoleNameBtyes, name =>
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_SetGuildName(name));
        });
        GuildDeclarationPanel.Action_Exit += () => SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.GuildDeclarationPanel);
        GuildDeclarationPanel.Action_Conform += declaration => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_SetDeclaration(declaration));
        // The editor counts the bytes on its own tag.
        GuildDeclarationPanel.Action_InputDeclarationChanged += count => { };
        // The facility page's level-up and speed-up (its buttons and its level-up bars) open their panels.
        GuildFacilityPage.Action_Up += type => ShowBuildPanel<GuildLevelUp>(UIPath.GuildLevelUp, type, panel => panel.Init(type));
        GuildFacilityPage.Action_Speed += type => ShowBuildPanel<GuildLevelSpeed>(UIPath.GuildLevelSpeed, type, panel => panel.Init(type));
        // A member's row opens the member menu; its choices act on that member.
        GuildMemberList.Action_SelectMember += ShowMemberMenu;
        MemberMenu.Action_Exit += () => SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MemberMenu);
        MemberMenu.Action_Interactive += (type, position) => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_MemberInteractive(type));
        // The server tells the guild's members when its info changes (a building's level-up), and a player
        // when he is taken into a guild or expelled.
        if (NetworkManager.instance != null)
        {
            NetworkManager.instance.Register(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDINFOUPDATED), Noti_GuildInfoUpdated);
            // A player taken into a guild or expelled from his loads his guild again.
            NetworkManager.instance.Register(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_JOINGUILD), noti => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetRoleGuildInfo(0, true)));
            NetworkManager.instance.Register(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_BEKICKEDOUT), noti => SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetRoleGuildInfo(0, true)));
        }
        // The menu bar's guild button fires showGuild; the guild list's my-guild button showMyGuild.
        Singleton<EventManager>.instance.showGuild = PendingShowGuildPanel;
        Singleton<EventManager>.instance.showMyGuild = PendingShowGuildPanel;
    }

    /// <summary>
    /// The member tab shows the player's own guild and loads its members; turning to the join tab (a
    /// member who left, or its tab clicked) loads the guild list.
    /// </summary>
    private void ShowTab(GuildTab tab)
    {
        bool toJoin = tab == GuildTab.Join && m_CurTab != GuildTab.Join;
        m_CurTab = tab;
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (toJoin && panel != null)
        {
            Singleton<JoinGuildProxy>.instance.PendingShowJoinGuildPanel(false);
        }
        if (tab == GuildTab.Facility && myGuildInfo != null && panel != null && panel.facilitypage != null)
        {
            panel.facilitypage.SetGuild(myGuildInfo.money, myGuildInfo.wealth);
            panel.facilitypage.Init();
        }
        // The Activity tab shows its page, loaded at its first showing in place of the panel's blank one.
        if (tab == GuildTab.Activity && panel != null && panel.guildActivityPage != null)
        {
            panel.guildActivityPage.gameObject.SetActive(true);
        }
        if (tab == GuildTab.Manage && myGuildInfo != null && panel != null && panel.managepage != null)
        {
            panel.managepage.UpdateInfo();
        }
        if (tab != GuildTab.Member || myGuildInfo == null || panel == null)
        {
            return;
        }
        panel.SetGuildInfo(true, myGuildInfo);
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetMemberList());
    }

    private IEnumerator Req_GetMemberList()
    {
        var net = new WaitForResp<RLSGetGuildMemberInfoListReq, RLSGetGuildMemberInfoListResp>(new RLSGetGuildMemberInfoListReq() { guildID = myGuildInfo.guildID });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (net.error == null && panel != null)
        {
            m_Members = net.resp.memberInfoList;
            panel.memberList.ResetMembers(m_Members.Count);
        }
    }

    private void ShowMemberItem(int index, int lastIndex)
    {
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (panel == null || index < 0 || index >= m_Members.Count)
        {
            return;
        }
        GuildMemberInfo member = m_Members[index];
        PostInfo post = m_PostInfoList.Find(p => p.postIndex == member.postIndex);
        string joined = DateTimeUtils.TimeFormat((int)member.joinTime, Singleton<StringTableReader>.instance.GetItem("yyyy-MM-dd"));
        RolePublicInfo role = member.genInfo != null ? member.genInfo.stRolePublicInfo : new RolePublicInfo() { nRoleID = member.roleID };
        panel.memberList.SetMemberItem(index, role, role.nLevel.ToString(), post == null ? string.Empty : post.postName,
            member.weekWealth.ToString(), member.currWealth.ToString(), member.totalActive.ToString(), joined, string.Empty, Color.white);
    }

    private void Noti_GuildInfoUpdated(object noti_)
    {
        RLSGuildInfoUpdatedNoti noti = noti_ as RLSGuildInfoUpdatedNoti;
        if (myGuildInfo == null || noti.newInfo == null || noti.newInfo.guildID != myGuildInfo.guildID)
        {
            return;
        }
        myGuildInfo = noti.newInfo;
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (panel != null && m_CurTab == GuildTab.Facility)
        {
            ShowTab(GuildTab.Facility);
        }
    }

    /// <summary>
    /// The member menu of another member: his card; for a member with the post power a plain member's
    /// promotion to a post and a post holder's demotion; for one with the fire power, expelling.
    /// </summary>
    private void ShowMemberMenu(int index, Vector3 screenPos)
    {
        if (index < 0 || index >= m_Members.Count)
        {
            return;
        }
        GuildMemberInfo member = m_SelectedMember = m_Members[index];
        var interactives = new Dictionary<MemberInteractiveType, string>();
        interactives.Add(MemberInteractiveType.ViewInfo, Singleton<StringTableReader>.instance.GetItem("guildproxy_5"));
        bool post = member.postIndex != GuildPostType.enmGuildPostType_Master;
        if (post && IsHavePower(GuildPowerType.enmGuildPowerType_SetPost))
        {
            MemberInteractiveType change = member.postIndex == GuildPostType.enmGuildPostType_None ? MemberInteractiveType.Promotion : MemberInteractiveType.Demotion;
            interactives.Add(change, Singleton<StringTableReader>.instance.GetItem("MemberInteractive_" + change));
        }
        if (post && IsHavePower(GuildPowerType.enmGuildPowerType_Fire))
        {
            interactives.Add(MemberInteractiveType.Expel, Singleton<StringTableReader>.instance.GetItem("MemberInteractive_Expel"));
        }
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<MemberMenu>(UIPath.MemberMenu, menu => menu.AdjustTargetPosition(interactives, screenPos, Vector3.zero, member));
    }

    /// <summary>
    /// Shows the chosen member's card, gives him the first post or takes his post (RLSSetPostMemberReq),
    /// or expels him (RLSExitGuildReq by force); then the members (or the whole guild) are loaded again.
    /// </summary>
    private IEnumerator Req_MemberInteractive(MemberInteractiveType type)
    {
        GuildMemberInfo member = m_SelectedMember;
        if (member == null || myGuildInfo == null)
        {
            yield break;
        }
        if (type == MemberInteractiveType.ViewInfo)
        {
            SingletonMonoBehaviour<RoleManager>.instance.ShowPlayerInfo(member.roleID);
            yield break;
        }
        if (type == MemberInteractiveType.Promotion || type == MemberInteractiveType.Demotion)
        {
            GuildPostType post = type == MemberInteractiveType.Promotion ? GuildPostType.enmGuildPostType_Two : GuildPostType.enmGuildPostType_None;
            var req = new RLSSetPostMemberReq() { roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId, guildID = myGuildInfo.guildID, postIndex = (uint)post };
            req.roleList.Add(member.roleID);
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(new WaitForResp<RLSSetPostMemberReq, RLSSetPostMemberResp>(req));
        }
        else if (type == MemberInteractiveType.Expel)
        {
            var exit = new RLSExitGuildReq() { roleID = member.roleID, exitType = ExitType.enmExitType_ByForce };
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(new WaitForResp<RLSExitGuildReq, RLSExitGuildResp>(exit));
            // The guild is shown again with one member less.
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetRoleGuildInfo(0, true));
            yield break;
        }
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetMemberList());
    }

    /// <summary>
    /// Opens a building's level-up or speed-up panel, for a member with the building power.
    /// </summary>
    private void ShowBuildPanel<T>(string path, GuildBuildType type, Action<T> init) where T : BaseDialogPanel
    {
        if (myGuildInfo == null || !IsHavePower(GuildPowerType.GPT_UP_BUILDING, true))
        {
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<T>(path, init);
    }

    /// <summary>
    /// Opens the declaration editor with the guild's declaration, for a member with the change power.
    /// </summary>
    private void ShowDeclarationPanel()
    {
        if (myGuildInfo == null || !IsHavePower(GuildPowerType.enmGuildPowerType_SetInfo, true))
        {
            return;
        }
        string declaration = myGuildInfo.declaration;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<GuildDeclarationPanel>(UIPath.GuildDeclarationPanel, panel => panel.SetDeclText(declaration));
    }

    /// <summary>
    /// Sends the new declaration; once it is set the editor closes and the guild is shown again.
    /// </summary>
    private IEnumerator Req_SetDeclaration(string declaration)
    {
        var net = new WaitForResp<RLSSetDeclarationReq, RLSSetDeclarationResp>(new RLSSetDeclarationReq() { declaration = declaration });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.GuildDeclarationPanel);
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetRoleGuildInfo(0, true));
        }
    }

    /// <summary>
    /// Sends the guild's new name; once it is set the panel's guild info and the manage page show it. The server
    /// refuses an empty name, told with the create panel's words.
    /// </summary>
    private IEnumerator Req_SetGuildName(string name)
    {
        var net = new WaitForResp<RLSSetGuildNameReq, RLSSetGuildNameResp>(new RLSSetGuildNameReq() { szGuildName = name });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error != null || myGuildInfo == null)
        {
            yield break;
        }
        if (net.resp.nErrorCode != 0)
        {
            Singleton<MessageBoxManager>.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("JoinGuildProxy_5"));
            yield break;
        }
        myGuildInfo.guildName = m_MemberInfo.szGuildName = net.resp.szGuildName;
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (panel != null)
        {
            panel.SetGuildInfo(true, myGuildInfo);
            panel.managepage.UpdateInfo();
        }
    }

    /// <summary>
    /// The master's disband button: asks to disband the guild (nOperate 1), or, while it waits to be
    /// disbanded (guildState 1), to keep it (nOperate 0); the guild is then shown again.
    /// </summary>
    private IEnumerator Req_DisbandGuild()
    {
        if (myGuildInfo == null)
        {
            yield break;
        }
        var net = new WaitForResp<RLSDisbandGuildReq, RLSDisbandGuildResp>(new RLSDisbandGuildReq() { nOperate = myGuildInfo.guildState == 1 ? 0 : 1 });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetRoleGuildInfo(0, true));
        }
    }

    private IEnumerator Req_ExitGuild()
    {
        var net = new WaitForResp<RLSExitGuildReq, RLSExitGuildResp>(new RLSExitGuildReq() { roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetRoleGuildInfo(0, true));
        }
    }

    /// <summary>
    /// The roles that applied to the player's guild, for its apply page.
    /// </summary>
    private IEnumerator Req_GetGuildApplyList()
    {
        if (myGuildInfo == null)
        {
            yield break;
        }
        var net = new WaitForResp<RLSGetApplyListReq, RLSGetApplyListResp>(new RLSGetApplyListReq() { guildID = myGuildInfo.guildID, roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (net.error == null && panel != null)
        {
            m_Applies = net.resp.roleGenInfo;
            m_ApplyTimes = net.resp.applyTime;
            panel.applyList.SetApplysSize(m_Applies.Count);
        }
    }

    private void ShowApplyItem(int index, int lastIndex)
    {
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (panel == null || index < 0 || index >= m_Applies.Count)
        {
            return;
        }
        RolePublicInfo role = m_Applies[index].stRolePublicInfo;
        string applied = index < m_ApplyTimes.Count ? DateTimeUtils.TimeFormat((int)m_ApplyTimes[index], Singleton<StringTableReader>.instance.GetItem("yyyy-MM-dd")) : string.Empty;
        panel.applyList.SetApplyItem(index, role, role.nLevel.ToString(), applied, role.szRoleName, string.Empty);
    }

    /// <summary>
    /// The event log of the player's guild, for the member page's events tab.
    /// </summary>
    private IEnumerator Req_GetGuildEvents()
    {
        var net = new WaitForResp<RLSGetGuildEventReq, RLSGetGuildEventResp>(new RLSGetGuildEventReq() { fromID = 0, toID = uint.MaxValue });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (net.error == null && panel != null)
        {
            m_Events = net.resp.guildEvent;
            panel.eventList.SetEventsSize(m_Events.Count, true);
        }
    }

    /// <summary>
    /// An event's row: its time, and the text of its type (guild_event sheet) with the event's
    /// names ('|' between them) in its places.
    /// </summary>
    private void ShowEventItem(int index, int lastIndex)
    {
        GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
        if (panel == null || index < 0 || index >= m_Events.Count)
        {
            return;
        }
        GuildEvent guildEvent = m_Events[index];
        GuildEventReader.TInfo info = Singleton<GuildEventReader>.instance.GetItem(new GuildEventReader.TKey((uint)guildEvent.eventType));
        string content = info == null ? guildEvent.events : string.Format(info.desc, guildEvent.events.Split('|'));
        panel.eventList.SetEventItem(index, DateTimeUtils.TimeFormat((int)guildEvent.time, Singleton<StringTableReader>.instance.GetItem("yyyy-MM-dd")), content);
    }

    /// <summary>
    /// Takes an applicant into the player's guild (-1: every applicant), then shows the guild again
    /// (its member count and members) and reloads the applications.
    /// </summary>
    private IEnumerator Req_PassApply(int index)
    {
        List<RoleGeneralInfo> passed = index < 0 ? new List<RoleGeneralInfo>(m_Applies) : m_Applies.GetRange(index, 1);
        foreach (RoleGeneralInfo apply in passed)
        {
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_InvJoinGuild(apply.stRolePublicInfo.nRoleID, JoinType.Directly, 0));
        }
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetRoleGuildInfo(0, true));
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetGuildApplyList());
    }

    public void Clear()
    {
        myGuildInfo = null;
        m_MemberInfo = null;
        m_guildInfoList = null;
        m_applyTime = null;
        ifTodaySigned = 0;
        m_PostInfoList.Clear();
    }

    public List<GuildBuildInfo> GetGuildUpInfo()
    {
        return myGuildInfo == null ? null : myGuildInfo.arrBuildInfo;
    }

    /// <summary>
    /// The master holds every power; another post holds the powers set in its postPower.
    /// </summary>
    public bool IsHavePower(GuildPowerType type, bool showMessage = false)
    {
        bool has = false;
        if (m_MemberInfo != null)
        {
            if (m_MemberInfo.postIndex == GuildPostType.enmGuildPostType_Master)
            {
                has = true;
            }
            else
            {
                PostInfo post = m_PostInfoList.Find(p => p.postIndex == m_MemberInfo.postIndex);
                has = post != null && (post.postPower & (uint)type) != 0;
            }
        }
        if (!has && showMessage)
        {
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("guild_no_power");
        }
        return has;
    }

    public bool GetInvGuildPower()
    {
        return m_MemberInfo != null;
    }

    public void PendingShowGuildPanel()
    {
        if (myGuildInfo == null)
        {
            Singleton<JoinGuildProxy>.instance.PendingShowJoinGuildPanel();
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.GuildPanel, go =>
        {
            SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel).InitTab();
        });
    }

    /// <summary>
    /// Donation and worship are done on the activity page of the guild panel.
    /// </summary>
    public void PendingShowDonatePanel(int count = -1, int subType = 0, int taskType = 0, string desc = "")
    {
        ShowActivityPage();
    }

    public void ShowGuildWorshipPanel()
    {
        ShowActivityPage();
    }

    private void ShowActivityPage()
    {
        if (myGuildInfo == null)
        {
            PendingShowGuildPanel();
            return;
        }
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.GuildPanel, go =>
        {
            SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel).SetRightToggle(GuildTab.Activity);
        });
    }

    /// <summary>
    /// Loads the guild of a role (the player's own when roleId is 0). For the player it keeps the
    /// guild, the membership and the posts, and with refresh set redraws an open guild panel.
    /// </summary>
    public IEnumerator Req_GetRoleGuildInfo(long roleId = 0, bool refresh = false)
    {
        long myId = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        if (roleId == 0)
        {
            roleId = myId;
        }
        var net = new WaitForResp<RLSGetRoleGuildInfoReq, RLSGetRoleGuildInfoResp>(new RLSGetRoleGuildInfoReq() { roleid = roleId });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error != null || roleId != myId)
        {
            yield break;
        }
        uint oldGuild = myGuildInfo == null ? 0 : myGuildInfo.guildID;
        myGuildInfo = net.resp.guildInfo != null && net.resp.guildInfo.guildID != 0 ? net.resp.guildInfo : null;
        m_MemberInfo = myGuildInfo == null ? null : net.resp.memberInfo;
        uint newGuild = myGuildInfo == null ? 0 : myGuildInfo.guildID;
        if (oldGuild != newGuild && m_ResetGuild != null)
        {
            m_ResetGuild();
        }
        if (myGuildInfo != null)
        {
            var postNet = new WaitForResp<RLSGetPostListReq, RLSGetPostListResp>(new RLSGetPostListReq() { roleID = myId, guildID = newGuild });
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(postNet);
            if (postNet.error == null)
            {
                m_PostInfoList.Clear();
                m_PostInfoList.AddRange(postNet.resp.postInfoList);
            }
        }
        if (refresh)
        {
            GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
            if (panel != null)
            {
                panel.InitTab();
            }
        }
    }

    public IEnumerator GetRoleGuildInfo(long roleId, RefData<GuildInfo> guildInfo)
    {
        var net = new WaitForResp<RLSGetRoleGuildInfoReq, RLSGetRoleGuildInfoResp>(new RLSGetRoleGuildInfoReq() { roleid = roleId });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.guildInfo != null && net.resp.guildInfo.guildID != 0)
        {
            guildInfo.data = net.resp.guildInfo;
        }
    }

    /// <summary>
    /// Loads the guilds the player has applied to and when, for the join page.
    /// </summary>
    public IEnumerator Req_GetApplyList()
    {
        var net = new WaitForResp<RLSGetApplyListReq, RLSGetApplyListResp>(new RLSGetApplyListReq() { roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            m_guildInfoList = net.resp.guildInfos;
            m_applyTime = net.resp.applyTime;
            GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
            if (panel != null)
            {
                panel.SetGuildInfo();
            }
        }
    }

    /// <summary>
    /// Withdraws an application (APPLY_CANCEL) and reloads the apply list.
    /// </summary>
    public IEnumerator Req_RemoveGuild(long roleId, JoinType joinType, uint guildId)
    {
        var net = new WaitForResp<RLSJoinGuildReq, RLSJoinGuildResp>(new RLSJoinGuildReq() { roleID = roleId, joinType = joinType, guildID = guildId });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetApplyList());
        }
    }

    /// <summary>
    /// Invites a role into a guild, the player's own when guildId is 0.
    /// </summary>
    public IEnumerator Req_InvJoinGuild(long roleId, JoinType joinType, uint guildId)
    {
        if (guildId == 0 && myGuildInfo != null)
        {
            guildId = myGuildInfo.guildID;
        }
        var net = new WaitForResp<RLSJoinGuildReq, RLSJoinGuildResp>(new RLSJoinGuildReq() { roleID = roleId, joinType = joinType, guildID = guildId });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
    }

    public IEnumerator Req_GuildLevelUp(GuildBuildType type)
    {
        var net = new WaitForResp<RLSUpdateGuildBuildReq, RLSUpdateGuildBuildResp>(new RLSUpdateGuildBuildReq() { nBuildType = type });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetRoleGuildInfo(0, true));
        }
    }

    public IEnumerator Req_GuildQuickened(GuildBuildType type, int money)
    {
        var net = new WaitForResp<RLSSpeedUpGuildBuildReq, RLSSpeedUpGuildBuildResp>(new RLSSpeedUpGuildBuildReq() { nBuildType = type, nMoney = money });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetRoleGuildInfo(0, true));
        }
    }

    /// <summary>
    /// A guild activity (sign-in, worship, task); keeps today's sign-in state for the panel.
    /// </summary>
    public IEnumerator GuildActiveReq(GuildActiveOpt opt, int worshipCardID, int taskType, int taskID)
    {
        var net = new WaitForResp<RLSGuildActiveReq, RLSGuildActiveResp>(new RLSGuildActiveReq() { opt = opt, worshipCardID = worshipCardID, taskType = taskType, taskID = taskID });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            ifTodaySigned = net.resp.ifTodaySigned;
            GuildPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildPanel>(UIPath.GuildPanel);
            if (panel != null)
            {
                panel.SetSign();
            }
        }
    }
}
