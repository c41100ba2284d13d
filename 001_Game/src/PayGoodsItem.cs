using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>One goods row of a pay list (asked-for goods): the goods, its price, its duration or count, and delete.</summary>
public class PayGoodsItemVo : WrapVo
{
    public uint itemId;
    public string name;
    public string rarity;
    public string icon;
    public Dictionary<AssetType, int> prices = new Dictionary<AssetType, int>();
    /// <summary>Time goods choose a duration (quantity in seconds); others a count.</summary>
    public bool bTimeItem;
    public int quantity;
}

/// <summary>
/// A goods row of a pay list: the duration buttons or the count (+/- and typed), and delete; the
/// owner's actions get (row, item, quantity), (row, +1/-1) and the row's data.
/// </summary>
public class PayGoodsItem : WrapItem
{
    public UITexture icon;
    public UISprite rarity;
    public UILabel namex;
    public UISprite[] moneyTypes = new UISprite[2];
    public UILabel[] moneyValues = new UILabel[2];
    public SimpleToggle times;
    public GameObject countRoot;
    public UILabel inputCount;
    public UISprite inputbk;
    public UISprite add;
    public UISprite minus;
    public UISprite delete;

    private PayGoodsItemVo m_Vo;

    /// <summary>Hooks the row's buttons to the owner's actions.</summary>
    public void Initxxx(Action<int, uint, int> quantityChange, Func<int, uint, int, bool> prevQuantityChange,
        Action<int, int> numberChanged, Action<Hashtable> delete_)
    {
        times.Init(delegate(GameObject go)
        {
            UserData data = go.GetComponent<UserData>();
            if (m_Vo != null && data != null && quantityChange != null)
                quantityChange(index, m_Vo.itemId, (int)data.obj);
        });
        times.onPrevToggleEvent = delegate(GameObject go)
        {
            UserData data = go.GetComponent<UserData>();
            if (m_Vo == null || data == null || prevQuantityChange == null)
                return false;
            return prevQuantityChange(index, m_Vo.itemId, (int)data.obj);
        };
        UIEventListener.Get(add.gameObject).onClick = (GameObject go) => { if (numberChanged != null) numberChanged(index, 1); };
        UIEventListener.Get(minus.gameObject).onClick = (GameObject go) => { if (numberChanged != null) numberChanged(index, -1); };
        UIEventListener.Get(delete.gameObject).onClick = (GameObject go) => { if (delete_ != null) delete_(UserData.Get(root).datas); };
    }

    public override void SetItem(WrapVo vo_)
    {
        m_Vo = vo_ as PayGoodsItemVo;
        if (m_Vo == null)
            return;
        NGUIUtil.SetUITexturePath(icon, m_Vo.icon);
        rarity.spriteName = m_Vo.rarity;
        namex.text = m_Vo.name;
        int k = 0;
        foreach (KeyValuePair<AssetType, int> price in m_Vo.prices)
        {
            if (k >= moneyTypes.Length)
                break;
            moneyTypes[k].spriteName = TopMenuUI.GetAssetSpriteName(price.Key);
            moneyValues[k].text = price.Value.ToString();
            ++k;
        }
        times.gameObject.SetActive(m_Vo.bTimeItem);
        countRoot.SetActive(!m_Vo.bTimeItem);
        inputCount.text = m_Vo.quantity.ToString();
        UserData.Get(times.gameObject).obj = m_Vo.itemId;
        UserData data = UserData.Get(root);
        data.datas["index"] = m_Vo.index;
        data.datas["id"] = m_Vo.itemId;
    }
}
