using System;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

/// <summary>
/// The leaderboards (UIPath.RankPanel), view of RankProxy on the same object: the tabs
/// (RankProxy.RankTabIndex: tab_1 single, tab_2 all, tab_3 friends), the menu of rank types
/// (menu_1 .. menu_8, RankProxy.getRankTypeByMenuIndex), the rows of each answer (RankPanelItem,
/// RankPanelGuildItem for the guild rank, RankPanelLoveItem for the couple rank) and my own place
/// (on the guild rank, my guild's).
/// A player row's photo opens that player's card.
/// </summary>
public class RankPanel : BaseDialogPanel, IRankProxy
{
    public GameObject m_Tabs;
    public GameObject m_Menu;
    public UIGrid m_Grid;
    public GameObject m_RoleItem;
    public GameObject m_GuildItem;
    public GameObject m_LoveItem;
    public UILabel m_Title;
    public UILabel m_MyRank;
    public UILabel m_MyValue;
    public GameObject m_CloseBtn;

    RankProxy proxy;
    RankProxy.RankTabIndex tab = RankProxy.RankTabIndex.Single;
    RankType type;
    readonly List<GameObject> rows = new List<GameObject>();
    List<RankInfoUnit> units = new List<RankInfoUnit>();

    void Start()
    {
        proxy = GetComponent<RankProxy>();
        m_RoleItem.SetActive(false);
        m_GuildItem.SetActive(false);
        m_LoveItem.SetActive(false);
        UIEventListener.Get(m_CloseBtn).onClick = go => Close();
        foreach (RankProxy.RankTabIndex index in Enum.GetValues(typeof(RankProxy.RankTabIndex)))
        {
            RankProxy.RankTabIndex chosen = index;
            UIEventListener.Get(m_Tabs.transform.Find("tab_" + (int)index).gameObject).onClick = go => { tab = chosen; Request(); };
        }
        for (int i = 1; i <= 8; i++)
        {
            int menu = i;
            UIEventListener.Get(m_Menu.transform.Find("menu_" + i).gameObject).onClick = go => { type = proxy.getRankTypeByMenuIndex(menu); Request(); };
        }
        RankPanelItem.Action_ClickIcon = ShowPlayer;
        type = proxy.getRankTypeByMenuIndex(3);
        Request();
    }

    /// <summary>Asks for the list of the chosen tab and type, and on the single tab for my own place too.</summary>
    void Request()
    {
        ShowRows(new List<RankInfoUnit>());
        m_Title.text = proxy.getRankNameType(type);
        m_MyRank.text = string.Empty;
        m_MyValue.text = string.Empty;
        proxy.getRankReq(1, type, 0, tab);
        if (tab == RankProxy.RankTabIndex.Single)
        {
            proxy.getRankReq(2, type, 0, tab);
        }
    }

    void ShowPlayer(int index)
    {
        if (index >= 0 && index < units.Count && units[index].roleInfo != null)
        {
            SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(units[index].roleInfo.entityID, SourceChannel.enmSourceChannel_Relation_AddFriend_Rank);
        }
    }

    /// <summary>One row a unit, in the row of the type's kind; my own place is read from them.</summary>
    void ShowRows(List<RankInfoUnit> list)
    {
        foreach (GameObject old in rows)
        {
            Destroy(old);
        }
        rows.Clear();
        units = list;
        GameObject template = type == RankType.RANK_TYPE_GUILD ? m_GuildItem : type == RankType.RANK_TYPE_LOVE ? m_LoveItem : m_RoleItem;
        long me = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        GuildInfo myGuild = Singleton<GuildProxy>.instance.myGuildInfo;
        for (int i = 0; i < list.Count; i++)
        {
            GameObject go = NGUITools.AddChild(m_Grid.gameObject, template);
            go.SetActive(true);
            rows.Add(go);
            WrapItem item = go.GetComponent<WrapItem>();
            item.index = i;
            item.InitX();
            item.SetItem(new RankPanelItemVo { index = i, unit = list[i], rankType = type, tab = tab });
            if (list[i].roleInfo != null ? list[i].roleInfo.entityID == me : type == RankType.RANK_TYPE_GUILD && myGuild != null && list[i].ohterInfo != null && list[i].ohterInfo.entityID == myGuild.guildID)
            {
                m_MyRank.text = list[i].currRank.ToString();
                m_MyValue.text = list[i].showRankValue.ToString();
            }
        }
        m_Grid.Reposition();
    }

    /// <summary>The friends' values (and mine) as rows, the highest first.</summary>
    void ShowFriends(List<RankRoleUnit> roles, List<int> values)
    {
        List<RankInfoUnit> list = new List<RankInfoUnit>();
        for (int i = 0; i < roles.Count && i < values.Count; i++)
        {
            list.Add(new RankInfoUnit { rankType = type, rankValue = values[i], showRankValue = values[i], roleInfo = roles[i], ohterInfo = roles[i] });
        }
        list.Sort((a, b) => b.rankValue.CompareTo(a.rankValue));
        for (int i = 0; i < list.Count; i++)
        {
            list[i].currRank = list[i].lastRank = i + 1;
        }
        ShowRows(list);
    }

    static RankRoleUnit Role(RoleGeneralInfo info)
    {
        RolePublicInfo role = info.stRolePublicInfo;
        return new RankRoleUnit { entityID = role.nRoleID, name = role.szRoleName, gender = role.gender };
    }

    void ShowMyValue(List<int> values)
    {
        m_MyValue.text = values.Count > 0 ? values[0].ToString() : string.Empty;
    }

    public void getSelfRankResp_Lover(RankType type, RLSGetLoverRankInfoResp resp)
    {
        ShowMyValue(resp.arrValue);
    }

    public void getSelfRankResp_Guild(RankType type, RLSGetGuildRankInfoResp resp)
    {
        ShowMyValue(resp.arrValue);
    }

    public void getSelfRankResp_Role(RankType type, PDBGetRoleRankInfoResp resp)
    {
        ShowMyValue(resp.arrValue);
    }

    public void getFriendRankResp_Role(RankType type, PDBGetRoleRankInfoResp resp)
    {
        ShowFriends(resp.arrRoleGeneralInfo.ConvertAll(Role), resp.arrValue);
    }

    public void getFriendRankResp_Lover(RankType type, RLSGetLoverRankInfoResp resp)
    {
        ShowFriends(resp.arrLoverInfo.ConvertAll(l => new RankRoleUnit { entityID = l.loverID }), resp.arrValue);
    }

    public void getFriendRankResp_Guild(RankType type, RLSGetGuildRankInfoResp resp)
    {
        ShowFriends(resp.arrGuildInfo.ConvertAll(g => new RankRoleUnit { entityID = g.guildID, name = g.guildName }), resp.arrValue);
    }

    /// <summary>A page of the list; the answer of mode 2 (my own place, of the consumption rank) only finds me in it.</summary>
    public void getRankResp(RASGetRankResp resp)
    {
        if (resp.mode == 2)
        {
            RankInfoUnit mine = resp.rankInfoList.Find(u => u.roleInfo != null && u.roleInfo.entityID == SingletonMonoBehaviour<RoleManager>.instance.RoleId);
            m_MyRank.text = mine == null ? string.Empty : mine.currRank.ToString();
            return;
        }
        ShowRows(resp.rankInfoList);
    }

    public void getRankAllResp(RASGetAllRankResp resp)
    {
        ShowRows(resp.rankInfoList);
    }
}
