/********************************************************************
	purpose:	神豪券使用RenderPanel
*********************************************************************/
using UnityEngine;
using System;
using System.Collections.Generic;
using RALSAVO;


/// <summary>
/// A dialog that lists coupons in a recycled wrap grid, with an extra "none" row at the top.
/// Clicking a row makes it the single highlighted choice, and confirming passes that choice to
/// every OnItemSelected listener.
/// </summary>
public class CouponPanel : BaseDialogPanel
{
    public UIButton CloseBtn;
    public UIButton ConfirmBtn;
    public UIWrapContentEx Grid;

    private List<ItemUnit> items;
    private ItemUnit curItem;
    private CouponRender curRender;

    void Start()
    {
        items = new List<ItemUnit>();
        Grid.SortBasedOnScrollMovement();
        Grid.onInitializeItem = ItemOnGoodsItem;
        
        EventDelegate.Add(CloseBtn.onClick, Close);
        EventDelegate.Add(ConfirmBtn.onClick, OnConfirm);

        // Subscribes to the static list that every CouponRender fires on click, so a click on any
        // row reaches OnSelected.
        observer.Add<CouponRender>(CouponRender.OnSelected, OnSelected);
    }

    public void SetData(List<ItemUnit> list, ItemUnit cur)
    {
        curItem = cur;
        items.Clear();
        // The null at index 0 is the "none" row. For example, 3 coupons give 4 rows. If cur is
        // null, this row matches and starts highlighted.
        items.Add(null);
        items.AddRange(list);
        Grid.ResetContent(items.Count, true, false);
    }

    public void ItemOnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        if (items == null ||  realIndex < 0 || realIndex >= items.Count)
            return;

        go.name = realIndex.ToString();
        CouponRender cr = go.GetComponent<CouponRender>();
        cr.SetData(items[realIndex]);
        // Rows are recycled, so the highlight is cleared first and then set again only when the
        // row's item is the current item by reference.
        cr.IsSelected = false;

        if (items[realIndex] == curItem)
        {
            curRender = cr;
            cr.IsSelected = true;
        }
    }

    

    private void OnSelected(CouponRender item)
    {
        if (curRender != null)
            curRender.IsSelected = false;

        curItem = item.ItemData;
        curRender = item;
        curRender.IsSelected = true;
    }

    public static List<Action<ItemUnit>> OnItemSelected = new List<Action<ItemUnit>>();
    private void OnConfirm()
    {
        // curItem is null when the "none" row is chosen.
        WeakAction.Execute(OnItemSelected, curItem);
        Close();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        EventDelegate.Remove(CloseBtn.onClick, Close);
        EventDelegate.Remove(ConfirmBtn.onClick, OnConfirm);
    }
}
