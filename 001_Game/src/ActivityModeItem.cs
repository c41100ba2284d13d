/*
 * Fills one row of an activity shop list from an ActivityModeItemVo and sends a buy request when
 * its button is clicked. SetItem copies texts, icon, id, quantity and asset needs into the row,
 * then SetMoneyInfo picks the price layout and currency rows and computes discounted prices.
 * OnBuyClick uses only what the last SetItem stored, and the button is enabled only for rows
 * marked isreceive.
 */
using UnityEngine;
using RALSAVO;
using System.Collections.Generic;
using System;

public class ActivityModeItemVo : WrapVo
{
    public string pro;
    public string desc;
    public string desc1;
    public string desc2;
    public string value;
    public string num;
    public string act;
    public string icon;
    public bool isreceive;
    public uint id;
    public int ID;
    // 商品数量
    public int quantity;

    public int SubType;

    /// <summary>
    /// Only ACT_DISCOUNT shows the discounted layout; any other value shows the plain price layout.
    /// </summary>
    public ActGoodsType type;

    // 购买的道具需求
    public Dictionary<AssetType, int> assetNeeds = null;

    // 折扣
    public int discount = 0;

    // 蓝券价格
    public int nMoneyBlue = 0;

    // 红劵价格
    public int nMoneyRed = 0;

    // 金币价格
    public int nMoneyGicon = 0;
}

public class ActivityModeItem : WrapItem
{
    // 商品数量
    public int quantity = 0;
    public UITexture icon;
    public UILabel num;
    public UILabel desc;
    public UILabel desc1;
    public UILabel desc2;
    public UILabel value;
    public UILabel act;
    public UIButton btn;

    public UITexture oldMoneyIcon = null;
    public UITexture oldMoneyIconRed = null;
    public UITexture newMoneyIcon = null;
    public UITexture newMoneyIconRed = null;
    public UITexture MoneyIcon = null;
    public UITexture MoneyIconRed = null;
    public UILabel oldMoney = null;
    public UILabel oldMoneyRed = null;
    public UILabel newMoney = null;
    public UILabel newMoneyRed = null;
    public UILabel Money = null;
    public UILabel MoneyRed = null;

    // 购买的道具需求
    public Dictionary<AssetType, int> assetNeeds = null;

    private int ID;

    private int actSubtype;

    /// <summary>
    /// Passed as the callback of the buy request; the delegate held at click time is what gets
    /// passed, so handlers added later are not part of that request.
    /// </summary>
    public static event Action Action_ModeBuy;

    public override void SetItem(WrapVo vo)
    {
        ActivityModeItemVo ItemDataVo = vo as ActivityModeItemVo;

        if (ItemDataVo == null)
        {
            return;
        }

        // 购买的道具需求
        this.assetNeeds = ItemDataVo.assetNeeds;

        num.text = ItemDataVo.num;
        desc.text = ItemDataVo.pro;
        desc1.text = Singleton<StringTableReader>.instance.GetItem("OldPrice");
        desc2.text = Singleton<StringTableReader>.instance.GetItem("NewPrice");

        SetMoneyInfo(ItemDataVo);

        value.text = ItemDataVo.value;

        if (ItemDataVo.isreceive)
        {
            // Buyable rows use style 0 of the label's UILabelStyles and the others style 1, so
            // that component must exist on the value label.
            UILabelStyles.CopyStyleToLabel(value, value.gameObject.GetComponent<UILabelStyles>().styles[0]);
        }
        else
        {
            UILabelStyles.CopyStyleToLabel(value, value.gameObject.GetComponent<UILabelStyles>().styles[1]);
        }

        act.text = ItemDataVo.desc;

        NGUIUtil.SetUITexturePath(icon, ItemDataVo.icon);

        // Keeps the item id on the icon object through UserData for code that reads it from there.
        UserData.Get(icon.gameObject).obj = ItemDataVo.id;

        btn.isEnabled = ItemDataVo.isreceive;

        ID = (int)ItemDataVo.id;

        quantity = ItemDataVo.quantity;

        actSubtype = ItemDataVo.SubType;

        // Assigned with = rather than +=, so a reused row replaces its old handler instead of
        // sending two requests per click.
        UIEventListener.Get(btn.gameObject).onClick = OnBuyClick;
    }

    void SetMoneyInfo(ActivityModeItemVo vo)
    {
        // The dazhe child holds the discount layout and budazhe the plain one; exactly one of them
        // is visible.
        if (vo.type == ActGoodsType.ACT_DISCOUNT)
        {
            Utility.Show(transform.Find("dazhe").gameObject, true);
            Utility.Hide(transform.Find("budazhe").gameObject);
        }
        else
        {
            Utility.Hide(transform.Find("dazhe").gameObject);
            Utility.Show(transform.Find("budazhe").gameObject, true);
        }

        ItemData item_ = null;
        ItemData item_red = null;

        // A gold price wins; the red price fills the main row only when no blue price is set;
        // otherwise blue is shown, which also covers all prices being zero, where every label
        // reads 0.
        if (vo.nMoneyGicon > 0)
        {
            item_ = Singleton<ItemReader>.instance.GetItem(184u);
            this.oldMoney.text = string.Empty + vo.nMoneyGicon;
            // discount is a percentage with integer division: 300 at 80 gives 240, 99 at 85 gives
            // 8415/100 = 84, and the default discount of 0 shows 0.
            this.newMoney.text = string.Empty + (vo.nMoneyGicon * vo.discount / 100);
            this.Money.text = string.Empty + vo.nMoneyGicon;
        }
        else if (vo.nMoneyRed > 0 && vo.nMoneyBlue == 0)
        {
            item_ = Singleton<ItemReader>.instance.GetItem(189u);
            this.oldMoney.text = string.Empty + vo.nMoneyRed;
            this.newMoney.text = string.Empty + (vo.nMoneyRed * vo.discount / 100);
            this.Money.text = string.Empty + vo.nMoneyRed;
        }
        else
        {
            item_ = Singleton<ItemReader>.instance.GetItem(188u);
            this.oldMoney.text = string.Empty + vo.nMoneyBlue;
            this.newMoney.text = string.Empty + (vo.nMoneyBlue * vo.discount / 100);
            this.Money.text = string.Empty + vo.nMoneyBlue;
        }

        // The extra red row appears only when blue and red prices are both positive; otherwise
        // item_red stays null, and both layouts sit at x = 0 instead of being shifted right.
        if (vo.nMoneyBlue > 0 && vo.nMoneyRed > 0)
        {
            item_red = Singleton<ItemReader>.instance.GetItem(189u);

            this.oldMoneyIconRed.gameObject.SetActive(true);
            this.newMoneyIconRed.gameObject.SetActive(true);
            this.MoneyIconRed.gameObject.SetActive(true);
            this.oldMoneyRed.gameObject.SetActive(true);
            this.newMoneyRed.gameObject.SetActive(true);
            this.MoneyRed.gameObject.SetActive(true);

            this.oldMoneyRed.text = string.Empty + vo.nMoneyRed;
            this.newMoneyRed.text = string.Empty + (vo.nMoneyRed * vo.discount / 100);
            this.MoneyRed.text = string.Empty + vo.nMoneyRed;

            transform.Find("dazhe").transform.localPosition = new Vector3(41.5f, 14.4f,  0);
            transform.Find("budazhe").transform.localPosition = new Vector3(48f, 14.4f, 0);
        }
        else
        {
            oldMoneyIconRed.gameObject.SetActive(false);
            newMoneyIconRed.gameObject.SetActive(false);
            MoneyIconRed.gameObject.SetActive(false);
            oldMoneyRed.gameObject.SetActive(false);
            newMoneyRed.gameObject.SetActive(false);
            MoneyRed.gameObject.SetActive(false);

            transform.Find("dazhe").transform.localPosition = new Vector3(0, 14.4f, 0);
            transform.Find("budazhe").transform.localPosition = new Vector3(0, 14.4f, 0);
        }

        // The red icons take their path from item_red, which is null unless the red row was
        // switched on above.
        NGUIUtil.SetUITexturePath(this.oldMoneyIcon, StoreProxy.GetItemIconPath(item_));
        NGUIUtil.SetUITexturePath(this.oldMoneyIconRed, StoreProxy.GetItemIconPath(item_red));
        NGUIUtil.SetUITexturePath(this.newMoneyIcon, StoreProxy.GetItemIconPath(item_));
        NGUIUtil.SetUITexturePath(this.newMoneyIconRed, StoreProxy.GetItemIconPath(item_red));
        NGUIUtil.SetUITexturePath(this.MoneyIcon, StoreProxy.GetItemIconPath(item_));
        NGUIUtil.SetUITexturePath(this.MoneyIconRed, StoreProxy.GetItemIconPath(item_red));
    }

    void OnBuyClick(GameObject go)
    {
        // Sends the id, quantity and asset needs kept by the last SetItem; the first argument is
        // always 0.
        Singleton<StoreProxy>.instance.Req_BuySingleMoney(0, (uint)ID, (uint)this.quantity, this.assetNeeds, ActivityModeItem.Action_ModeBuy);
    }
}
