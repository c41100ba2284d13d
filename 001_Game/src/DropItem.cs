/*
 * Shows one way to obtain an item (lottery, shop, mission stage, composition or another source) as
 * a row of a wrapped list. The vo's eWay picks which of five roots is active, and SetItem then
 * casts the vo to the matching subclass to fill that root. SetItem stores the row index on root.
 * Most click handlers set up in Start read that index back and pass it to a static action, and
 * each handler skips its call while the action is null. SetItemEx lets the owner rewrite the shop
 * count and price text.
 */
using System;

using UnityEngine;


using RALSAVO;


/// <summary>
/// eWay chooses the root; each subclass carries the data for one way.
/// </summary>
public class DropItemBaseVo : WrapVo
{
    public DropGainWay eWay;
}

public class DropCompositionItemVo : DropItemBaseVo
{
    public uint itemId;
    public string icon;
    public string rarity;
    public string desc;
    public bool lockx;
}

/// <summary>
/// The integer fields quantity and moneyValue are shown as their decimal text.
/// </summary>
public class DropShopItemVo : DropItemBaseVo
{
    public int quantity;

    public bool showQuantity;

    public string moneyType;

    public int moneyValue;

    public string shopName;
}

public class DropMissionItemVo : DropItemBaseVo
{
    public string stageIcon;

    public string stageIndex;

    public string stageName;

    public bool lockx;
}

/// <summary>
/// itemSource is stored on otherGo, decides whether that button is grayed, and is passed to
/// Action_Other.
/// </summary>
public class DropOtherItemVo : DropItemBaseVo
{
    public ItemSource itemSource;
    public string fromIcon;
    public string fromDesc;
}

public class DropItem : WrapItem
{
    /// <summary>
    /// Receives the row, its index and a step of +1 or -1.
    /// </summary>
    public static System.Action<DropItem, int, int> Action_NumberChanged;

    public static System.Action<int> Action_Buy;

    /// <summary>
    /// The Vector3 is the number background's position in hostPanel's local space.
    /// </summary>
    public static System.Action<DropItem, int, Vector3> Action_SetNumber;

    public static System.Action<int> Action_Mission;

    public static System.Action Action_Lottery;

    public static System.Action Action_Composition;

    public static System.Action<int, ItemSource> Action_Other;

    //抽卡
    public GameObject lotteryRoot;
    public GameObject lottery;

    //商店买东西	
    public GameObject goodsRoot;
    public GameObject add;

    public GameObject minus;

    public GameObject buy;

    public GameObject buyNumberBk;

    public GameObject countRoot;
    public UILabel count;

    public UISprite moneyType;

    public UILabel moneyValue;

    public UILabel shopName;

    //副本掉落
    public GameObject dropRoot;

    public UITexture stageIcon;

    public UILabel stageIndex;

    public UILabel stageName;

    /// <summary>
    /// The mission row's button; its click passes the row index to Action_Mission.
    /// </summary>
    public GameObject go;
    public UIGrayWidget grayMissionGo;

    //合成
    public GameObject comRoot;
    public UITexture comIcon;
    public UISprite comRarity;
    public UILabel comDesc;
    public GameObject comGo;
    public GameObject comItemRoot;

    //其他来源途径
    public GameObject otherRoot;
    public UITexture otherIcon;
    public UILabel otherFrom;
    public GameObject otherGo;
    public GameObject hostPanel;

    private void Start()
    {
        UIEventListener.Get(add).onClick = delegate(GameObject go1)
        {
            int index = (int) UserData.Get(root).obj;
            if (Action_NumberChanged != null)
                Action_NumberChanged(this, index, 1);
        };
        // Holding add repeats the +1 step. This handler reads the instance's index member, not the
        // value stored on root.
        RepeatButton.Get(add).onRepeat = delegate(GameObject go1)
        {
            if (Action_NumberChanged != null)
                Action_NumberChanged(this, index, 1);
            return true;
        };

        UIEventListener.Get(minus).onClick = delegate(GameObject go1)
        {
            int index = (int) UserData.Get(root).obj;
            if (Action_NumberChanged != null)
                Action_NumberChanged(this, index, -1);
        };
        RepeatButton.Get(minus).onRepeat = delegate(GameObject go1)
        {
            if (Action_NumberChanged != null)
                Action_NumberChanged(this, index, -1);
            return true;
        };

        UIEventListener.Get(buy).onClick = delegate(GameObject go1)
        {
            int index = (int) UserData.Get(root).obj;
            if (Action_Buy != null)
                Action_Buy(index);
        };

        UIEventListener.Get(buyNumberBk).onClick = delegate(GameObject go1)
        {
            // Converts the background's world position into hostPanel's local coordinates before
            // passing it on.
            Vector3 position = hostPanel.transform.InverseTransformPoint(go1.transform.position);
            int index = (int) UserData.Get(root).obj;
            if (Action_SetNumber != null)
                Action_SetNumber(this, index, position);
        };

        UIEventListener.Get(go).onClick = delegate(GameObject go1)
        {
            int index = (int) UserData.Get(root).obj;
            if (Action_Mission != null)
                Action_Mission(index);
        };
        UIEventListener.Get(lottery).onClick = delegate(GameObject go1)
        {
            if (Action_Lottery != null)
                Action_Lottery();
        };

        UIEventListener.Get(comGo).onClick = delegate(GameObject go1)
        {
            if (Action_Composition != null)
                Action_Composition();
        };

        UIEventListener.Get(otherGo).onClick = delegate(GameObject go1)
        {
            int index = (int)UserData.Get(root).obj;
            // This unboxing works because SetItem stores an ItemSource on otherGo for rows of the
            // Other way.
            ItemSource itemSource = (ItemSource)UserData.Get(otherGo).obj;
            if (Action_Other != null)
                Action_Other(index, itemSource);
        };

    }

    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo_)
    {
        DropItemBaseVo vo = vo_ as DropItemBaseVo;
        if (vo == null)
        {
            return;
        }

        // The index is stored before the branches below, so it is set even when a later cast fails
        // and SetItem returns early.
        UserData.Get(root).obj = vo.index;

        // Exactly one root is active when eWay is one of these five values; any other value hides
        // all five.
        lotteryRoot.SetActive(vo.eWay == DropGainWay.LotteryWay);
        goodsRoot.SetActive(vo.eWay == DropGainWay.ShopWay);
        dropRoot.SetActive(vo.eWay == DropGainWay.MissionWay);
        //合成
        comRoot.SetActive(vo.eWay == DropGainWay.CompositionWay);
        //其他来源途径
        otherRoot.SetActive(vo.eWay == DropGainWay.Other);
        if (vo.eWay == DropGainWay.ShopWay)
        {
            DropShopItemVo itemVo = vo_ as DropShopItemVo;
            if (itemVo == null)
            {
                return;
            }
            // Count and price are shown only when showQuantity is set; SetItemEx updates their
            // text later.
            countRoot.SetActive(itemVo.showQuantity);
            moneyType.gameObject.SetActive(itemVo.showQuantity);
            moneyValue.gameObject.SetActive(itemVo.showQuantity);

            moneyValue.text = itemVo.moneyValue.ToString();
            moneyType.spriteName = itemVo.moneyType;
            shopName.text = itemVo.shopName;
            // The shop name is shown for every shop row, whatever showQuantity is.
            shopName.gameObject.SetActive(true);
            count.text = itemVo.quantity.ToString();
        }
        else if (vo.eWay == DropGainWay.MissionWay)
        {
            DropMissionItemVo itemVo = vo_ as DropMissionItemVo;
            if (itemVo == null)
            {
                return;
            }
            // A locked stage grays the mission row.
            grayMissionGo.Gray = itemVo.lockx;
            NGUIUtil.SetUITexturePath(stageIcon, itemVo.stageIcon);
            stageIndex.text = itemVo.stageIndex;
            stageName.text = itemVo.stageName;
        }
        else if (vo.eWay == DropGainWay.CompositionWay)
        {
            DropCompositionItemVo itemVo = vo_ as DropCompositionItemVo;
            if (itemVo == null)
            {
                return;
            }

            NGUIUtil.SetUITexturePath(comIcon, itemVo.icon);
            comRarity.spriteName = itemVo.rarity;
            comDesc.text = itemVo.desc;

            UIGrayWidget.Get(comGo).Gray = itemVo.lockx;
            // The item id is stored on comItemRoot, not on root.
            UserData.Get(comItemRoot).obj = itemVo.itemId;
        }else if(vo.eWay == DropGainWay.Other)
        {
            DropOtherItemVo itemVo = vo_ as DropOtherItemVo;
            if (itemVo == null)
            {
                return;
            }

            UserData.Get(otherGo).obj = itemVo.itemSource;

            // Grayed for five listed sources, or for any source from ITEM_SRC_TOP + IFT_Soul to
            // ITEM_SRC_TOP + IFT_End inclusive. Because && binds tighter than ||, that range check
            // is one alternative. For example, a source equal to ITEM_SRC_TOP + (int)IFT_Soul is
            // grayed.
            UIGrayWidget.Get(otherGo).Gray = itemVo.itemSource == ItemSource.ITEM_SRC_PAY
                                             || itemVo.itemSource == ItemSource.ITEM_SRC_ACTIVITY_GIFT
                                             || itemVo.itemSource == ItemSource.ITEM_SRC_ACTIVITY_LOTTERY
                                             || itemVo.itemSource == ItemSource.ITEM_SRC_ACTIVITY_EXCHANGECODE
                                             || itemVo.itemSource == ItemSource.ITEM_SRC_ACTIVITY_SCORE
                                             || itemVo.itemSource >= ItemSource.ITEM_SRC_TOP + (int)ItemFilterType.IFT_Soul && itemVo.itemSource <= ItemSource.ITEM_SRC_TOP + (int)ItemFilterType.IFT_End;
            otherFrom.text = itemVo.fromDesc;

            NGUIUtil.SetUITexturePath(otherIcon, itemVo.fromIcon);
            // Resizes the icon widget to the pixel size of its texture.
            otherIcon.MakePixelPerfect();
        }
    }

    #endregion

    /// <summary>
    /// Writes only the count and price text; it does not change which widgets are visible.
    /// moneyInfo is shown as given.
    /// </summary>
    public void SetItemEx(int quantity, string spriteName, string moneyInfo)
    {
        moneyValue.text = moneyInfo;
        moneyType.spriteName = spriteName;
        count.text = quantity.ToString();
    }
}
