/*
 * Rebuilds the list from WaitingRoomManager's current room. Refresh destroys the previous rows,
 * clones the hidden template for each player that has general info, and has NGUIUtil fill in the
 * name, level and photo by role id. Start draws the list once; callers use Refresh to redraw it.
 */
using UnityEngine;

/// <summary>
/// List of the players in my waiting room; clicking one shows their player card.
/// </summary>
public class PlayerListPanel : BaseDialogPanel
{
    public UIGrid m_Grid;
    public GameObject m_Item;
    /// <summary>
    /// Rows cloned from m_Item, kept so Refresh can remove them without touching the template.
    /// </summary>
    private readonly System.Collections.Generic.List<GameObject> m_Rows = new System.Collections.Generic.List<GameObject>();
    public GameObject m_CloseBtn;

    protected override void Awake()
    {
        base.Awake();
        m_Item.SetActive(false);
        UIEventListener.Get(m_CloseBtn).onClick += (go) => Close();
    }

    void Start()
    {
        Refresh();
    }

    public void Refresh()
    {
        foreach (GameObject old in m_Rows)
            Destroy(old);
        m_Rows.Clear();
        RoomInfo room = SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo;
        // With no room, the list stays empty and the grid is not repositioned.
        if (room == null)
            return;
        foreach (RoleRoomDetail detail in room.nRoomPlayers)
        {
            if (detail.generalInfo == null)
                continue;
            // Copied into a local, so each row's click opens its own player.
            long roleId = detail.generalInfo.nRoleID;
            GameObject go = NGUITools.AddChild(m_Grid.gameObject, m_Item);
            m_Rows.Add(go);
            go.SetActive(true);
            // These fills finish later, when each role look-up returns.
            NGUIUtil.SetRoleName(go.transform.Find("name").GetComponent<UILabel>(), roleId);
            NGUIUtil.SetRoleLevel(go.transform.Find("level").GetComponent<UILabel>(), roleId);
            NGUIUtil.SetRolePhotoIcon(go.transform.Find("head").GetComponent<UITexture>(), roleId);
            UIEventListener.Get(go).onClick += (b) =>
                SingletonMonoBehaviour<RoleManager>.instance.ShowSimplePlayerInfo(roleId, RALSAVO.SourceChannel.RoleMiniInfoPanelChannel);
        }
        m_Grid.Reposition();
    }
}
