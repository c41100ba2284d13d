/*
 * Shows a recycled list of guilds. InitWidgets must be called before the page is used. It wires
 * the buttons, the end of scrolling and the wrap content's row callback to the static events, and
 * only its first call does anything. When the wrap content places a row, OnGuildItem caches the
 * row's labels the first time it sees the row, records the index both ways and raises
 * Action_ShowGuildItem. The listener answers with SetGuildItem, which writes only if the row still
 * shows that index. The events are raised without null checks, so each needs a subscriber before
 * its trigger fires.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Join page of the guild panel: a recycled list of guilds with search, create, join, auto-join and
/// contact-leader buttons. Row contents and all actions come from JoinGuildProxy through the static events.
/// </summary>
public class JoinGuildPanel : MonoBehaviour
{
    /// <summary>
    /// Holds the cached labels of one row and the index that row currently shows.
    /// </summary>
    private class GuildItem
    {
        public UILabel rank;
        public UILabel id;
        public UILabel name;
        public UILabel level;
        public UILabel count;
        public UILabel wealth;
        public int index;
    };

    public GameObject m_Exit;
    public GameObject m_Search;
    public GameObject m_Create;
    public GameObject m_Join;
    public GameObject m_AutoJoin;
    public GameObject m_ConnectLeader;
    public UIWrapContentEx m_GuildList;
    public UIScrollView m_ScrollView;
    public UILabel m_Input;
    public UILabel m_DescTag;
    public UILabel m_DeclTag;

    public static event Action Action_Exit;
    public static event Action<string> Action_Search;
    public static event Action<Vector3> Action_BegingInputSearch;
    public static event Action Action_Create;
    public static event Action Action_JoinSelectGuild;
    public static event Action Action_AutoJoin;
    public static event Action Action_ConnectLeader;
    public static event Action<int, int> Action_ShowGuildItem;
    public static event Action<int> Action_SelectGuild;
    public static event Action Action_DragGuildListFinished;

    /// <summary>
    /// Maps each row to its cache.
    /// </summary>
    private Dictionary<GameObject, GuildItem> m_GuildItems = new Dictionary<GameObject, GuildItem>();
    /// <summary>
    /// Maps each index to its row. Entries can go stale when a row moves to another index, which is
    /// why SetGuildItem checks the row's own index.
    /// </summary>
    private Dictionary<int, GameObject> m_GuildItemIndexs = new Dictionary<int, GameObject>();
    private bool m_Inited;

    public void InitWidgets()
    {
        // Repeat calls do nothing. Without this guard, the += lines would add each handler again.
        if (m_Inited)
            return;
        m_Inited = true;
        UIEventListener.Get(m_Exit).onClick += (go) => Action_Exit();
        // Searches with the text currently in the label.
        UIEventListener.Get(m_Search).onClick += (go) => Action_Search(m_Input.text);
        UIEventListener.Get(m_Create).onClick += (go) => Action_Create();
        UIEventListener.Get(m_Join).onClick += (go) => Action_JoinSelectGuild();
        UIEventListener.Get(m_AutoJoin).onClick += (go) => Action_AutoJoin();
        UIEventListener.Get(m_ConnectLeader).onClick += (go) => Action_ConnectLeader();
        // The search popup is placed in this page's local space.
        UIEventListener.Get(m_Input.gameObject).onClick += (go) =>
            Action_BegingInputSearch(transform.InverseTransformPoint(go.transform.position));
        m_ScrollView.onStoppedMoving = () => Action_DragGuildListFinished();
        m_GuildList.onInitializeItem = OnGuildItem;
    }

    public void SetGuildSize(int iCount)
    {
        m_GuildList.ResetContent(iCount);
    }

    public void SetSearchID(string id)
    {
        m_Input.text = id;
    }

    public void SetDescTag(string tag)
    {
        m_DescTag.text = tag;
    }

    public void SetDeclTag(string tag)
    {
        m_DeclTag.text = tag;
    }

    private void InitGuildItem(GameObject go)
    {
        GuildItem item = new GuildItem();
        item.rank = go.transform.Find("rank").GetComponent<UILabel>();
        item.id = go.transform.Find("id").GetComponent<UILabel>();
        item.name = go.transform.Find("name").GetComponent<UILabel>();
        item.level = go.transform.Find("level").GetComponent<UILabel>();
        item.count = go.transform.Find("count").GetComponent<UILabel>();
        item.wealth = go.transform.Find("wealth").GetComponent<UILabel>();
        m_GuildItems.Add(go, item);
        // The handler reads the index at click time, so it follows the row as it is recycled.
        UIEventListener.Get(go).onClick += (g) => Action_SelectGuild(m_GuildItems[g].index);
    }

    /// <summary>
    /// The list recycled a row: tells the listener the new index and the one the row showed before
    /// (-1 for a new row), so it fills the row through SetGuildItem.
    /// </summary>
    private void OnGuildItem(GameObject go, int realIndex, int rowIndex)
    {
        if (go == null)
            return;
        // A row seen for the first time reports -1 as its old index.
        int iOldIndex = -1;
        if (!m_GuildItems.ContainsKey(go))
            InitGuildItem(go);
        else
            iOldIndex = m_GuildItems[go].index;
        // The entry for the row's old index is left in place. SetGuildItem's index check ignores
        // it.
        m_GuildItemIndexs[realIndex] = go;
        m_GuildItems[go].index = realIndex;
        Action_ShowGuildItem(realIndex, iOldIndex);
    }

    /// <summary>Rows not on screen are skipped.</summary>
    public void SetGuildItem(int iIndex, string rank, string id, string name, string level, string count, string wealth)
    {
        GameObject go;
        GuildItem item;
        // If a row moved from index 3 to 11, m_GuildItemIndexs[3] still points to it, but its
        // index is 11, so late data for index 3 is dropped.
        if (!m_GuildItemIndexs.TryGetValue(iIndex, out go) || !m_GuildItems.TryGetValue(go, out item) || item.index != iIndex)
            return;
        item.rank.text = rank;
        item.id.text = id;
        item.name.text = name;
        item.level.text = level;
        item.count.text = count;
        item.wealth.text = wealth;
    }
}
