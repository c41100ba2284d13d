/*
 * Displays a shopping cart dialog: a small pool of reusable item rows bound to cart indices by a
 * wrap-content list, a bottom price summary, and a coupon selector. The panel keeps no cart data
 * of its own. Outside code sets the static delegates to receive buy, delete, quantity and input
 * events, and pushes data back through SetGood, SetGoodTimeInfo and SetPriceInfo. When the list
 * scrolls, OnGoodsItem rebinds a pooled row to a new real index and raises Action_ShowCartGoods so
 * the handler can fill that index. Awake runs InitWidgets once, which builds the pool and finds
 * the price slots before any data arrives.
 */
using UnityEngine; 
using System.Collections; 
using System.Collections.Generic;
using System; 
using RALSAVO;
using System.Linq;
using LitJson;  

public class CartPanel : BaseDialogPanel 
{    

    public GameObject m_GoodsPrefab;

    public static System.Action Action_Exit; 

    /// <summary>
    /// Receives the delete button's UserData.datas table, which SetGood fills with the row's
    /// "index" and item "id".
    /// </summary>
    public static System.Action<Hashtable> Action_Delete; 

    /// <summary>
    /// Arguments are the row's current real index, the item id stored on the time toggle, and the
    /// quantity stored on the clicked time button.
    /// </summary>
    public static Action<int, uint, int> Action_QuantityChange;

    /// <summary>
    /// Asked before a time toggle changes, and its result is handed back to SimpleToggle; when
    /// unset, the toggle's pre-check returns false.
    /// </summary>
    public static Func<int, uint, int, bool> Action_PrevQuantityChange;

    public static System.Action Action_ShowSend;

    public static System.Action Action_ShowAsk;

    public static System.Action Action_Buy;

    /// <summary>
    /// Arguments are the new real index and the row's previous index, which is -1 the first time a
    /// pooled row is bound.
    /// </summary>
    public static System.Action<int, int> Action_ShowCartGoods;

    /// <summary>
    /// Arguments are the row's real index and a step of +1 from the add button or -1 from the minus
    /// button.
    /// </summary>
    public static System.Action<int, int> Action_NumberChanged ;

    /// <summary>
    /// Arguments are the row's real index and the input background's position in this panel's local
    /// space.
    /// </summary>
    public static System.Action<int, Vector3> Action_BegingInput ;

    public GameObject m_Exit;

    public GameObject m_ShowSend ;

    public GameObject m_ShowAsk ;

    public GameObject m_Buy ;

    public UILabel m_Desc ;

    public GameObject m_Coupon;

    public UILabel m_CouponLabel;

    public UITable priceTable;

    public class PriceInfo
    {
        public UISprite moneySprite;
        public UILabel moneyValue;
    }

    /// <summary>
    /// Filled by InitWidgets with matching bottom/price moneyN and valueN pairs; its length caps
    /// how many currencies SetPriceInfo can show.
    /// </summary>
    List<PriceInfo> m_prices = new List<PriceInfo>();

    public UIWrapContentEx m_GoodsList;

    /// <summary>
    /// Widget handles for one pooled row; it has two price slots and four time buttons, and index
    /// stays -1 until OnGoodsItem binds it.
    /// </summary>
    public class GoodsItem
    {
        public GameObject root;
        public UISprite rarity;
        public UILabel name;
        public UITexture icon; 
        public UISprite[] moneyTypes = new UISprite[2] { null, null };
        public UILabel[] moneyValues = new UILabel[2] { null, null };
        public UISprite delete; 
        public SimpleToggle times;
        public UISprite[] timeBtn = new UISprite[4] { null, null, null, null };
        public UILabel[] timeDesc = new UILabel[4] { null, null, null, null };
        public UITable timeTable;

        public GameObject countRoot;
        public UILabel inputCount;
        public UISprite add;
        public UISprite minus;
        public UISprite inputbk; 

        public int index = -1;
    }

    /// <summary>
    /// Only this many rows are ever created; the wrap-content list reuses them for any cart length.
    /// </summary>
    private int ms_PoolsCount = 5;
    Dictionary<GameObject, GoodsItem> m_Goods = new Dictionary<GameObject, GoodsItem>();
    /// <summary>
    /// Entries are overwritten but never removed, so an old index can still point at a row that now
    /// shows another index.
    /// </summary>
    Dictionary<int, GameObject> m_GoodsIndexs = new Dictionary<int, GameObject>();

    public GameObject m_AskSendPos;


    public float goodsBarValue
    {
        get
        {
            return m_GoodsList.barValue;
        }

        set
        {
            m_GoodsList.barValue = value;
        }
    }


    public void ResetGoods(int iCount, bool rePos, bool recoreBar)
    {
        m_GoodsList.ResetContent(iCount, rePos, recoreBar);
    }
    /// <summary>
    /// Stores each option's quantity on its button's UserData, which the toggle callbacks in
    /// CreateGoods read back, and hides the options whose grays entry is true.
    /// </summary>
    public void SetGoodTimeInfo(int i, int[] times, string[] descs, bool[] grays)
    {
        if (!m_GoodsIndexs.ContainsKey(i))
            return;

        // Skips stale requests: if a row was bound to index 2 and then rebound to 7,
        // m_GoodsIndexs[2] still points at it but its index is 7, so a call for 2 does nothing.
        if (!m_Goods.ContainsKey(m_GoodsIndexs[i]) || m_Goods[m_GoodsIndexs[i]].index != i)
            return;

        GoodsItem data = m_Goods[m_GoodsIndexs[i]];
        // Each loop stops at the shorter of the input array and the four slots, so extra input
        // entries are ignored.
        for (int j = 0; j < times.Length && j < data.timeBtn.Length; ++j)
        {
            UserData.Get(data.timeBtn[j].gameObject).obj = times[j];
        }

        for (int j = 0; j < descs.Length && j < data.timeDesc.Length; ++j)
        {
            data.timeDesc[j].text = descs[j];
        }
        int timecount = 0;
        for (int j = 0; j < grays.Length && j < data.timeBtn.Length; ++j)
        {
            if (!grays[j])
                timecount++;
            data.timeBtn[j].gameObject.SetActive(!grays[j]);
        }
        // Tighter spacing only when all four options are visible: four visible gives padding 3,
        // three or fewer give 10.
        if (timecount > 3)
        {
            data.timeTable.padding.x = 3f;
        }
        else
        {
            data.timeTable.padding.x = 10f;
        }
        data.timeTable.Reposition();
    }
    /// <summary>
    /// Fills the row currently bound to index i, using the same staleness check as SetGoodTimeInfo
    /// so data for an index that has scrolled away is dropped.
    /// </summary>
    public void SetGood(int i, uint iItemId, string name, string rarity, string icon, Dictionary<AssetType, int> kGoodsPrices,
        bool bTimeItem, int iSelectedQuantity, bool bSelectable)
    {
        if (!m_GoodsIndexs.ContainsKey(i))
            return;

        if (!m_Goods.ContainsKey(m_GoodsIndexs[i]) || m_Goods[m_GoodsIndexs[i]].index != i)
            return;

        GoodsItem good = m_Goods[m_GoodsIndexs[i]];  

        good.name.text = name;
        NGUIUtil.SetUITexturePath(good.icon, icon);


        // Both price slots are hidden first so an item with one price does not keep the second
        // price of the item the row showed before.
        for (int k = 0; k < good.moneyTypes.Length && k < good.moneyValues.Length; ++k)
        {
            good.moneyTypes[k].gameObject.SetActive(false);
            good.moneyValues[k].gameObject.SetActive(false);
        }
        if (kGoodsPrices != null)
        {
            int index = 0;
            // At most two prices are shown, in the dictionary's enumeration order.
            foreach (KeyValuePair<AssetType, int> item in kGoodsPrices)
            {
                if (index >= good.moneyTypes.Length)
                    break;

                string sprite = TopMenuUI.GetAssetSpriteName(item.Key);

                good.moneyTypes[index].gameObject.SetActive(true);
                good.moneyValues[index].gameObject.SetActive(true);
                good.moneyTypes[index].spriteName = sprite;
                // MakePixelPerfect resizes the sprite to its source size; saving and restoring
                // localScale keeps the row's scale.
                var tmpLocalScale = good.moneyTypes[index].transform.localScale;
                good.moneyTypes[index].MakePixelPerfect();
                good.moneyTypes[index].transform.localScale = tmpLocalScale;

                good.moneyValues[index].text = item.Value.ToString();
                index++;
            }
        }

        // Time items show the duration toggle, other items show the numeric count controls.
        good.countRoot.SetActive(!bTimeItem);
        good.times.gameObject.SetActive(bTimeItem);

        if (bTimeItem)
        {
            good.times.ToggleButton(iSelectedQuantity);

            // The item id is stored as a uint; both toggle callbacks cast it back to uint.
            UserData.Get(good.times.gameObject).obj = iItemId;


            good.times.m_bSelectable = bSelectable;
        }
        else
        {
            good.inputCount.text = iSelectedQuantity.ToString();
        }


        // bSelectable also governs the count controls' sprites, not just the toggle.
        good.add.enabled = bSelectable;
        good.minus.enabled = bSelectable;
        good.inputbk.enabled = bSelectable;

        // This UserData exists because CreateGoods adds one to every delete button.
        UserData data = good.delete.gameObject.GetComponent<UserData>();
        data.datas["index"] = i;
        data.datas["id"] = iItemId;

        good.rarity.spriteName = rarity;
        // UserData.Get is used here rather than GetComponent because the rarity object gets no
        // UserData in CreateGoods.
        data = UserData.Get(good.rarity.gameObject);
        data.obj = iItemId;
    }

    protected override void Awake()
    {
        base.Awake();
        InitWidgets();
    }

    // Use this for initialization
    void Start () {  

    }
	
    // Update is called once per frame
    void Update () {  
    }

    /// <summary>
    /// Guarded by m_Inited so repeated calls do not subscribe again or rebuild the pool and price
    /// slots.
    /// </summary>
    public void InitWidgets()
    {
        if (m_Inited)
        {
            return;
        }
        observer.Add<ItemUnit>(CouponPanel.OnItemSelected, OnCouponSelected);

        InitGoods();

        // The loop ends at the first missing object or component; for example, with money1/value1
        // and money2/value2 present but no money3, two slots are kept, and 1000 is only an upper
        // bound.
        for (int i = 0; i < 1000; ++i)
        {
            PriceInfo cur = new PriceInfo();

            Transform tranChild = transform.Find(string.Format("bottom/price/money{0}", (i + 1)));
            if (tranChild == null)
                break;

            cur.moneySprite = tranChild.gameObject.GetComponent<UISprite>();
            if (cur.moneySprite == null)
                break;

            tranChild = transform.Find(string.Format("bottom/price/value{0}", (i + 1)));
            if (tranChild == null)
                break;

            cur.moneyValue = tranChild.gameObject.GetComponent<UILabel>();
            if (cur.moneyValue == null)
                break;

            m_prices.Add(cur);
        }

        // Exit goes through Close so Action_Exit is raised as well.
        UIEventListener.Get(m_Exit).onClick = delegate (GameObject go)
        {
            Close();
        };


        UIEventListener.Get(m_Buy).onClick = delegate (GameObject go)
        {
            if (Action_Buy!=null)
            {
                Action_Buy();
            }
        };

        UIEventListener.Get(m_ShowSend).onClick = delegate (GameObject go)
        {
            if (Action_ShowSend != null)
            {
                Action_ShowSend();
            }
        };


        UIEventListener.Get(m_ShowAsk).onClick = delegate (GameObject go)
        {
            if (Action_ShowAsk != null)
            {
                Action_ShowAsk();
            }
        };

        m_Inited = true;
    }

    public void SetSendActive(bool active)
    {
        m_ShowAsk.SetActive(active);
    }

    public void SetAskActive(bool active)
    {
        m_ShowSend.SetActive(active);
    }

    /// <summary>
    /// The base close runs first, then listeners are told the cart was exited.
    /// </summary>
    public override void Close()
    {
        base.Close();

        if (Action_Exit !=null)
        {
            Action_Exit();
        }
    }

    /// <summary>
    /// Converts the ask/send anchor to screen coordinates with the panel camera m_kCamera.
    /// </summary>
    public Vector3 GetAskSendScreenPos()
    {
        return m_kCamera.WorldToScreenPoint(m_AskSendPos.transform.position);
    }

    void ResetPrice()
    {
        for (int i = 0; i < m_prices.Count; ++i)
        {
            m_prices[i].moneySprite.gameObject.SetActive(false);
            m_prices[i].moneyValue.gameObject.SetActive(false);
        } 
    }
    public void SetDesc(string desc)
    {
        m_Desc.text = desc;
    }
    /// <summary>
    /// maxPrice is the plain sum of all amounts before any coupon; for example {A:100, B:50} gives
    /// 150, and that total is what InitCoupon uses to pick usable coupons.
    /// </summary>
    public void SetPriceInfo(Dictionary<AssetType, int> kGoodsPrices)
    {
        ResetPrice();

        if (kGoodsPrices == null)
            return;
        int maxPrice = 0;
        foreach (KeyValuePair<AssetType, int> item in kGoodsPrices)
        {
            var v = item.Value;
            maxPrice += v;
        }
        if (curCoupon != null)
        {
            // The dictionary is passed by ref, so the displayed entries are whatever it holds
            // after this call.
            StoreProxy.CheckCartPrice(curCoupon.nItemID, ref kGoodsPrices);
        }
        int index = 0;
        foreach (KeyValuePair<AssetType, int> item in kGoodsPrices)
        {
            if (index >= m_prices.Count)
                break;

            // Negative amounts are skipped without using up a slot, so the next currency takes the
            // same position.
            if (item.Value < 0)
                continue;

            string sprite = TopMenuUI.GetAssetSpriteName(item.Key);

            m_prices[index].moneySprite.gameObject.SetActive(true);
            m_prices[index].moneySprite.spriteName = sprite;
            Vector3 oldScale = m_prices[index].moneySprite.transform.localScale;
            m_prices[index].moneySprite.MakePixelPerfect();
            m_prices[index].moneySprite.transform.localScale = oldScale;

            m_prices[index].moneyValue.gameObject.SetActive(true);
            var value1 = item.Value;
            m_prices[index].moneyValue.text = value1.ToString() ;

            index++;
        }

        // Re-layout is needed after slots were switched on or off.
        priceTable.Reposition();
        InitCoupon(maxPrice);
    }

    #region 对应实际显收到的服务器返回数据的列表显示

    /// <summary>
    /// Creates the fixed row pool, names rows "0" to "4", and hands binding to OnGoodsItem.
    /// </summary>
    void InitGoods()
    {
        for (int i = 0; i < ms_PoolsCount; i++)
        {
            GoodsItem item = CreateGoods();

            item.root.name = i.ToString();
            m_Goods.Add(item.root, item);
        }

        m_GoodsList.SortBasedOnScrollMovement();
        m_GoodsList.onInitializeItem = OnGoodsItem;
    }

    /// <summary>
    /// Called by the wrap-content list when a row is given a new real index; the previous index is
    /// read before being overwritten so the handler gets both.
    /// </summary>
    void OnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        if (go == null)
            return;

        int oldIndex = -1;
        if (!m_Goods.ContainsKey(go))
        {
            sdolib.DebugerLog.LogError("OnGoodsItem error!!");
            return;
        }
        else
        {
            oldIndex = m_Goods[go].index;
        }


        m_GoodsIndexs[realIndex] = go;
        m_Goods[go].index = realIndex;

        if (Action_ShowCartGoods != null)
        {
            Action_ShowCartGoods(realIndex, oldIndex);
        }
    }


    /// <summary>
    /// Builds one row from the prefab and wires its controls; the Find paths must exist in the
    /// prefab, or the chained GetComponent calls throw.
    /// </summary>
    GoodsItem CreateGoods()
    {
        GoodsItem goods = new GoodsItem();
        goods.root = NGUITools.AddChild(m_GoodsList.gameObject, m_GoodsPrefab) as GameObject;

        goods.name = goods.root.transform.Find("name").gameObject.GetComponent<UILabel>(); 

        for (int k = 0; k < goods.moneyTypes.Length; ++k)
        {
            goods.moneyTypes[k] = goods.root.transform.Find(string.Format("money{0}", (k + 1))).gameObject.GetComponent<UISprite>();
            goods.moneyValues[k] = goods.root.transform.Find(string.Format("value{0}", (k + 1))).gameObject.GetComponent<UILabel>();
        }

        goods.icon = goods.root.transform.Find("icon").gameObject.GetComponent<UITexture>(); 

        goods.delete = goods.root.transform.Find("delete").gameObject.GetComponent<UISprite>();

        goods.times = goods.root.transform.Find("time").gameObject.GetComponent<SimpleToggle>();
        goods.rarity = goods.root.transform.Find("rarity").gameObject.GetComponent<UISprite>();
        

        for (int k = 0; k < goods.timeBtn.Length && k < goods.timeDesc.Length; ++k)
        {
            // Time buttons are children named "0" to "3", each with a "value" label.
            goods.timeBtn[k] = goods.times.transform.Find(k.ToString()).GetComponent<UISprite>();
            goods.timeDesc[k] = goods.times.transform.Find(k + "/value").GetComponent<UILabel>();
        }

        // The layout table sits on the same "time" object as the toggle.
        goods.timeTable = goods.root.transform.Find("time").gameObject.GetComponent<UITable>();

        // The item id comes from the toggle's UserData (set in SetGood) and the quantity from the
        // clicked button's UserData (set in SetGoodTimeInfo); goods.index is read at click time,
        // so it follows rebinding.
        goods.times.Init(delegate(GameObject go)
        {
            var ud = goods.times.GetComponent<UserData>();
            if (ud == null)
                return;

            var goudObj = go.GetComponent<UserData>();
            if (goudObj == null)
                return;

            uint itemId = (uint)ud.obj;
            int iQuantity = (int)goudObj.obj;

            if (Action_QuantityChange != null)
                Action_QuantityChange(goods.index, itemId, iQuantity);
        });


        // Returns false when either UserData is missing, and otherwise returns the listener's
        // answer.
        goods.times.onPrevToggleEvent = delegate (GameObject go)
        {
            var ud = goods.times.GetComponent<UserData>();
            if (ud == null)
                return false;

            var goudObj = go.GetComponent<UserData>();
            if (goudObj == null)
                return false;

            uint itemId = (uint)ud.obj;
            int iQuantity = (int)goudObj.obj;

            if (Action_PrevQuantityChange != null)
                return Action_PrevQuantityChange(goods.index, itemId, iQuantity);

            return false;
        };



        goods.countRoot = goods.root.transform.Find("count").gameObject;

        goods.inputCount = goods.countRoot.transform.Find("inputbk/count").GetComponent<UILabel>();

        goods.add = goods.countRoot.transform.Find("add").gameObject.GetComponent<UISprite>();

        goods.minus = goods.countRoot.transform.Find("minus").gameObject.GetComponent<UISprite>();

        goods.inputbk = goods.countRoot.transform.Find("inputbk").gameObject.GetComponent<UISprite>();

        // The index is looked up through m_Goods at click time, so the event reports the row's
        // current binding.
        UIEventListener.Get(goods.add.gameObject).onClick = delegate (GameObject go1)
        {
            if (m_Goods.ContainsKey(goods.root))
            {
                if (Action_NumberChanged != null)
                {
                    Action_NumberChanged(m_Goods[goods.root].index, 1);
                }
            }
        };

        UIEventListener.Get(goods.minus.gameObject).onClick = delegate (GameObject go1)
        {
            if (m_Goods.ContainsKey(goods.root))
            {
                if (Action_NumberChanged != null)
                {
                    Action_NumberChanged(m_Goods[goods.root].index, -1);
                }
            }
        };

        UIEventListener.Get(goods.inputbk.gameObject).onClick = delegate (GameObject go1)
        {
            if (m_Goods.ContainsKey(goods.root))
            {
                // Position is turned into panel-local space before being sent to
                // Action_BegingInput.
                Vector3 pos = transform.InverseTransformPoint(go1.transform.position);
                if (Action_BegingInput != null)
                {
                    Action_BegingInput(m_Goods[goods.root].index, pos);
                }
            }
        };

        // Added once per row so SetGood can always fill datas without a null check.
        goods.delete.gameObject.AddComponent<UserData>();
        UIEventListener.Get(goods.delete.gameObject).onClick = delegate (GameObject go)
        {
            var data = go.GetComponent<UserData>() ;
            if (data != null)
            {
                if (Action_Delete != null)
                {
                    Action_Delete(data.datas);
                }
            }
        };
        return goods;
    }

    #endregion


    /// <summary>
    /// Rebuilds the usable coupon list for the undiscounted total and drops the stored coupon from
    /// StoreProxy when it is no longer in that list.
    /// </summary>
    void InitCoupon(int maxPrice)
    {
        coupons = Singleton<ItemProxy>.instance.GetCoupons(maxPrice);
        curCoupon = Singleton<StoreProxy>.instance.CurCoupon;
        if (!coupons.Contains(curCoupon))//购物车变化导致之前选中的优惠券不可用则清空
        {
            Singleton<StoreProxy>.instance.CurCoupon = null;
            curCoupon = null;
        }

        // Assigned on every call, so the button keeps a single OpenCouponPanel handler.
        UIEventListener.Get(m_Coupon).onClick = OpenCouponPanel;
        if (curCoupon == null)
        {
            // With no coupon chosen, the label shows the number of usable coupons, or a different
            // text when there are none.
            m_CouponLabel.text = coupons.Count > 0 ? LanguageManager.Get("CouponLabel_2", coupons.Count) : LanguageManager.Get("CouponLabel_1");
        }
        else
        {
            ItemData item = Singleton<ItemReader>.instance.GetItem((uint)curCoupon.nItemID);
            if (item == null)
            {
                Debug.LogError("没配道具:" + curCoupon.nItemID);
                // When the coupon has no item data, the label is left as it was and initCou is not
                // set.
                return;
            }
            m_CouponLabel.text = item.Name;
        }
        initCou = true;
    }

    private List<ItemUnit> coupons = new List<ItemUnit>();

    private bool initCou ;
    private ItemUnit curCoupon;

    /// <summary>
    /// Does nothing when no coupon is usable, so the coupon panel never opens empty.
    /// </summary>
    void OpenCouponPanel(GameObject go)
    {
        if (coupons.Count == 0)
            return;

        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.CouponPanel, OnAddComplete);
    }

    /// <summary>
    /// Gives the opened coupon panel the current list and selection so it can show what is chosen.
    /// </summary>
    void OnAddComplete(GameObject go)
    {
        CouponPanel panel = go.GetComponent<CouponPanel>();
        if (panel == null)
            return;

        panel.SetData(coupons, curCoupon);
    }

    /// <summary>
    /// Raised through the observer registered in InitWidgets; a null selection clears the coupon
    /// and the label goes back to the count text.
    /// </summary>
    void OnCouponSelected(ItemUnit data)
    {
        Singleton<StoreProxy>.instance.CurCoupon = data;
        curCoupon = Singleton<StoreProxy>.instance.CurCoupon;
        if (data == null)
        {
            m_CouponLabel.text = coupons.Count > 0 ? LanguageManager.Get("CouponLabel_2", coupons.Count) : LanguageManager.Get("CouponLabel_1");
            // The cart price is recomputed so the total reflects the removed coupon.
            Singleton<StoreProxy>.instance.UpdateCartPrice();
            return;
        }
        ItemData item = Singleton<ItemReader>.instance.GetItem((uint)data.nItemID);
        if (item == null)
        {
            Debug.LogError("没配道具:" + data.nItemID);
            // Returns before UpdateCartPrice, so the price is not recomputed when the coupon has
            // no item data, although the selection is already stored.
            return;
        }
        m_CouponLabel.text = item.Name;
        // The selection is stored before the label is set, so the recomputed price sees the new
        // coupon.
        Singleton<StoreProxy>.instance.UpdateCartPrice();
    }
}
