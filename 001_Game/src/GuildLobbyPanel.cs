/*
 * Defines two guild dialogs. GuildListPanel only forwards a show-my-guild event through
 * EventManager. GuildLobbyPanel is a view driven from outside: clicks and row placements raise
 * static events, and handlers answer by calling SetGuildSize, SetSortTagSnap and SetGuildItem. Its
 * list reuses row objects through UIWrapContentEx, so two dictionaries map each row object to its
 * cached labels and each data index to the object last given it. SetGuildItem writes only when
 * both maps still agree.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GuildListPanel : BaseDialogPanel
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ShowMyGuild()
    {
        DispatchEvent(Singleton<EventManager>.instance.showMyGuild);
    }
}


public class GuildLobbyPanel : BaseDialogPanel
{
    /// <summary>
    /// Caches label references for one reused row; index is the data index the row currently shows.
    /// </summary>
    private class GuildItem
    {
        public UISprite rootBG;
        public UILabel id;
        public UILabel name;
        public UILabel level;
        public UILabel count;
        public UILabel leader;
        public int index;
        public UILabel sort;
    };

    public GameObject m_Exit;
    public GameObject m_MyGuild;
    public GameObject m_Search;
    public GameObject[] m_Titles;
    public GameObject m_SortTag;
    public UIWrapContentEx m_GuildList;
    public UILabel m_Input;

    /// <summary>
    /// These events are static, so they are shared by every instance. The click handlers invoke
    /// them directly, so each needs a subscriber before its widget is clicked.
    /// </summary>
    public static event Action Action_Exit;
    public static event Action Action_MyGuild;
    public static event Action<string> Action_Search;
    public static event Action<Vector3> Action_BegingInputSearch;
    public static event Action<int, int> Action_ShowGuildItem;

    /// <summary>
    /// Maps each row object to its cached labels, filled the first time the list places that
    /// object.
    /// </summary>
    private Dictionary<GameObject, GuildItem> m_GuildItems = new Dictionary<GameObject, GuildItem>();
    /// <summary>
    /// Maps each data index to the object last given it; entries are overwritten but never removed.
    /// </summary>
    private Dictionary<int, GameObject> m_GuildItemIndexs = new Dictionary<int, GameObject>();

    public void InitWidgets()
    {
        UIEventListener.Get(m_Exit).onClick += delegate(GameObject go)
		{
			Action_Exit();
		};

		UIEventListener.Get(m_MyGuild).onClick += delegate(GameObject go)
		{
			Action_MyGuild();
		};

        UIEventListener.Get(m_Search).onClick += delegate(GameObject go)
        {
			Action_Search(m_Input.text);
        };
        //搜索框
        UIEventListener.Get(m_Input.gameObject).onClick += delegate(GameObject go)
        {
			// Converts the search field's world position into this panel's local space before
			// passing it on.
			Vector3 clickPosition = this.transform.InverseTransformPoint(go.transform.position);
            Action_BegingInputSearch(clickPosition);
        };

        // The wrap content calls OnGuildItem each time it places a row object at a data index.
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
    public void SetSortTagSnap(GuildSortType eType, bool bAscending)
    {
        int Type = (int)eType;
        // Sort types outside the range of the title objects are ignored.
        if (Type < 0 || Type >= m_Titles.Length)
        {
            return;
        }
        UILabel snapMark = m_Titles[Type].GetComponent<UILabel>();
        // Places the tag 5 units past the title label's half width: a title at x 100 with width 80
        // puts the tag at x 145.
        m_SortTag.transform.localPosition = new Vector3(snapMark.transform.localPosition.x + snapMark.width / 2 + 5, snapMark.transform.localPosition.y, snapMark.transform.localPosition.z);
        // A 180-degree turn marks ascending order; 0 marks descending.
        m_SortTag.transform.localRotation = Quaternion.Euler(0, 0, bAscending ? 180 : 0);
    }
    public void RefreshMembers(int iCount)
    {
        m_GuildList.ResetContent(iCount);
    }

    private void InitGuildItem(GameObject go)
    {
        GuildItem item = new GuildItem();
        item.rootBG = go.transform.GetComponent<UISprite>();
        item.id = go.transform.Find("id").GetComponent<UILabel>();
        item.name = go.transform.Find("name").GetComponent<UILabel>();
        item.level = go.transform.Find("level").GetComponent<UILabel>();
        item.count = go.transform.Find("count").GetComponent<UILabel>();
        item.leader = go.transform.Find("leader").GetComponent<UILabel>();
        item.sort = go.transform.Find("sort").GetComponent<UILabel>();
        // Add throws on a duplicate key, so this is called only for objects not yet in the map.
        m_GuildItems.Add(go, item);
    }

    private void OnGuildItem(GameObject go, int realIndex, int rowIndex)
    {
        if (go == null)
        {
            return;
        }
        // An old index of -1 tells the handler that the row object is new.
        int iOldIndex = -1;
        if (!m_GuildItems.ContainsKey(go))
        {
            InitGuildItem(go);
        }
        else
        {
            iOldIndex = m_GuildItems[go].index;
        }
        // An old index entry can keep pointing to this object after reuse; SetGuildItem skips it
        // once the row shows another index.
        m_GuildItemIndexs[realIndex] = go;
        m_GuildItems[go].index = realIndex;
        // The handler receives the new and old index and is expected to fill the row through
        // SetGuildItem.
        Action_ShowGuildItem(realIndex, iOldIndex);
    }

    public void SetGuildItem(int iIndex, string id, string name, string level, string count, string leader, string sort)
    {
        if (!m_GuildItemIndexs.ContainsKey(iIndex))
        {
            return;
        }
        // Skips stale rows: if the object that showed index 3 is reused for 10, the map still
        // holds 3 for it, but its index is 10, so SetGuildItem(3, ...) returns without overwriting
        // row 10.
        if (!m_GuildItems.ContainsKey(m_GuildItemIndexs[iIndex]) || m_GuildItems[m_GuildItemIndexs[iIndex]].index != iIndex)
        {
            return;
        }
        GuildItem item = m_GuildItems[m_GuildItemIndexs[iIndex]];
        item.id.text = id;
        item.name.text = name;
        item.level.text = level;
        item.count.text = count;
        item.leader.text = leader;
        item.sort.text = sort;
    }

    /// <summary>
    /// Widgets and list callbacks are wired once, when the panel awakes.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        InitWidgets();
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
