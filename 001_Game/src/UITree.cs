/*
 * Shows a tree of UITreeData nodes as rows under an NGUI scroll view, and creates row objects only
 * for rows the clipping panel can see. Setting datas or calling ReBuild flattens the nodes into
 * allItems depth-first, lays the rows out top to bottom, returns every active row, then draws the
 * visible rows again. When the panel scrolls, OnMove returns rows that have left the view and
 * draws rows that have come into it. Clicking a row toggles its expand flag and lays the rows out
 * again. Delegates let the host supply row sizes, instances, initialization and recycling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Type = System.Type;

public class UITree : MonoBehaviour
{
    /// <summary>
    /// One node of the source tree; expand decides whether its children are laid out, and label is
    /// the default row text.
    /// </summary>
    public class UITreeData
    {
        public string label;
        /// <summary>
        /// The Find methods compare this with == on object, which is reference equality, so a
        /// separately boxed value type never matches.
        /// </summary>
        public object data;
        public bool expand;
        public List<UITreeData> children = new List<UITreeData>();
        public UITreeData() : this(null)
        {
        }
        public UITreeData(string mlabel)
        {
            this.label = mlabel;
        }
    }

    /// <summary>
    /// One flattened row; LayoutTreeData sets position, and go stays null while the row has no live
    /// instance.
    /// </summary>
    public class UITreeItem
    {
        public GameObject go;
        public Vector3 position;
        public UITreeData treeData;
        public UITreeData parentData;
        public Vector2 size;
    }

    /// <summary>
    /// CreateItem adds or reuses this on each row instance; NGUI's OnClick message is forwarded to
    /// the owning tree with the bound node.
    /// </summary>
    public class TreeItemClick : MonoBehaviour
    {
        public UITreeData data;
        public UITree tree;
        void OnDisable()
        {
        }

        void OnClick()
        {
            tree.ItemClickHandler(this.data);
        }
    }

    public delegate void OnInitializeItem(GameObject go, UITreeData data);
    public delegate Vector2 OnGetItemSize(UITreeData data);
    public delegate GameObject OnGetItemInstance(UITreeData data);
    public delegate void OnRecoveryInstance(UITreeData data, GameObject go);
    public delegate void OnItemSelected(UITreeData data);

    /// <summary>
    /// Set only while onItemClick runs, and null again afterward.
    /// </summary>
    public static UITree current;

    private List<UITreeData> dataList = new List<UITreeData>();


    /// <summary>
    /// The getter returns a new array; the setter replaces the root list and rebuilds. A null value
    /// throws in AddRange after the list is already cleared.
    /// </summary>
    public UITreeData[] datas
    {
        get { return dataList.ToArray(); }
        set
        {
            dataList.Clear();
            dataList.AddRange(value);
            ReBuild();
        }
    }

    public OnInitializeItem onInitializeItem;
    public OnGetItemSize onGetItemSize;
    public OnGetItemInstance onGetItemInstance;
    /// <summary>
    /// When set, instances are handed back here instead of being destroyed.
    /// </summary>
    public OnRecoveryInstance onRecoveryInstacne;
    public Comparison<UITreeData> onItemSort;
    public OnItemSelected onItemClick;

    [NonSerialized] UIScrollView scrollView = null;
    [NonSerialized] UIPanel panel = null;

    public GameObject ItemRender;
    /// <summary>
    /// Gap added after every row, including the last.
    /// </summary>
    public float offsetY = 0;

    private UIWidget widget;

    List<UITreeItem> allItems = new List<UITreeItem>();
    List<UITreeItem> ActiveItems = new List<UITreeItem>();
    /// <summary>
    /// Nodes placed by the latest layout; IsVisable and the placement of children both read it.
    /// </summary>
    HashSet<UITreeData> laidOutData = new HashSet<UITreeData>();

    void Awake()
    {
        // Without an enclosing scroll view there is no panel and no onClipMove hook, so every
        // laid-out row counts as visible.
        scrollView = NGUITools.FindInParents<UIScrollView>(transform);
        if (scrollView != null)
        {
            this.panel = scrollView.GetComponent<UIPanel>();
            // Assigning rather than adding replaces any handler already on the panel.
            panel.onClipMove = OnMove;
        }

        this.widget = GetComponent<UIWidget>();
    }

    /// <summary>
    /// Rows are laid out in allItems order, which is depth-first with each parent before its
    /// children. A row is placed only when it has no parent or its direct parent is expanded and placed. Y
    /// grows downward as negative values. For example, three 40-high rows with offsetY 5 sit at 0,
    /// -45 and -90, giving a height of 135, which includes the trailing gap. Skipped rows keep
    /// their old position.
    /// </summary>
    protected void LayoutTreeData()
    {
        float maxWidth = 0;
        float totalHeight = 0;
        float startX = 0;
        float startY = 0;
        laidOutData.Clear();
        foreach (var data in allItems)
        {
            // Because a parent always precedes its children in allItems, its membership is settled
            // first, so a collapsed ancestor hides its whole subtree.
            if (data.parentData == null || (data.parentData.expand && laidOutData.Contains(data.parentData)))
            {
                laidOutData.Add(data.treeData);
                // startX never changes, so rows are not indented by depth and the width is that of
                // the widest placed row.
                maxWidth = Mathf.Max(maxWidth, startX + data.size.x);
                data.position = new Vector3(startX, startY);
                startY -= data.size.y + this.offsetY;
                totalHeight = Math.Abs(startY);
            }
        }

        if (widget != null)
        {
            widget.width = Mathf.RoundToInt(maxWidth);
            widget.height = Mathf.RoundToInt(totalHeight);
        }
    }
    /// <summary>
    /// Rows not placed by the last layout are never visible; otherwise the row's four corners are
    /// tested against the panel's clip area in world space.
    /// </summary>
    bool IsVisable(UITreeItem data)
    {
        if (laidOutData.Contains(data.treeData))
        {
            if (this.scrollView == null) return true;
            if (this.panel == null) return true;
            float left = data.position.x;
            float top = data.position.y;
            float right = data.position.x + data.size.x;
            // Positions are top edges with y decreasing downward, so a 40-high row at -45 spans
            // -45 to -85.
            float bottom = data.position.y - data.size.y;
            var trans = transform;
            var wpt1 = trans.TransformPoint(left, top, 0);
            var wpt2 = trans.TransformPoint(left, bottom, 0);
            var wpt3 = trans.TransformPoint(right, bottom, 0);
            var wpt4 = trans.TransformPoint(right, top, 0);
            return panel.IsVisible(wpt1, wpt2, wpt3, wpt4);
        }
        return false;
    }

    void RecoveryItems(bool force = false)
    {
        int length = ActiveItems.Count;
        // Walking backward keeps RemoveAt from shifting entries not yet checked.
        for (int i = length - 1; i >= 0; i--)
        {
            if (force || !this.IsVisable(ActiveItems[i]))
            {
                RecoveryItem(ActiveItems[i]);
                ActiveItems.RemoveAt(i);
            }
        }
    }

    Vector2 GetItemSize(UITreeData data)
    {
        if (this.onGetItemSize != null)
        {
            return this.onGetItemSize(data);
        }
        else
        {
            // Default size when no onGetItemSize is given.
            return new Vector2(100, 40);
        }
    }

    void RecoveryItem(UITreeItem item)
    {
        if (this.onRecoveryInstacne != null)
        {
            this.onRecoveryInstacne(item.treeData, item.go);
        }
        else
        {
            Destroy(item.go);
        }
        // Clearing go makes DrawVisableItems create a fresh instance when the row returns to view.
        item.go = null;
    }

    GameObject CreateItem(UITreeItem item)
    {
        GameObject go = null;
        if (this.onGetItemInstance != null)
        {
            go = this.onGetItemInstance(item.treeData);
        }
        else
        {
            // ItemRender must be assigned when onGetItemInstance is null.
            go = GameObject.Instantiate(this.ItemRender);
        }
        // Reusing an existing component keeps recycled instances from collecting duplicates; tree
        // and data are rebound on every use.
        TreeItemClick ct = go.GetComponent<TreeItemClick>();
        if (ct == null)
        {
            ct = go.AddComponent<TreeItemClick>();
        }
        ct.tree = this;
        ct.data = item.treeData;
        return go;
    }

    void DrawVisableItems()
    {
        foreach (var data in allItems)
        {
            if(IsVisable(data))
            {
                GameObject go;
                // An active row keeps its instance; only newly visible rows are created and
                // initialized.
                if (ActiveItems.Contains(data))
                {
                    go = data.go;
                }
                else
                {
                    go = CreateItem(data);
                    data.go = go;
                    data.go.transform.parent = this.transform;
                    if (this.onInitializeItem != null)
                    {
                        this.onInitializeItem(go, data.treeData);
                    }
                    else
                    {
                        // Without onInitializeItem, the row's label text goes to the first UILabel
                        // found in the instance.
                        UILabel label = go.GetComponentInChildren<UILabel>();
                        label.text = data.treeData.label;
                    }
                    ActiveItems.Add(data);
                }
                if (go != null)
                {
                    if(!go.activeInHierarchy)
                    {
                        NGUITools.SetActive(go, true);
                    }
                    go.transform.Reset();
                    // Every visible row, old or new, is repositioned, because a relayout can move
                    // rows that are already active.
                    go.transform.localPosition = data.position;
                    UIWidget widget = go.GetComponent<UIWidget>();
                    if (widget != null)
                    {
                        widget.width = Mathf.RoundToInt(data.size.x);
                        widget.height = Mathf.RoundToInt(data.size.y);
                    }
                }

            }
        }
    }

    /// <summary>
    /// Sorting happens in place on the caller's lists. Each child list is parsed right after its
    /// parent is added, so roots A(B,C) and D give A, B, C, D.
    /// </summary>
    protected void ParseTreeDataList(List<UITreeData> list, UITreeData parent = null)
    {
        if (onItemSort != null)
        {
            list.Sort(onItemSort);
        }
        foreach (var treeData in list)
        {
            var data = new UITreeItem();
            data.parentData = parent;
            data.size = this.GetItemSize(treeData);
            data.treeData = treeData;
            allItems.Add(data);
            this.ParseTreeDataList(treeData.children, treeData);
        }
    }

    /// <summary>
    /// A match with no parent is a root and is removed from dataList; with no match nothing is
    /// removed, but the tree still rebuilds when rebuild is true.
    /// </summary>
    public void RemoveData(object data, bool rebuild = true)
    {
        UITreeData parentData = this.FindTreeParentData(data);
        UITreeData tdata = this.FindTreeData(data);
        if (tdata != null)
        {
            if (parentData != null)
            {
                parentData.children.Remove(tdata);
            }
            else
            {
                dataList.Remove(tdata);
            }
        }
        if (rebuild) ReBuild();
    }

    /// <summary>
    /// Passing parseData false reuses allItems and suits expand-only changes; added or removed
    /// nodes need a reparse. Layout comes first so visibility and positions are current before rows
    /// are returned and drawn.
    /// </summary>
    public void ReBuild(bool parseData = true)
    {
        if (parseData)
        {
            this.ParseDatas();
        }
        this.LayoutTreeData();
        this.RecoveryItems(force: true);
        this.DrawVisableItems();
    }

    protected void ParseDatas()
    {
        allItems.Clear();
        this.ParseTreeDataList(dataList);
    }

    /// <summary>
    /// This expands the parent of the matching node, not the node itself; a root's data finds no
    /// parent, so nothing happens.
    /// </summary>
    public void ExpandData(object data)
    {
        UITreeData tdata = this.FindTreeParentData(data);
        if (tdata != null)
        {
            tdata.expand = true;
            this.ReBuild(parseData: false);
        }
    }

    /// <summary>
    /// Only a row with a live instance is refreshed, and only when onInitializeItem is set.
    /// </summary>
    public void UpdateData(object data)
    {
        UITreeItem titem = this.FindTreeItem(data);
        if (titem != null && this.onInitializeItem != null && titem.go != null)
        {
            this.onInitializeItem(titem.go, titem.treeData);
        }
    }

    public void UpdateAll(bool rebuild = true)
    {
        if (rebuild)
        {
            this.ReBuild();
        }
        else
        {
            // Without a rebuild, only rows that currently have instances are reinitialized.
            foreach(var item in ActiveItems)
            {
                if (this.onInitializeItem != null && item.go != null)
                {
                    this.onInitializeItem(item.go, item.treeData);
                }
            }
        }
    }

    
	public UITreeData FindTreeData(object data)
    {
        return this.FindTreeData(data, dataList);
    }
    
	/// <summary>
	/// Depth-first search; the first node whose data matches is returned, and null if there is
	/// none.
	/// </summary>
	public UITreeData FindTreeData(object data, List<UITreeData> list)
    {
        UITreeData parent = null;
        foreach (var cdata in list)
        {
            if (cdata.data == data)
            {
                parent = (cdata);
            }
            if (parent == null)
            {
                parent = FindTreeData(data, cdata.children);
            }
            if (parent != null)
            {
                return parent;
            }
        }
        return null;
    }

    public UITreeData FindTreeParentData(object data)
    {
        UITreeData parentData = null;
        foreach (var cdata in dataList)
        {
            parentData = this.FindTreeParentData(data, cdata);
            if (parentData != null)
            {
                return parentData;
            }
        }
        return parentData;
    }

    /// <summary>
    /// Only children are compared, so the roots passed in from dataList never match, and a root's
    /// data gives null.
    /// </summary>
    public UITreeData FindTreeParentData(object data, UITreeData parent)
    {
        UITreeData parentData = null;
        foreach (var cdata in parent.children)
        {
            if (cdata.data == data)
            {
                parentData = (parent);
            }
            if (parentData == null)
            {
                parentData = this.FindTreeParentData(data, cdata);
            }
            if (parentData != null)
            {
                return parentData;
            }
        }
        return null;
    }

    UITreeItem FindTreeItem(object data)
    {
        foreach (var item in allItems)
        {
            if (item.treeData.data == data)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// The flag toggles even on leaves, but relayout happens only when there are children.
    /// </summary>
    internal void ItemClickHandler(UITreeData data)
    {
        data.expand = !data.expand;
        if (data.children.Count != 0)
        {
            this.ReBuild(parseData: false);
        }

        //点击回调
        current = this;
        if (this.onItemClick != null)
        {
            this.onItemClick(data);
        }
        current = null;
    }

    /// <summary>
    /// Driven by the panel's clip movement after Awake hooks it up.
    /// </summary>
    protected virtual void OnMove(UIPanel panel)
    {
        this.RecoveryItems();
        this.DrawVisableItems();
    }

    void Start()
    {
    }

    /// <summary>
    /// Only the direct parent is expanded; if a higher ancestor is collapsed the row stays
    /// unplaced. The fraction is the row's depth over the bounds height, so a row at -90 in
    /// 135-high bounds gives about 0.67.
    /// </summary>
    public void ScrollToData(object data)
    {
        var parentData = this.FindTreeParentData(data);
        if (parentData != null)
        {
            if (!parentData.expand)
            {
                parentData.expand = true;
                this.ReBuild(parseData: false);
            }
        }

        var titem = FindTreeItem(data);
        if (titem != null)
        {
            this.scrollView.InvalidateBounds();
            var bound = scrollView.bounds;
            float total_height = bound.size.y;
            float target_height = Mathf.Abs(titem.position.y);
            float percent = target_height / total_height;
            StartCoroutine(this.ScrollToPos(percent));
        }
    }

    /// <summary>
    /// Waits until the frame ends, then clamps the fraction to 0–1; a vertical scroll bar is used
    /// when present, otherwise the drag amount is set directly.
    /// </summary>
    IEnumerator ScrollToPos(float percent)
    {
        yield return new WaitForEndOfFrame();
        percent = percent < 0 ? 0 : percent;
        percent = percent > 1 ? 1 : percent;
        if (this.scrollView.verticalScrollBar != null)
        {
            this.scrollView.verticalScrollBar.value = percent;
        }
        else
        {
            this.scrollView.SetDragAmount(0, percent, false);
        }
    }

    void Update()
    {
    }
}
