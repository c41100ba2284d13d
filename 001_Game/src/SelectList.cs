/*
 * Keeps a list of data objects, each with one rendered GameObject under an NGUI grid, plus an
 * optional selected index. AddItem and RemoveItem change the datas list and the
 * object-to-GameObject dictionary together and set a dirty flag. Update then does one refresh per
 * frame: it repaints selection state, pads the grid with blank cells, repositions it and asks an
 * enclosing UITable to lay out again. Events go through EventDelegate lists, and while each runs
 * the static current points at this list. Renders come from a pool built on first use when usePool
 * is set; otherwise they are instantiated and destroyed.
 */
using System;
using System.Collections.Generic;
using sdolib;
using UnityEngine;


[RequireComponent(typeof(UIGrid))]
public class SelectList : MonoBehaviour
{
    /// <summary>
    /// Called on click with the clicked data object; returning false keeps the selection unchanged
    /// and skips OnItemClick.
    /// </summary>
    public delegate bool Validate(object obj);
    public Validate validator;
	
	/// <summary>
	/// Set only while this list's event delegates run and reset to null right after, so it is
	/// non-null just inside those callbacks.
	/// </summary>
	public static SelectList current;

    /// <summary>
    /// When true, Update asks a parent UITable to reposition; it is cleared for good if no parent
    /// UITable is found.
    /// </summary>
    public bool updateTable = true;
	private UITable mTable;

	private GameObjectPool mRenderPool;

    public bool usePool;

	/// <summary>
	/// Built on first use from RenderTemp, so RenderTemp must be set before the first pooled
	/// AddItem.
	/// </summary>
	private GameObjectPool renderPool
	{
		get
		{
			if(mRenderPool == null)
			{
				mRenderPool = new GameObjectPool(RenderTemp);
			}
			return mRenderPool;
		}
	}

	/// <summary>
	/// Dirty flag set by selection and data changes; Update consumes it, so many changes in one
	/// frame cost one refresh.
	/// </summary>
	private bool mUpdate;

    //渲染模板
    public GameObject RenderTemp;
    public GameObject BlankRenerTemp;
    public UIGrid grid;
    /// <summary>
    /// Minimum number of grid cells; when there are fewer items, blank renders fill the gap, but
    /// only if BlankRenerTemp is set.
    /// </summary>
    public int minCount;
    /// <summary>
    /// When true, an out-of-range index clears the selection to -1 instead of clamping to the first
    /// or last item.
    /// </summary>
    public bool CanSelectBlank;
    
    //数据集合
    public List<object> datas { get { return mdatas; } }
    private List<object> mdatas = new List<object>();

    //字典索引
    private Dictionary<object, GameObject> allItemDic = new Dictionary<object, GameObject>();
    /// <summary>
    /// Blank filler renders created by Update; they are in neither datas nor allItemDic.
    /// </summary>
    private List<GameObject>blankGameObjects=new List<GameObject>();
    private int mSelectedIndex = -1;
    //选择索引
    public int SelectedIndex
    {
        get { return mSelectedIndex; }
        set
        {
			// Example with 5 items: -3 gives 0 and 9 gives 4, or -1 for both when CanSelectBlank
			// is set. With no items and CanSelectBlank false, 0 is caught by the second check and
			// gives -1.
			int realValue=value;

			if(value<0)
            {
                realValue = CanSelectBlank ? -1 : 0;
                    
            }
            if (value >= mdatas.Count)
            {
                realValue = CanSelectBlank ? -1 : mdatas.Count - 1;
            }

			// Setting the same index again raises no event and schedules no refresh.
			if (mSelectedIndex == realValue)
			{
				return;
			}

			mSelectedIndex = realValue;
			current = this;
			EventDelegate.Execute(OnSelectedChange);
			current = null;
			mUpdate = true;
			
        }
    }
    //选择索引-数据
    public object SelectedData
    {
        // Returns null when nothing is selected or when the index no longer falls inside datas.
        get
        {
            if (mSelectedIndex == -1) return null;
            return datas.Count > mSelectedIndex ? datas[mSelectedIndex] : null;
        }
        set
        {
            // IndexOf gives -1 for an object not in the list, which the index setter turns into 0
            // or -1 depending on CanSelectBlank.
            SelectedIndex = datas.IndexOf(value);
        }
    }
    //选择变化回调
    [HideInInspector]
    public List<EventDelegate> OnSelectedChange = new List<EventDelegate>();
    //对象单击回调
    public List<EventDelegate> OnItemClick = new List<EventDelegate>();
    //双击回调
    public List<EventDelegate> OnDoubleClickChange = new List<EventDelegate>();
    //数据变化回调
    public List<EventDelegate> OnDataChange = new List<EventDelegate>();

    //对象渲染回调
    public event Action<GameObject, object> OnItemRender;
    //对象渲染回调
    public event Action<GameObject, object, bool> OnItemSelectRender;

    public Vector3 ItemMoveInPos = Vector3.zero;

	//设置下选择
	public void SetSelectedList()
	{
		// Copies the selection of the list whose event is running, so hooking this to another
		// list's OnSelectedChange keeps the two in step.
		if (current != null && current != this)
		{
			SelectedIndex = current.SelectedIndex;
		}
	}
    void Awake()
    {
        //渲染物不为空
        if (RenderTemp == null)
            DebugerLog.LogError("set RenderTemp!");
        else
        {
            // The template itself stays hidden; only its copies are shown.
            Utility.Hide(RenderTemp);
        }

        if (grid == null)
        {
            grid = GetComponent<UIGrid>();
        }
    }
    void Start()
    {
        if (BlankRenerTemp != null)
        {
            Utility.Hide(BlankRenerTemp);
        }

        // Runs in Start, after Awake has filled in the grid fallback.
        grid.onReposition = grid.onReposition + GridReposition;
    }

    public void MoveIn()
    {
        // Shifts every child by ItemMoveInPos first, so the animated reposition slides them back
        // into their grid slots.
        if (!ItemMoveInPos.Equals(Vector3.zero))
        {
            //将所有的gameobject执行上移
            foreach (Transform t in grid.GetChildList())
            {
                t.localPosition += ItemMoveInPos;
            }
        }

        grid.animateSmoothly = true;
        grid.repositionNow = true;
    }


    void GridReposition()
    {

    }
    
    void Update()
    {
        if (mUpdate)
        {
            mUpdate = false;


            //执行更新
            foreach (var item in allItemDic) {

				
                // Selection is matched by position in datas, so the item drawn as selected is
                // datas[mSelectedIndex].
                int index = datas.IndexOf(item.Key);
				
				if (index == mSelectedIndex)
				{
					SetItemSelected(item.Value, true, item.Key);
				}
				else
				{
					SetItemSelected(item.Value, false, item.Key);
				}
            }

            //增加空白的渲染物
            if (minCount > 0 && BlankRenerTemp != null)
            {
                //判断哪些需要隐藏的
                int addCount = 0;

                //只有最小数量比这个大
                if (allItemDic.Count < minCount)
                {
                    // Example: minCount 8 with 5 items adds 3 blanks.
                    addCount = minCount - allItemDic.Count;
                }
                else
                {
                    // Otherwise the last grid row is padded: with maxPerLine 4 and 6 items, 6 % 4
                    // = 2, so 2 blanks complete the row.
                    if (grid.maxPerLine > 0 && allItemDic.Count%grid.maxPerLine!=0)
                    {
                        addCount = grid.maxPerLine-allItemDic.Count % grid.maxPerLine;
                    }
                }

                // Blanks are rebuilt only when the needed count changes; otherwise they are moved
                // back to the end so they stay after any item added since.
                if (addCount!=blankGameObjects.Count)
                {
                    foreach (var item in blankGameObjects)
                    {
                        GameObject.DestroyImmediate(item);
                    }

                    blankGameObjects.Clear();

                    for (int i = 0; i < addCount; i++)
                    {
                        var blankitem = NGUITools.AddChild(gameObject, BlankRenerTemp);
                        blankGameObjects.Add(blankitem);
                        Utility.Show(blankitem);
                    }
                }
                else
                {
                    foreach (var item in blankGameObjects)
                    {
                        item.transform.SetSiblingIndex(item.transform.parent.childCount);
                    }
                }
                
            }


            grid.Reposition();



            //更新父表格
            if (updateTable)
            {
                if (mTable == null)
                {
                    mTable = NGUITools.FindInParents<UITable>(gameObject);

                    if (mTable == null)
                    {
                        // Stops the lookup on later frames; the return also skips the rest of this
                        // frame's refresh.
                        updateTable = false;
                        return;
                    }

                }

                grid.animateSmoothly = false;
                mTable.repositionNow = true;
            }
        }
    }

    void LateUpdate()
    {
    }

    public bool UpdateItem(object o)
    {
        // Only objects already in the list are redrawn; unknown ones return false and raise
        // nothing.
        if (allItemDic.ContainsKey(o))
        {
            GameObject go = allItemDic[o];
            //判断对象是否存在
            if (OnItemRender != null)
            {
                OnItemRender(go, o);
            }

			
            return true;
        }
        return false;
    }

    public void UpdateItems()
    {
        foreach (var vo in allItemDic)
        {
            UpdateItem(vo.Key);
        }
    }

    #region 添加数据
    public GameObject AddItem(object o)
    {
        GameObject go;
        //对象不存在
        if (!allItemDic.ContainsKey(o))
        {
            // The new render goes to the sibling index equal to the current item count, after
            // earlier items and before blank fillers.
            go = CreateRender();

            go.transform.SetSiblingIndex(allItemDic.Count);

            //加入点击事件
            UIEventListener.Get(go).onClick += ItemEventClick;
            UIEventListener.Get(go).onDoubleClick += ItemDoublicClick;


            allItemDic.Add(o, go);
            datas.Add(o);

			Utility.Show(go);


        }
        else
        {
            // Adding an object already present keeps a single entry: its render moves to the end
            // of the sibling order and is redrawn, and datas is left unchanged.
            go = allItemDic[o];
            go.transform.SetAsLastSibling();
        }

        //判断对象是否存在
        if (OnItemRender != null)
        {
            OnItemRender(go, o);
        }
        // OnDataChange fires on every AddItem call, repeats included.
        current = this;
        EventDelegate.Execute(OnDataChange);
        current = null;
        mUpdate = true;

        return go;
    }

    GameObject CreateRender()
    {
        if (usePool)
        {
            // Pooled renders are parented under this transform; otherwise NGUITools.AddChild makes
            // a fresh copy of RenderTemp.
            return renderPool.New(transform);
        }
        else
        {
            return NGUITools.AddChild(gameObject, RenderTemp);
        }
    }

    void RemoveRender(GameObject go)
    {
        if (usePool)
        {
            renderPool.Store(go);
        }
        else
        {
            DestroyImmediate(go);
        }
    }

    void ItemDoublicClick(GameObject go)
    {
        current = this;
        EventDelegate.Execute(OnDoubleClickChange);
        current = null;
    }
    // 单击标签对象事件
    void ItemEventClick(GameObject go)
    {
        // Finds the data object by a linear search of the dictionary for the clicked GameObject.
        foreach (var item in allItemDic)
        {
            //获取当前数据
            if (item.Value == go)
            {
                if (validator != null && !validator(item.Key))
                {
                    return;
                }

                // The selection changes before OnItemClick runs, so click handlers already see the
                // new SelectedIndex.
                SelectedIndex = datas.IndexOf(item.Key);

                current = this;
                EventDelegate.Execute(OnItemClick);
                current = null;

                break;
            }

        }
    }

    void SetItemSelected(GameObject go, bool selected, object obj)
    {
        if (go == null)
        {
            return;
        }

        // Selection is shown three ways: a child sprite named "selected" is shown or hidden, a
        // UIToggle on the item is set, and OnItemSelectRender is raised for custom drawing.
        UISprite selectedsprite = GameUtils.GetComponentInChildrenByName<UISprite>(go, "selected");

        if (selectedsprite != null)
        {
            selectedsprite.gameObject.SetActive(selected);
        }

        if (go.GetComponent<UIToggle>() != null)
        {
            go.GetComponent<UIToggle>().value = selected;
        }

        if (OnItemSelectRender != null)
        {
            OnItemSelectRender(go, obj, selected);
        }
    }
    #endregion

    //移除对象
    public void RemoveItem(object o, bool update = true)
    {
        GameObject go;
        // Unknown objects are ignored. Handlers come off before the render goes back to the pool,
        // so a reused render does not get them twice.
        if (allItemDic.TryGetValue(o, out go))
        {
            UIEventListener.Get(go).onClick -= ItemEventClick;
            UIEventListener.Get(go).onDoubleClick -= ItemDoublicClick;

            allItemDic.Remove(o);
            datas.Remove(o);
            RemoveRender(go);

            mUpdate = true;
        }
    }

    //清除对象
    public void Clear()
    {
        UIScrollView scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (scrollView != null)
        {
            // A parent scroll view is scrolled back to its start before the items are removed.
            scrollView.ResetPosition();
        }
        // Loops over a copy because RemoveItem removes entries from datas.
        object[] array = datas.ToArray();
        for (int i = 0, imax = array.Length; i < imax; ++i)
        {
            RemoveItem(array[i], false);
        }
        // Set directly, so Clear raises no OnSelectedChange.
        mSelectedIndex = -1;
    }

    public void AddItem(object[] items)
    {
        foreach (var item in items)
        {
            // Each element is added on its own, so OnDataChange fires once per element.
            AddItem(item);
        }
    }
}
