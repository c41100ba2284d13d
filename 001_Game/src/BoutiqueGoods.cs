/*
 * Defines the data for one shop goods row and the row that shows it: name, up to two prices, a tag
 * sprite, up to three description labels, and buy and add-to-cart buttons. SetItem copies the vo
 * into the widgets and writes "index" and "id" into the UserData hashtables of root, buy and
 * addCart. The click handlers from Start pass those hashtables to the static Action_Click,
 * Action_Buy and Action_AddCart. Select shows or hides the operation area, and after content
 * changes the inner tables are repositioned before tableRoot.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

/// <summary>
/// String fields are used as label text or sprite names. An empty value1, value2 or tagInfo hides
/// the matching widget.
/// </summary>
public class BoutiqueGoodsVo : WrapVo
{
    public uint iItemId;

    public string name;

    public string moneyType1;//荣誉 禁卫军票
    public string value1;

    public string moneyType2;//现金
    public string value2;

    //tag标签，用来标记新，推荐和热卖等
    public string tagInfo;

    //名字颜色
    public Color nameColor;

    //名字特效颜色
    public Color nameEffectColor;

    public bool selected = false;

    public bool bTryOn = false;

    public string icon;

    public bool addAble = false;

    public string btnText;

    /// <summary>
    /// The row reads only as many entries as it has labels, three by default, so later entries are
    /// not shown. An empty list hides the description background.
    /// </summary>
    public List<string> labelDescs = new List<string>();

    /// <summary>
    /// When false, SetItem grays the buy button.
    /// </summary>
    public bool btnBuyValidate = true;
}

public class BoutiqueGoods : WrapItem
{
    /// <summary>
    /// The three handlers call these actions without a null check, so each action must be assigned
    /// before any row is clicked.
    /// </summary>
    public static System.Action<System.Collections.Hashtable> Action_AddCart;

    public static System.Action<System.Collections.Hashtable> Action_Buy;

    public static System.Action<System.Collections.Hashtable> Action_Click;

    public UILabel namex;

    public UISprite addCart;

    public UISprite buy;
    public UILabel buyText;

    public UISprite onxx;

    public UITexture icon;

    public UISprite tagx;
    
    public UITable tableRoot;

    public GameObject priceRoot;//所有价格信息
    public UISprite priceBk;
    public UITable priceTable;

    public UITable opTable;
    public GameObject opRoot;

    public UITable valueTable;
    public UISprite moneyType1;
    public UILabel moneyValue1;

    public UISprite moneyType2;
    public UILabel moneyValue2;
    /// <summary>
    /// SetItem fills these by position from labelDescs.
    /// </summary>
    public UILabel[] labels = new UILabel[3];
    public UITable labelTable;
    public GameObject labelsDescBk;

    private void Start()
    {
        UIEventListener.Get(addCart.gameObject).onClick = delegate(GameObject go)
        {
            // A click on an object that carries no UserData component does nothing.
            var tmpUserData = go.GetComponent<UserData>();
            if (tmpUserData == null)
                return;
            Action_AddCart(tmpUserData.datas);
        };

        UIEventListener.Get(buy.gameObject).onClick = delegate(GameObject go)
        {
            var tmpUserData = go.GetComponent<UserData>();
            if (tmpUserData == null)
                return;
            Action_Buy(tmpUserData.datas);
        };

        UIEventListener.Get(root.gameObject).onClick = delegate(GameObject go)
        {
            var tmpUserData = go.GetComponent<UserData>();
            if (tmpUserData == null)
                return;
            Action_Click(tmpUserData.datas);
        };
    }

    public override void SetItem(WrapVo vo_)
    {
        BoutiqueGoodsVo vo = vo_ as BoutiqueGoodsVo;
        // Renames the row object to its index; for example, index 4 gives the name "4".
        root.name = vo.index.ToString();
        namex.text = vo.name;

        if (onxx!=null)
            onxx.gameObject.SetActive(vo.bTryOn);
        if(tagx!=null)
        {
            tagx.spriteName = vo.tagInfo;
            tagx.gameObject.SetActive(!string.IsNullOrEmpty(vo.tagInfo));
        }
        for (int i = 0; i < labels.Length; i++)
        {
            // Example: labelDescs ["A","B"] shows A and B on labels 0 and 1, and gives label 2
            // empty text and hides it.
            var descText = i < vo.labelDescs.Count ? vo.labelDescs[i] : string.Empty;
            labels[i].gameObject.SetActive(!string.IsNullOrEmpty(descText));
            labels[i].text = descText;
        }

        labelsDescBk.SetActive(vo.labelDescs.Count > 0);
        if (labelTable != null)
            labelTable.Reposition();

        namex.enabled = false;
        namex.enabled = true;
        namex.color = vo.nameColor;
        namex.effectColor = vo.nameEffectColor;

        // Set here directly because Select changes addCart only when the selected state actually
        // changes.
        addCart.gameObject.SetActive(vo.addAble);

        buyText.text = vo.btnText;
        UIGrayWidget.Get(buy.gameObject).Gray = !vo.btnBuyValidate;

        // Select does nothing if opRoot is already in the vo's selected state, so a reused row
        // keeps its current operation area.
        Select(vo.selected, vo.addAble);

        moneyValue1.text = vo.value1;
        moneyType1.gameObject.SetActive(!string.IsNullOrEmpty(vo.value1));
        moneyType1.spriteName = vo.moneyType1;

        moneyValue2.text = vo.value2;
        moneyType2.gameObject.SetActive(!string.IsNullOrEmpty(vo.value2));
        moneyType2.spriteName = vo.moneyType2;

        UISetUITexturePath.Get(icon.gameObject).SetPath(vo.icon, true);

        valueTable.Reposition();

        // Only root also gets obj set to the item id. The buy and addCart objects carry only the
        // "index" and "id" keys that their actions receive.
        UserData tmpUserData = UserData.Get(root);
        tmpUserData.datas["index"] = vo.index;
        tmpUserData.datas["id"] = vo.iItemId;
        tmpUserData.obj = vo.iItemId;

        tmpUserData = UserData.Get(buy.gameObject);
        tmpUserData.datas["index"] = vo.index;
        tmpUserData.datas["id"] = vo.iItemId;

        if (addCart != null)
        {
            tmpUserData = UserData.Get(addCart.gameObject);
            tmpUserData.datas["index"] = vo.index;
            tmpUserData.datas["id"] = vo.iItemId;
        }

        // The inner tables are laid out before tableRoot so the outer table positions them after
        // their contents have changed.
        opTable.Reposition();
        priceTable.Reposition();
        tableRoot.Reposition();
    }

    #region implemented abstract members of WrapItem

    /// <summary>
    /// Passes addAble as false, so a state change made through this path hides the add-to-cart
    /// button.
    /// </summary>
    public override void SelectX(bool select)
    {
        Select(select, false);
    }

    /// <summary>
    /// Returns at once when opRoot already matches select. Otherwise it toggles the operation area,
    /// the price background and the try-on marker together, applies addAble to addCart, and re-lays
    /// out the three tables.
    /// </summary>
    public void Select(bool select, bool addAble)
    {
        if (opRoot.gameObject.activeSelf != select)
        {
            opRoot.gameObject.SetActive(select);

            priceBk.gameObject.SetActive(select);
            priceBk.gameObject.SetActive(select);
            addCart.gameObject.SetActive(addAble);

            opTable.Reposition();
            priceTable.Reposition();
            tableRoot.Reposition();
            onxx.gameObject.SetActive(select);
        }
    }

    #endregion

    /// <summary>
    /// Lays out the price table again each time the row becomes active.
    /// </summary>
    private void OnEnable()
    {
        priceTable.Reposition();
    }
}
