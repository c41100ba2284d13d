/*
 * Shows an exchange activity as a recycled scroll list whose rows are filled by outside code
 * through static events. When UIWrapContentEx binds a row to a data index, OnActivityItem caches
 * the row's widgets, records which row holds that index and raises Action_ShowActivityItem. The
 * listener answers by calling SetActivityItem, which writes the title, progress, button state and
 * two reward strips into the row if it still shows that index. Receive-button clicks raise
 * Action_Buy with the row's data index, and the recharge button raises Action_Rechange.
 * ResetActivitys sets the row count and SetActInfo sets the header text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ExChangePanel : BaseDialogPanel
{
    private GameObject scrollview;

    public UIWrapContentEx m_activesList;

    private ActivityVo m_activty;
    public GameObject Rechange;
    public GameObject Recommended;
    public UILabel lblGetEnd;
    public UILabel lblActEnd;
    public UILabel lblLimitTime;
    public UILabel ttl;
    public UILabel concent;
    public UITexture logo;
    public UILabel title;

    /// <summary>
    /// Maps each row GameObject to its cached widgets and current data index. A row is added once,
    /// on its first binding.
    /// </summary>
    private Dictionary<GameObject, ActivityItem> m_ActivityItems = new Dictionary<GameObject, ActivityItem>();
    /// <summary>
    /// Maps a data index to the row currently displaying it, so SetActivityItem can find its
    /// target.
    /// </summary>
    private Dictionary<int, GameObject> m_ActivityItemIndexs = new Dictionary<int, GameObject>();

    public new static event System.Action<int> Action_Buy;
    public new static event System.Action<int> Action_Rechange;
    public new static event System.Action<int, int> Action_ShowActivityItem;

    protected override void Awake()
    {
        base.Awake();
        scrollview = transform.Find("Scroll View").gameObject;
        // Wires the receive buttons of the first four grid children to BtnClick, which resolves
        // the row from the button's parent.
        for (int i = 0; i < 4; i++)
        {
            GameObject child = scrollview.transform.Find("Grid").GetChild(i).gameObject;
            UIEventListener.Get(child.transform.Find("receive").gameObject).onClick = BtnClick;
        }
        UIEventListener.Get(Rechange).onClick = (go) =>
        {
            if(Action_Rechange != null)
            {
                Action_Rechange(0);
            }
        };
        m_activesList.SortBasedOnScrollMovement();
        // Rows the wrap content binds later call back into OnActivityItem.
        m_activesList.onInitializeItem = OnActivityItem;
    }
    public void SetActInfo(int endTime, int GetTime, string ttl, string concent,string stitle)
    {
        this.ttl.text = ttl;
        // Both times are formatted by DateTimeUtils.TimeFormat as year-month-day
        // hour:minute:second strings.
        lblGetEnd.text = DateTimeUtils.TimeFormat(endTime, "yyyy-MM-dd HH:mm:ss");
        lblActEnd.text = DateTimeUtils.TimeFormat(GetTime, "yyyy-MM-dd HH:mm:ss");
        this.concent.text = concent;
        title.text = stitle;
    }
    void OnActivityItem(GameObject go, int realIndex, int rowIndex)
    {
        if (go == null)
            return;
        // Passed through to the listener unchanged as -1.
        int rowShowNum = -1;
        if (!m_ActivityItems.ContainsKey(go))
        {
            InitActivityItem(go);
        }
        // Maps data index to the row currently showing it. A recycled row drops its old index key,
        // so SetActivityItem for a scrolled-away index is ignored.
        int oldIndex = m_ActivityItems[go].index;
        // Removes the old key only if it still points at this row. A fresh row starts with index
        // 0, so it cannot evict another row that is showing index 0.
        GameObject oldGo;
        if (m_ActivityItemIndexs.TryGetValue(oldIndex, out oldGo) && oldGo == go)
        {
            m_ActivityItemIndexs.Remove(oldIndex);
        }
        m_ActivityItemIndexs[realIndex] = go;
        m_ActivityItems[go].index = realIndex;
        Action_ShowActivityItem(realIndex, rowShowNum);
    }
    void InitActivityItem(GameObject go)
    {
        // Caches the row's button, description label and progress label, plus fourteen reward
        // slots named 0 to 13 under its inner grid.
        ActivityItem activeItem = new ActivityItem();
        activeItem.item = new Dictionary<int, ActivityChildItem>();
        activeItem.root = go;
        activeItem.btn = go.transform.Find("receive").GetComponent<UIButton>();
        activeItem.title = go.transform.Find("desc").GetComponent<UILabel>();
        activeItem.pro = go.transform.Find("pro").GetComponent<UILabel>();

        for (int i = 0; i < 14; i++)
        {
            GameObject root = go.transform.Find("Scroll View/Grid/" + i).gameObject;
            ActivityChildItem item = new ActivityChildItem();
            item.root = root;
            item.Icon = root.transform.Find("iconsmall").GetComponent<UITexture>();
            item.num = root.transform.Find("num").GetComponent<UILabel>();
            activeItem.item.Add(i, item);
            activeItem.item[i].index = i;
        }
        m_ActivityItems.Add(go, activeItem);
    }
    public void ResetActivitys(int iCount, bool rePos)
    {
        m_activesList.ResetContent(iCount, rePos);
        // Resetting the list also switches the Recommended toggle on.
        Recommended.GetComponent<UIToggle>().value = true;
    }
    public void SetActivityItem(int iIndex, string pro, string ttl, RALSAVO.ActivityState state, List<ItemBase> list, List<ItemBase> list2)
    {

        // Ignores updates for an index that no row shows, e.g. an answer arriving after its row
        // was recycled.
        if (!m_ActivityItemIndexs.ContainsKey(iIndex))
        {
            return;
        }

        if (!m_ActivityItems.ContainsKey(m_ActivityItemIndexs[iIndex]))
        {
            return;
        }

        ActivityItem item = m_ActivityItems[m_ActivityItemIndexs[iIndex]];
        item.title.text = ttl;
        item.pro.text = pro;
        // Only ACTIVITY_COMPLETED enables the button. DATA_UPDATED keeps the exchange caption but
        // disabled, and any other state shows the lack_of caption disabled.
        if (state == RALSAVO.ActivityState.ACTIVITY_DATA_UPDATED)
        {
            item.btn.isEnabled = false;
            item.btn.transform.Find("receive").GetComponent<UILabel>().text = Singleton<StringTableReader>.instance.GetItem("exchange");
        }
        else if (state == RALSAVO.ActivityState.ACTIVITY_COMPLETED)
        {
            item.btn.isEnabled = true;
            item.btn.transform.Find("receive").GetComponent<UILabel>().text = Singleton<StringTableReader>.instance.GetItem("exchange");
        }
        else
        {
            item.btn.isEnabled = false;
            item.btn.transform.Find("receive").GetComponent<UILabel>().text = Singleton<StringTableReader>.instance.GetItem("lack_of");
        }



        // Slots 0–6 show the first list. With 3 entries, slots 0–2 are shown and 3–6 hidden;
        // entries past the seventh are not displayed.
        for (int i = 0; i < 7; i++)
        {
            if (i > list.Count - 1)
            {
                item.item[i].root.SetActive(false);
            }
            else
            {
                item.item[i].root.SetActive(true);
                ItemData data = Singleton<ItemReader>.instance.GetItem((uint)list[i].nItemID);
                if (data == null)
                {
                    // An item missing from ItemReader leaves its slot visible with whatever the
                    // slot showed before.
                    continue;
                }
                // Count, trigger and timed items get an x prefix before the quantity text from
                // ItemProxy.
                if (data.useMeans == GoodsUseMeans.EnmUseMeans_Count ||
            data.useMeans == GoodsUseMeans.EnmUseMeans_Trigger ||
            data.useMeans == GoodsUseMeans.EnmUseMeans_DayTimeProps ||
            data.useMeans == GoodsUseMeans.EnmUseMeans_WeekTimeProps ||
            data.useMeans == GoodsUseMeans.EnmUseMeans_MouthTimeProps)
                {
                    item.item[i].num.text = "x" + ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(list[i].nItemID), (int)list[i].nQuantity);
                }
                else
                {
                    item.item[i].num.text = ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(list[i].nItemID), (int)list[i].nQuantity);
                }
                string spath = StoreProxy.GetItemIconPath(data);
                // Stores the item id on the icon's ItemTipsBridge object through UserData.
                UserData.Get(item.item[i].Icon.gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(list[i].nItemID);

                NGUIUtil.SetUITexturePath(item.item[i].Icon, spath);
            }
        }
        // Slots 7–13 show list2 with j = i - 7, so list2[0] lands in slot 7. With 2 entries, slots
        // 7 and 8 show and 9–13 hide.
        for (int i = 7; i < 14; i++)
        {
            int j = i - 7;
            if (j >= list2.Count)
            {
                item.item[i].root.SetActive(false);
            }
            else
            {
                item.item[i].root.SetActive(true);
                ItemData data = Singleton<ItemReader>.instance.GetItem((uint)list2[j].nItemID);
                if (data == null)
                {
                    continue;
                }
                if (data.useMeans == GoodsUseMeans.EnmUseMeans_Count ||
                data.useMeans == GoodsUseMeans.EnmUseMeans_Trigger ||
                data.useMeans == GoodsUseMeans.EnmUseMeans_DayTimeProps ||
                data.useMeans == GoodsUseMeans.EnmUseMeans_WeekTimeProps ||
                data.useMeans == GoodsUseMeans.EnmUseMeans_MouthTimeProps)
                {
                    item.item[i].num.text = "x" + ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(list2[j].nItemID), (int)list2[j].nQuantity);
                }
                else
                {
                    item.item[i].num.text = ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(list2[j].nItemID), (int)list2[j].nQuantity);
                }
                string spath = StoreProxy.GetItemIconPath(data);
                UserData.Get(item.item[i].Icon.gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(list2[j].nItemID);

                NGUIUtil.SetUITexturePath(item.item[i].Icon, spath);
            }
        }
        // Asks the parent UITable to lay out again now that slot visibility has changed.
        item.item[0].root.transform.parent.GetComponent<UITable>().repositionNow = true;
    }

    /// <summary>
    /// Cached widgets of one recycled row; index is the data index the row currently shows.
    /// </summary>
    private class ActivityItem
    {
        public GameObject root;
        public UIButton btn;
        public UILabel title;
        public UILabel pro;
        public Dictionary<int, ActivityChildItem> item;
        public int index;
    }
    private class ActivityChildItem
    {
        public GameObject root;
        public UITexture Icon;
        public UILabel num;
        public int index;
    }

    void BtnClick(GameObject go)
    {
        // The clicked button's parent is the row root that keys m_ActivityItems. Clicks on rows
        // that were never bound are ignored.
        if (m_ActivityItems.ContainsKey(go.transform.parent.gameObject))
        {
            int index = m_ActivityItems[go.transform.parent.gameObject].index;
            Action_Buy(index);
        }
    }
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
