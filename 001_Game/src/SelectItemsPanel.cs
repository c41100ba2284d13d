/*
 * Dialog that lists candidate item ids with the owned count of each, lets the player pick a
 * quantity for one item, and hands the choice to a callback as an item-id-to-count dictionary.
 * Start and inventory change events rebuild datas from itemIdList, and the wrap content calls
 * OnRenderItemHandler to bind each visible row to its SelectItemData. Plus, minus and number-pad
 * input change SelectCount and redraw the list. ComfirmHandler collects counts above zero, allows
 * at most one item, fires the callback once and closes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SelectItemsPanel : BaseDialogPanel
{
	public UIWrapContentEx m_DonateList;
	public UIButton OKBtn;
	Action<Dictionary<uint,int>> SelectCallBack;
	public  class UIData
	{
		public uint[] itemIdList;
		public Action<Dictionary<uint, int>> SelectCallBack;
        public string title;
        public string oklabel;
	}

    public class SelectItemData
    {
        public uint ItemId;
        public int SelectCount;
        public int totalCount;
    }

    /// <summary>
    /// Starts empty, so UpdateItemDatas yields no rows until InitData supplies ids.
    /// </summary>
    uint[] itemIdList = new uint[0];
    public List<SelectItemData> datas = new List<SelectItemData>();

    private void InitData(global::UIData<UIData> data)
    {
        this.SelectCallBack = data.data.SelectCallBack;
        itemIdList = data.data.itemIdList;

        UILabel titleLabel = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "Title");

        // A null title falls back to the string table's send entry; a null OK label keeps the
        // button's existing text.
        if (data.data.title != null)
        {
            titleLabel.text = data.data.title;
        }
        else
        {
            titleLabel.text = Singleton<StringTableReader>.instance.GetItem("send");
        }
        if(data.data.oklabel!=null)
        {
            UILabel oklabel = GameUtils.GetComponentInChildrenByName<UILabel>(OKBtn, "label");
            oklabel.text = data.data.oklabel;
        }
    }


    private void UpdateItemDatas()
    {
        // Rebuilds datas in itemIdList order, keeping each item id's earlier SelectCount, dropping
        // ids that ItemReader cannot resolve and refreshing totalCount from inventory. For
        // example, ids {7,9} with item 7 previously at 2 give item 7 still at 2 and a new item 9
        // at 0.
        Dictionary<uint, SelectItemData> tempDict = new Dictionary<uint, SelectItemData>();
        foreach (var data in datas)
        {
            tempDict.TryAddValue(data.ItemId, data);
        }
        datas.Clear();
        foreach (var itemId in itemIdList)
        {
            var item = Singleton<ItemReader>.instance.GetItem(itemId);
            if (item != null)
            {
                SelectItemData data = tempDict.ContainsKey(itemId) ? tempDict[itemId] : new SelectItemData { ItemId = itemId, SelectCount = 0 };
                data.ItemId = itemId;
                data.totalCount = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemId, 0);
                datas.Add(data);
            }
        }
        firstSetItem = false;

    }

	public void ComfirmHandler()
	{
		Dictionary<uint, int> giftGoods = new Dictionary<uint, int>();
		foreach (SelectItemData data in datas)
		{
			if (data.SelectCount > 0)
			{
				giftGoods.Add(data.ItemId, data.SelectCount);
			}
		}
		// More than one item can carry a count because ShowNumPad does not clear the others; that
		// case shows the Single_Gift message and keeps the panel open. The callback is cleared
		// after use so it fires at most once. With nothing selected, the panel closes without
		// calling it.
		if(giftGoods.Count>0)
		{
            if (giftGoods.Count > 1)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("Single_Gift"));
                return;
            }
            if (SelectCallBack != null)
            {
                SelectCallBack(giftGoods);
                SelectCallBack = null;
            }
		}
		Close();
	}

	protected override void Awake()
	{
		base.Awake();
		m_DonateList.SortBasedOnScrollMovement();
		// Rows are bound lazily: the wrap content calls OnRenderItemHandler for each row it shows.
		// ItemChangeHandler keeps the counts current while the panel is open and is removed again
		// in OnDestroy.
		m_DonateList.onInitializeItem=OnRenderItemHandler;
		Singleton<ItemProxy>.instance.ItemChangeHandler += ItemChangeHandler;
        
        EventDelegate.Add(OKBtn.onClick, new EventDelegate.Callback(ComfirmHandler));
	}

    void ItemChangeHandler()
    {
        UpdateItemDatas();
        UpdataList(false);
    }

    void OnDestroy()
    {
        Singleton<ItemProxy>.instance.ItemChangeHandler -= ItemChangeHandler;
    }

	void Start()
	{
        UpdateItemDatas();
        UpdataList(true);
	}

    void UpdataList(bool reset)
    {
        // ResetContent sizes the wrap content to datas.Count; Start passes true and later
        // refreshes pass false.
        m_DonateList.ResetContent(datas.Count, reset, false);
    }

    bool firstSetItem = true;

    void OnRenderItemHandler(GameObject go,int realIndex,int rowIndex)
    {
        if (go == null)
            return;
        // The wrap content reuses row objects, so every render rebinds the data, icon and buttons.
        // Handlers are assigned with = so a reused row never stacks callbacks.
        if (realIndex < 0 || realIndex >= datas.Count)
            return;
        var data = datas[realIndex];
        var item = Singleton<ItemReader>.instance.GetItem(data.ItemId);
        var iconPath=StoreProxy.GetItemIconPath(item);
        var icon = GameUtils.GetComponentInChildrenByName<UITexture>(go, "icon");
        NGUIUtil.SetUITexturePath(icon, iconPath);
        ItemTipsBridge.Get(icon.gameObject);
        UserData.Get(icon.gameObject).obj = item.Id;
        var itemNameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "nameLabel");
        itemNameLabel.text = item.Name;

        var totalCount = GameUtils.GetComponentInChildrenByName<UILabel>(go, "totalCount");
        totalCount.text = data.totalCount.ToString();

        //加
        var addBtn = GameUtils.GetComponentInChildrenByName<UIButton>(go, "addBtn");
        RepeatButton.Get(addBtn.gameObject).onRepeat = AddItemClickhandler;

        UserData.Get(addBtn.gameObject).obj = data;

        UIGrayWidget.Get(addBtn.gameObject).Gray=false;
        

        var deleteBtn = GameUtils.GetComponentInChildrenByName<UIButton>(go, "deleteBtn");
        // Both branches bind the same data and click handler; only the gray state differs, graying
        // the minus button when nothing is selected.
        if (data.SelectCount <= 0)
        {
            UserData.Get(deleteBtn.gameObject).obj = data;
            UIEventListener.Get(deleteBtn.gameObject).onClick = DeleteItemClickhandler;
            UIGrayWidget.Get(deleteBtn.gameObject).Gray=true;
        }
        else
	    {
            UserData.Get(deleteBtn.gameObject).obj = data;
            UIEventListener.Get(deleteBtn.gameObject).onClick = DeleteItemClickhandler;
            UIGrayWidget.Get(deleteBtn.gameObject).Gray = false;

	    }
        var inputBtn = GameUtils.FindGameObjectInChildrenByName(go, "inputbk");
        var inputLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "selectCount");
        inputLabel.text = data.SelectCount.ToString();
        UserData.Get(inputBtn.gameObject).obj = data;

        UIEventListener.Get(inputBtn).onClick=ShowNumPad;
    }

    void ShowNumPad(GameObject go) {
        var position = transform.InverseTransformPoint(go.transform.position);
        // Input that fails to parse becomes 0, and negative values become 0. A count above
        // totalCount is clamped and shows a not-enough message; for example, typing 9 with 4 owned
        // stores 4.
        Singleton<NumberBoardProxy>.instance.BeginNumber(3, string.Empty,position, new Vector3(30, 30, 0), delegate(string countStr)
        {

            int count = 0;
            int.TryParse(countStr, out count);
            var itemNameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "selectCount");
            itemNameLabel.text = count.ToString();

            var data = (SelectItemData)UserData.Get(go).obj;
            if (data.SelectCount != count)
            {
                if (count < 0)
                    count = 0;
                if (count > data.totalCount)
                {
                    count = data.totalCount;
                    Singleton<MessageBoxManager>.instance.ShowStringTableMessage("not_enoughcount_buy");
                }
                data.SelectCount = count;
                UpdataList(false);
            }
        }, null);
    }

    void OnTextInputChangeHandler()
    {
        int count = 0;
        int.TryParse(UIInput.current.value, out count);

        // Works like the number pad but also calls SelectData, so every other item is reset to
        // zero.
        var data = (SelectItemData)UserData.Get(UIInput.current.gameObject).obj;
        if (data.SelectCount != count)
        {
            if (count < 0)
                count = 0;
            if (count > data.totalCount)
            {
                count = data.totalCount;
            }
            data.SelectCount = count;
            SelectData(data);
            UpdataList(false);
        }
    }

    SelectItemData currentSelectedData;
    void SelectData(SelectItemData data)
    {
        currentSelectedData = data;
        // Zeroes SelectCount on every entry except the given one, so the selection stays on a
        // single item.
        foreach (SelectItemData temp in datas)
        {
            if (temp!= currentSelectedData)
            {
                temp.SelectCount = 0;
            }
        }
    }

    bool AddItemClickhandler(GameObject go)
    {
        SelectItemData data = (SelectItemData)UserData.Get(go).obj;
        // At the owned total, plus opens the buy panel for the item and returns false without
        // incrementing; otherwise it increments and returns true.
        if (data.SelectCount >= data.totalCount)
        {
            Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(data.ItemId);
            return false;
        }
        data.SelectCount++;
        SelectData(data);
        UpdataList(false);
        return true;
    }

    void DeleteItemClickhandler(GameObject go)
    {
        SelectItemData data = (SelectItemData)UserData.Get(go).obj;
        if (data.SelectCount > 0)
        {
            data.SelectCount--;
            SelectData(data);
            UpdataList(false);
        }
    }
}
