using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The add-friend screen (UIPath.SearchFriendPanel, opened from the friends screen): the name or id
/// typed into the input is searched by SearchRoleProxy, the players found are listed by name, and a
/// click on one opens their card, whose actions add them as a friend.
/// </summary>
public class SearchFriendPanel : BaseDialogPanel, ISearchRoleProxy
{
    public UIInput m_Input;
    public GameObject m_SearchBtn;
    public UIGrid m_RoleGrid;
    public GameObject m_RoleItem;
    public GameObject m_CloseBtn;

    private SearchRoleProxy proxy;
    private readonly List<GameObject> m_Roles = new List<GameObject>();

    protected override void Awake()
    {
        base.Awake();
        proxy = gameObject.AddComponent<SearchRoleProxy>();
        m_RoleItem.SetActive(false);
        UIEventListener.Get(m_SearchBtn).onClick += (go) => proxy.SearchRole(m_Input.value);
        UIEventListener.Get(m_CloseBtn).onClick += (go) => Close();
    }

    public void ShowRoles(PlayerPublicInfo[] roles)
    {
        foreach (GameObject go in m_Roles)
            Destroy(go);
        m_Roles.Clear();
        foreach (PlayerPublicInfo role in roles ?? new PlayerPublicInfo[0])
        {
            GameObject go = NGUITools.AddChild(m_RoleGrid.gameObject, m_RoleItem);
            go.name = role.Nick;
            go.SetActive(true);
            go.transform.Find("name").GetComponent<UILabel>().text = role.Nick;
            go.transform.Find("level").GetComponent<UILabel>().text = role.LevelString;
            long roleId = role.RoleID;
            UIEventListener.Get(go).onClick += (b) => RoleManager.instance.ShowSimplePlayerInfo(roleId, RALSAVO.SourceChannel.SOURCE_CHANNEL_FRIEND);
            m_Roles.Add(go);
        }
        m_RoleGrid.Reposition();
    }
}
