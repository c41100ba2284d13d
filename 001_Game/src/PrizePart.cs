/*
 * Lists anchor prize items in a recycled scrolling grid. Start builds one render per grid child
 * named Item_n, and the grid calls OnItemSetData to bind each child to an item ID from
 * AnchorProxy.ItemList. The grid is reset whenever ItemProxy reports an item change, and every
 * render's cooldown bar is refreshed on AnchorPrizeTimeUpdate. A render shows either the owned
 * count or purchase prices; clicking it opens a send panel when owned and in an anchor voice room,
 * or a buy panel when not owned.
 */
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

public class AnchorPrizePart : ObserverMonoBehaviour
{
    private UIWrapContentEx ItemGrid;
    private UILabel MyScoreLabel;
    private List<AnchorPrizeItemRender> renderList = new List<AnchorPrizeItemRender>();
    void Start()
    {
        ItemGrid = transform.Find("scrollView/Grid").GetComponent<UIWrapContentEx>();
        MyScoreLabel = transform.Find("detail/count").GetComponent<UILabel>();

        // Child Item_i becomes render i, so the number in a child's name indexes renderList.
        int childCount = ItemGrid.transform.childCount;
        for (int i = 0; i < childCount; i++)
        {
            AnchorPrizeItemRender render = new AnchorPrizeItemRender();
            render.go = ItemGrid.transform.Find("Item_" + i).gameObject;
            render.CDProgress = render.go.transform.Find("selected").GetComponent<UISlider>();
            //double icon & text
            render.num.Add(render.go.transform.Find("bottom/num_0").GetComponent<UILabel>());
            render.num.Add(render.go.transform.Find("bottom/num_1").GetComponent<UILabel>());
            render.coinIcon.Add(render.go.transform.Find("bottom/icon_0").GetComponent<UISprite>());
            render.coinIcon.Add(render.go.transform.Find("bottom/icon_1").GetComponent<UISprite>());
            render.PriceTable = render.go.transform.Find("bottom").GetComponent<UITable>();

            render.box = render.go.GetComponent<BaseItemBox>();
            render.Init();
            renderList.Add(render);
        }
        ItemGrid.SortBasedOnScrollMovement();
        // The handler is attached before the first reset, so any item setup that reset triggers
        // reaches OnItemSetData.
        ItemGrid.onInitializeItem += OnItemSetData;
        CheckPrizeItem();

        Singleton<ItemProxy>.instance.ItemChangeHandler += CheckPrizeItem;
        observer.Add(AnchorProxy.AnchorPrizeTimeUpdate, UpdatePrizeCD);
    }

    void UpdateOnlineGift()
    {
        CheckPrizeItem();
    }

    void UpdatePrizeCD()
    {
        int count = renderList.Count;
        for (int i = 0; i < count; i++)
        {
            renderList[i].UpdateCD();
        }
    }

    void CheckPrizeItem()
    {
        // Sizes the grid to the current item list length.
        ItemGrid.ResetContent(AnchorProxy.ItemList.Count, false, false);
    }

    protected void OnItemSetData(GameObject go, int realIndex, int rowIndex)
    {
        // Indices past the list end are skipped, leaving that child showing its previous data.
        if(realIndex >= AnchorProxy.ItemList.Count)
        {
            return;
        }
        // realIndex picks the item and the child's own name picks its render, e.g. child Item_3
        // showing list entry 10 binds renderList[3] to ItemList[10].
        int nIndex = int.Parse(go.name.Split('_')[1]);
        renderList[nIndex].SetData((uint)AnchorProxy.ItemList[realIndex]);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // The singleton's handler is removed so item changes no longer call into this destroyed
        // panel.
        Singleton<ItemProxy>.instance.ItemChangeHandler -= CheckPrizeItem;
        int count = renderList.Count;
        for (int i = 0; i < count; i++)
        {
            renderList[i].Clear();
        }
    }
}

/// <summary>
/// Widgets and state for one grid child; SetData runs again whenever the grid reuses the child for
/// another item.
/// </summary>
public class AnchorPrizeItemRender
{
    public AnchorItemType type;
    public GameObject go;
    public BaseItemBox box;
    public GameObject bottom;
    public UISlider CDProgress;
    public UITable PriceTable;
    public List<UISprite> coinIcon = new List<UISprite>();
    public List<UILabel> num = new List<UILabel>();
    private Vector3 ItemLackPos = new Vector3(12f, 0, 0);
    /// <summary>
    /// True when the player owns at least one of the item; it chooses between count and price
    /// display and between send and buy on click.
    /// </summary>
    private bool itemExist;

    private uint itemid;

	public uint Itemid {
		get { return this.itemid; }
	}

    private AnchorPrizeVO prizeVO;

    /// <summary>
    /// Must run once after go is assigned; registers the click handler.
    /// </summary>
    public void Init()
    {
        UIEventListener.Get(go).onClick += OnClickGO;
    }

    /// <summary>
    /// Binds an item ID: refreshes the item box, reads the owned count, goods data and prize
    /// config, and zeroes the cooldown bar. If either config is missing it logs and returns,
    /// leaving the price labels from the previous item.
    /// </summary>
    public void SetData(uint _itemid)
    {
        itemid = _itemid;
        box.setBridge(itemid, 0u, true);

        int itemCount = Singleton<ItemProxy>.instance.GetItemCountByItemID((int)itemid);
        itemExist = (itemCount != 0);
        GoodsData good = Singleton<GoodsReader>.instance.GetItem(itemid);
		prizeVO = Singleton<AnchorPrizeReader>.instance.GetItem((int)itemid);
        CDProgress.value = 0;
        if (good == null || prizeVO == null)
        {
            Debug.LogErrorFormat("no goods which itemid is {0} !!", itemid);
            return;
        }

        if (!itemExist)
        {
            // Only non-zero prices are shown, filling icon and label slots from index 0, e.g.
            // prices of 0 and 50 put the 50 in slot 0 and hide slot 1.
            Dictionary<AssetType, int> dic = StoreProxy.GetMoneyGoodsPrice(good, 1);
            int index = 0;

            foreach (var kv in dic)
            {
                if (kv.Value == 0)
                    continue;
                Utility.Show(coinIcon[index].gameObject, true);
                Utility.Show(num[index].gameObject, true);
                coinIcon[index].spriteName = TopMenuUI.GetAssetSpriteName(kv.Key);
                num[index].text = kv.Value.ToString();
                index++;
            }
            int count = coinIcon.Count;
            for (; index < count; index++)
            {
                Utility.Hide(coinIcon[index].gameObject);
                Utility.Hide(num[index].gameObject);
            }
            PriceTable.Reposition();
        }
        else
        {
            // Owned: slot 0 shows the count as x5 for five items with no icon, and slot 1 is
            // hidden.
            num[0].text = string.Format("x{0}", itemCount);
            Utility.Hide(coinIcon[0].gameObject);
            Utility.Show(num[0].gameObject, true);
            Utility.Hide(coinIcon[1].gameObject);
            Utility.Hide(num[1].gameObject);
            PriceTable.Reposition();

        }
        UpdateCD();
        
    }

    private void OnClickGO(GameObject go)
    {
        // Owned items can be sent only while the current voice room is the anchor type; otherwise
        // an alert is shown.
        if (itemExist)
        {
            if (SingletonBehaviour<GVoiceManager>.instance.curVoiceType == VoiceRoomType.Anchor)
            {
                ItemUnit item = Singleton<ItemProxy>.instance.GetItemUnitByItemID((int)itemid);
                Singleton<ItemTipsProxy>.instance.ItemSendItemPanel(item.nItemInsID);
            }
            else
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(LanguageManager.Get("AnchorPrizeAlert_2"));
            }
        }
        else
        {
            Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel((uint)itemid, null);
        }
    }

    public void UpdateCD()
    {
        // Does nothing for items without a cooldown; with no prize start time, the bar is only
        // shown or hidden by voice room type.
        if (prizeVO == null || prizeVO.cdSeconds == 0)
            return;
        int beginTime = SingletonMonoBehaviour<AnchorProxy>.instance.PrizeStartTime;
        if (beginTime == 0)
        {
            CDProgress.gameObject.SetActive(prizeVO.cdSeconds != 0 && 
                SingletonBehaviour<GVoiceManager>.instance.curVoiceType == VoiceRoomType.Anchor);
            return;
        }
        // Time since the start wraps modulo cdSeconds, e.g. start 1000, now 1250 and cdSeconds 100
        // give 50, so the bar reads 0.5.
        float CD = (Singleton<TimeManager>.instance.GetServerSeconds() - beginTime) % prizeVO.cdSeconds;
        if (CD >= prizeVO.cdSeconds)
        {
            return;
        }

        // Only turns the bar on when it is hidden; once shown, this path never hides it.
        if (!CDProgress.gameObject.activeSelf)
        {
            CDProgress.gameObject.SetActive(prizeVO.cdSeconds != 0 && 
                SingletonBehaviour<GVoiceManager>.instance.curVoiceType == VoiceRoomType.Anchor);
        }
        CDProgress.value = CD / prizeVO.cdSeconds;
    }

    public void Clear()
    {

    }

}
