/*
 * Previews the possible contents of a box from one of two sources. Random boxes arrive as
 * RandomItemVO lists, are sorted by rarity and then count, and show a rate tip. Fixed-select boxes
 * arrive as ItemBase lists with the tip hidden. Awake builds a fixed pool of rows that
 * UIWrapContentEx recycles, calling OnGoodsItem with a real index. OnGoodsItem renames the row so
 * SetGoodsInfo can read the list that boxType selects. The close, confirm and cancel buttons all
 * close the dialog, and OnDestroy removes those handlers.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class RewardPreview : BaseDialogPanel
{
    public UIButton CloseBtn;
    public UIButton confrimBtn;
    public UIButton cancelBtn;
    public UIWrapContentEx m_activesList;
    public UIScrollView scrollview;
    public GameObject item;
    public UILabel titelLabel;
    public GameObject rateTip;
    /// <summary>
    /// A value of zero suppresses the rate tooltip.
    /// </summary>
    public uint ShowItemID;

    /// <summary>
    /// Holds the item count of the current list and bounds the indexes that wrap content may
    /// request.
    /// </summary>
    private int m_length;
    private List<RandomItemVO> CurPlayerListInfo;
    private List<ItemBase> CurItemListInfo;
    private enum BoxType
    {
        RandomBox,
        FixSelectBox,
    }

    private BoxType boxType;

    protected override void Awake()
    {
        base.Awake();

        EventDelegate.Add(CloseBtn.onClick, this.Close);
        EventDelegate.Add(confrimBtn.onClick, this.Close);
        EventDelegate.Add(cancelBtn.onClick, this.Close);

        item.SetActive(false);
        // Builds a fixed pool of 15 rows. Wrap content reuses these same objects for longer lists.
        for (int i = 0; i < 15; i++)
        {
            GameObject go = NGUITools.AddChild((scrollview.transform.Find("Grid")).gameObject, item);
            go.SetActive(true);
            go.name = i.ToString();
        }

        m_activesList.SortBasedOnScrollMovement();
        m_activesList.onInitializeItem = OnGoodsItem;
        // Subscribes with += so any existing tooltip handlers stay attached.
        UIEventListener.Get(rateTip).onTooltip += TipsHandler;
    }

    void TipsHandler(GameObject gameObject, bool show)
    {
        if (show)
        {
            //if there is no Item Id, just don't show the tooltip
            if (ShowItemID == 0) return;
            // Showing only sets the tooltip anchor, while hiding calls Hide directly.
            SingletonMonoBehaviour<TooltipsManager>.instance.tipTran = rateTip.transform;
        }
        else
            SingletonMonoBehaviour<TooltipsManager>.instance.Hide();
    }

    public void InitView(List<RandomItemVO> info, string title = "")
    {
        boxType = BoxType.RandomBox;

        if (!string.IsNullOrEmpty(title))
        {
            titelLabel.text = title;
        }
        Utility.Show(rateTip);

        m_length = info.Count;
        CurPlayerListInfo = info;
        // List.Sort reorders the caller's list in place.
        CheckInfos();

        m_activesList.ResetContent(m_length, true);
    }

    public void InitView(List<ItemBase> info, string title = "")
    {
        boxType = BoxType.FixSelectBox;
        if (!string.IsNullOrEmpty(title))
        {
            titelLabel.text = title;
        }
        m_length = info.Count;
        CurItemListInfo = info;
        Utility.Hide(rateTip);
        m_activesList.ResetContent(m_length, true);
    }

    void CheckInfos()
    {
        CurPlayerListInfo.Sort(CompareTo);
    }

    /// <summary>
    /// Higher rarity comes first, and on equal rarity the higher Num comes first. For example,
    /// rarity 3 with Num 1 precedes rarity 2 with Num 10. Full ties return 0, and List.Sort may
    /// reorder such ties.
    /// </summary>
    private int CompareTo(RandomItemVO a, RandomItemVO b)
    {
        int CMPResult = 0;

        if (a.Rarity > b.Rarity)
            CMPResult = -1;
        else if (a.Rarity < b.Rarity)
            CMPResult = 1;
        else if (a.Num > b.Num)
            CMPResult = -1;
        else if (a.Num < b.Num)
            CMPResult = 1;
        return CMPResult;
    }

    void OnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        // Indexes outside the current list are ignored, so those rows keep their earlier name and
        // content.
        if (realIndex < 0 || realIndex >= m_length)
        {
            return;
        }

        go.name = realIndex.ToString();
        SetGoodsInfo(go);
    }

    public void SetGoodsInfo(GameObject go)
    {
        int index = Convert.ToInt32(go.name);
        ItemData data = null;
        uint itemId = 0;
        uint itemNum = 0;
        // boxType picks the list, because the other list may still hold data from an earlier
        // InitView call.
        if (boxType == BoxType.RandomBox)
        {
            itemId = CurPlayerListInfo[index].ItemId;
            itemNum = CurPlayerListInfo[index].Num;
            data = Singleton<ItemReader>.instance.GetItem(itemId);
        }
        else if (boxType == BoxType.FixSelectBox)
        {
            itemId = (uint)CurItemListInfo[index].nItemID;
            itemNum = (uint)CurItemListInfo[index].nQuantity;
            data = Singleton<ItemReader>.instance.GetItem(itemId);
        }

        if (data == null)
            return;

        go.transform.Find("name").GetComponent<UILabel>().text = StoreProxy.GetItemName(data);
        go.transform.Find("Num").GetComponent<UILabel>().text = StoreProxy.GetItemQuantityString(data, itemNum);
        string icon = StoreProxy.GetItemIconPath(data.Id);
        // Pooled rows are refilled many times, so this check adds the collider, bridge and drag
        // component only once per row.
        if (go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>() == null)
        {
            go.transform.Find("Texture").gameObject.AddComponent<BoxCollider>().size = new Vector3(go.transform.Find("Texture").GetComponent<UITexture>().width, go.transform.Find("Texture").GetComponent<UITexture>().height, 1);
            go.transform.Find("Texture").gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;
            go.transform.Find("Texture").gameObject.AddComponent<UIDragScrollView>();
            go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = go.transform.Find("Texture").gameObject;
        }
        UserData.Get(go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(itemId);
        NGUIUtil.SetUITexturePath(go.transform.Find("Texture").GetComponent<UITexture>(), icon);
        // Uses GetItemRaritySpriteEx, unlike the reward views, which call GetItemRaritySprite.
        go.GetComponent<UISprite>().spriteName = StoreProxy.GetItemRaritySpriteEx(Convert.ToUInt32(itemId));
    }

    private void OnDestroy()
    {
        EventDelegate.Remove(CloseBtn.onClick, this.Close);
        EventDelegate.Remove(confrimBtn.onClick, this.Close);
        EventDelegate.Remove(cancelBtn.onClick, this.Close);
    }
}
