/*
 * Shows the guild event log in a UIWrapContentEx with twelve recycled rows. When a row is bound to
 * an index, OnEventItem caches its time and text labels on first use, maps the index to the row
 * and raises Action_ShowEventItem. A listener then fills the row through SetEventItem. The list's
 * top and bottom callbacks are forwarded as Action_EventTop and Action_EventBottom. InitWidgets
 * must run first, because it installs these callbacks.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class GuildEventList : MonoBehaviour 
{
    public UIWrapContentEx m_EventList;
    public GameObject m_EventItemPrefab;

    bool m_inited;

    public static event Action<int, int> Action_ShowEventItem;
    public static event Action<bool> Action_EventBottom;
    public static event Action<bool> Action_EventTop;

    public void InitWidgets()
    {
        // Prevents the callbacks and pool clones from being created twice.
        if (m_inited)
            return;

        m_EventList.onInitializeItem = OnEventItem;

        m_EventList.onListOnBottom = (b) =>
            {
                Action_EventBottom(b);
            };

        m_EventList.onListOnTop = (b) =>
            {
                Action_EventTop(b);
            };

        // The prefab is row 0; eleven inactive clones with its local scale are added under the
        // same parent.
        for (int i = 0; i < 12; ++i)
        {
            GameObject item = null;
            if (i == 0)
                item = m_EventItemPrefab;
            else
            {
                item = NGUITools.AddChild(m_EventItemPrefab.transform.parent.gameObject, m_EventItemPrefab);
                item.gameObject.transform.localScale = m_EventItemPrefab.transform.localScale;
                item.gameObject.SetActive(false);
            }
        }

        m_EventList.SortBasedOnScrollMovement();

        m_inited = true;
    }

    //-------------------------------
    public void SetEventsSize(int iCount,bool bRePos)
    {
        m_EventList.ResetContent(iCount,bRePos);
    }

    class EventItem
    {
        public UISprite rootBG;
        public UILabel time;
        public UILabel content;

        public int index;
    }


    Dictionary<GameObject, EventItem> m_EventItems = new Dictionary<GameObject, EventItem>();
    Dictionary<int, GameObject> m_EventItemIndexs = new Dictionary<int, GameObject>();


    void InitEventItem(GameObject go)
    {
        EventItem item = new EventItem();
        item.rootBG = go.transform.GetComponent<UISprite>();
        item.time = go.transform.Find("time").GetComponent<UILabel>();
        item.content = go.transform.Find("event").GetComponent<UILabel>();


        m_EventItems.Add(go, item);
    }

    void OnEventItem(GameObject go, int wrapIndex, int realIndex)
    {
        if (null == go)
            return;

        // Stays -1 on a row's first binding; otherwise it holds the index the row showed before.
        int lastIndex = -1;

        if (!m_EventItems.ContainsKey(go))
        {
            InitEventItem(go);
        }
        else
        {
            lastIndex = m_EventItems[go].index;
        }

        // Older index entries are not removed; SetEventItem skips one whose row now shows another
        // index.
        m_EventItemIndexs[wrapIndex] = go;
        m_EventItems[go].index = wrapIndex;

        Action_ShowEventItem(wrapIndex, lastIndex);
    }


    public void SetEventItem(int iIndex, string time, string content)
    {
        if (false == m_EventItemIndexs.ContainsKey(iIndex))
            return;

        // Example: after a row moves from index 3 to 15, SetEventItem(3, ...) returns, so late
        // data for 3 does not overwrite the text for 15.
        if (false == m_EventItems.ContainsKey(m_EventItemIndexs[iIndex]) || m_EventItems[m_EventItemIndexs[iIndex]].index != iIndex)
            return;

        EventItem cur = m_EventItems[m_EventItemIndexs[iIndex]];
        cur.time.text = time;
        cur.content.text = content;
      
    }

    void Awake()
    {

    }

    void Start()
    {
    }

    void Update()
    {

    }

}
