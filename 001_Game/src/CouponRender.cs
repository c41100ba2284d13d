/********************************************************************
	purpose:	神豪券选择Item
*********************************************************************/
using UnityEngine;
using System;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// A single row in the coupon list. It shows either the item box or the "none" label, and swaps its
/// background sprite to mark selection.
/// </summary>
public class CouponRender : MonoBehaviour
{
    public GameObject NonLabel;
    public GameObject item;
    public BaseItemBox itembox;
    public UISprite Bg;

    private static readonly int nonHeight = 66;
    private static readonly string selectBg = "bg_select";
    private static readonly int itemHeight = 106;
    private static readonly string itemBg = "menu_btn01";

    
    private ItemUnit itemData;
    private bool isSelected;
    
    public bool IsSelected
    {
        get { return isSelected; }
        set
        {
            // Returning early skips re-setting the sprite when the state has not changed.
            if (isSelected == value) return;
            isSelected = value;
            Bg.spriteName = isSelected ? selectBg : itemBg;
        }
    }

    public ItemUnit ItemData
    {
        get { return itemData; }
        set { itemData = value; }
    }

    /// <summary>
    /// This static list is shared by every row. Each click runs every registered action with the
    /// clicked row, which is how CouponPanel learns of it.
    /// </summary>
    public static List<Action<CouponRender>> OnSelected = new List<Action<CouponRender>>(); 

    void Start()
    {
        NonLabel.SetActive(false);
        item.SetActive(false);
        UIEventListener.Get(gameObject).onClick += OnRenderClick;
    }

    public void SetData(ItemUnit data)
    {
        ItemData = data;

        // A null item means the "none" row, so only NonLabel is shown.
        bool isNon = data == null;
        item.SetActive(!isNon);
        NonLabel.SetActive(isNon);

        if (!isNon)
        {
            // The item id is cast to uint for the item box.
            itembox.setBridge((uint)data.nItemID, 1, true);
        }
    }

    private void OnRenderClick(GameObject go)
    {
        WeakAction.Execute(OnSelected, this);
    }

    void OnDestroy()
    {
        // Removes the click handler added in Start.
        UIEventListener.Get(gameObject).onClick -= OnRenderClick;
    }
}
