/*
 * Draws one shop entry in a wrapped list. SetItem copies a GoodsItemVO onto labels, sprites,
 * icons, price rows and lock text, showing or hiding parts by whether their strings are empty and
 * by downLoadable, then repositions the UITables after the toggles. It also writes the index and
 * item id into UserData on the root, buy and add-to-cart objects so anything reading those objects
 * can tell which entry they belong to. The light effect is created once and then only toggled. The
 * download icon raises Action_HintDownLoad with that icon's UserData.
 */
using System;
using System.Collections;
using UnityEngine;

public class GoodsItem : WrapItem
{
  public UILabel namex;
  public UISprite addCart;
  public UISprite buy;
  public UISprite onxx;
  public UISprite rarity;
  public UITexture icon;
  public UISprite state;
  public UILabel stateValue;
  public UILabel lv;
  public UILabel count;
  public UISprite chip;
  public UISprite tagx;
  public UISprite priceBk;
  public UITable priceTable;
  public UITable opTable;
  public GameObject opRoot;
  public UITexture moneyType1Texture;
  public UILabel moneyType1TextureValue;
  public UISprite moneyType1;
  public UILabel moneyValue1;
  public UISprite moneyType2;
  public UILabel moneyValue2;
  public UITable valueTable;
  public GameObject lockx;
  public UILabel lockDesc1;
  public UILabel lockDesc2;
  public UILabel lockDesc3;
  public GameObject downLoadIcon;
  public UITable labelTable;
  public UISprite label1;
  public UISprite label2;
  public UILabel buyTitle;
  public GameObject lightEffectPrefab;
  public GameObject lightEffect;
  public GameObject lightEffectRange_LeftTop;
  public GameObject lightEffectRange_RightBottom;

  public static event Action<Hashtable> Action_HintDownLoad;

  private void Start()
  {
    UIEventListener.Get(this.downLoadIcon).onClick = go =>
    {
      UserData userData = go.GetComponent<UserData>();
      if (userData == null)
        return;
      GoodsItem.Action_HintDownLoad.Invoke(userData.datas);
    };
  }

  public override void SetItem(WrapVo vo_)
  {
    GoodsItemVO goodsItemVo = vo_ as GoodsItemVO;
    // The root is renamed to the entry index, so the entry can be found by name.
    this.root.name = goodsItemVo.index.ToString();
    if (this.onxx != null)
      this.onxx.gameObject.SetActive(goodsItemVo.bTryOn);
    if (this.lv != null)
      this.lv.text = goodsItemVo.lv;
    if (this.count != null)
      this.count.text = goodsItemVo.count;
    if (this.chip != null)
      this.chip.gameObject.SetActive(goodsItemVo.bChip);
    if (this.tagx != null)
    {
      this.tagx.spriteName = goodsItemVo.tagSprite;
      this.tagx.gameObject.SetActive(!string.IsNullOrEmpty(goodsItemVo.tagSprite));
    }
    // Each label sprite is shown only when its sprite name is non-empty, and is resized to its
    // pixel size.
    this.label1.gameObject.SetActive(!string.IsNullOrEmpty(goodsItemVo.label1Sprite));
    this.label1.spriteName = goodsItemVo.label1Sprite;
    this.label1.MakePixelPerfect();
    this.label2.gameObject.SetActive(!string.IsNullOrEmpty(goodsItemVo.label2Sprite));
    this.label2.spriteName = goodsItemVo.label2Sprite;
    this.label2.MakePixelPerfect();
    if (this.labelTable != null)
      this.labelTable.Reposition();
    // The name and value rows appear only when the item is neither downloadable nor locked, locked
    // meaning lockDesc1 is non-empty.
    bool flag = !goodsItemVo.downLoadable && string.IsNullOrEmpty(goodsItemVo.lockDesc1);
    this.namex.gameObject.SetActive(flag);
    this.valueTable.gameObject.SetActive(flag);
    if (flag)
    {
      this.namex.text = goodsItemVo.name;
      this.namex.enabled = false;
      this.namex.enabled = true;
      this.namex.color = goodsItemVo.nameColor;
      this.namex.effectColor = goodsItemVo.nameEffectColor;
    }
    // addCart is set here because Select returns early without touching it when opRoot already
    // matches the selected state.
    this.addCart.gameObject.SetActive(goodsItemVo.addAble);
    this.buyTitle.text = goodsItemVo.buyTitle;
    this.Select(goodsItemVo.selected, goodsItemVo.addAble);
    if (this.icon != null)
      NGUIUtil.SetUITexturePath(this.icon, goodsItemVo.icon);
    if (this.state != null)
    {
      this.state.spriteName = goodsItemVo.state;
      this.state.gameObject.SetActive(!string.IsNullOrEmpty(goodsItemVo.stateValue));
    }
    if (this.stateValue != null)
      this.stateValue.text = goodsItemVo.stateValue;
    this.priceBk.gameObject.SetActive(!string.IsNullOrEmpty(goodsItemVo.value1));
    if (this.rarity != null)
      this.rarity.spriteName = goodsItemVo.rarity;
    int result = 0;
    // moneyType1 has two uses. A numeric string is an item id whose icon is shown as a texture
    // next to value1, for example "1001" shows item 1001's icon. Any other string is used as a
    // sprite name.
    if (int.TryParse(goodsItemVo.moneyType1, out result))
    {
      this.moneyType1.gameObject.SetActive(false);
      this.moneyValue1.gameObject.SetActive(false);
      this.moneyType1Texture.gameObject.SetActive(true);
      this.moneyType1TextureValue.gameObject.SetActive(true);
      ItemData itemData = Singleton<ItemReader>.instance.GetItem((uint) result);
      if (itemData != null)
      {
        string itemIconPath = StoreProxy.GetItemIconPath(itemData);
        UISetUITexturePath.Get(this.moneyType1Texture.gameObject).SetPath(itemIconPath, false);
      }
      this.moneyType1TextureValue.text = goodsItemVo.value1;
    }
    else
    {
      if (this.moneyType1Texture != null)
        this.moneyType1Texture.gameObject.SetActive(false);
      if (this.moneyType1TextureValue != null)
        this.moneyType1TextureValue.gameObject.SetActive(false);
      this.moneyType1.gameObject.gameObject.SetActive(!string.IsNullOrEmpty(goodsItemVo.value1));
      this.moneyType1.spriteName = goodsItemVo.moneyType1;
      this.moneyValue1.text = goodsItemVo.value1;
      // For downloadable items the price value is hidden even though its sprite can still show.
      this.moneyValue1.gameObject.SetActive(!goodsItemVo.downLoadable);
    }
    this.moneyValue2.text = goodsItemVo.value2;
    this.moneyType2.gameObject.gameObject.SetActive(!string.IsNullOrEmpty(goodsItemVo.value2));
    this.moneyType2.spriteName = goodsItemVo.moneyType2;
    this.moneyValue2.gameObject.SetActive(!goodsItemVo.downLoadable);
    this.valueTable.Reposition();
    if (this.lockx != null)
    {
      // The lock is shown only when lockDesc1 is present and the item is not downloadable.
      this.lockx.SetActive(!string.IsNullOrEmpty(goodsItemVo.lockDesc1) && !goodsItemVo.downLoadable);
      this.lockDesc1.text = goodsItemVo.lockDesc1;
      this.lockDesc2.text = goodsItemVo.lockDesc2;
      this.lockDesc1.gameObject.SetActive(!goodsItemVo.downLoadable);
      this.lockDesc2.gameObject.SetActive(!goodsItemVo.downLoadable);
      if (this.lockDesc3 != null)
      {
        this.lockDesc3.gameObject.SetActive(!string.IsNullOrEmpty(goodsItemVo.lockDesc3));
        if (!string.IsNullOrEmpty(goodsItemVo.lockDesc3))
          this.lockDesc3.text = goodsItemVo.lockDesc3;
      }
    }
    // The effect is created once, under the icon, the first time an item is marked. Later SetItem
    // calls only toggle it, so recycled rows reuse it.
    if (goodsItemVo.markLight && this.lightEffect == null)
    {
      this.lightEffect = NGUITools.AddChild(this.icon.gameObject, this.lightEffectPrefab);
      this.lightEffect.transform.localScale = new Vector3(1f, 1f, 1f);
      // LimitParticleRange is added only when both corner objects are assigned.
      if (this.lightEffectRange_LeftTop != null && this.lightEffectRange_RightBottom != null)
      {
        LimitParticleRange limitParticleRange = this.lightEffect.AddComponent<LimitParticleRange>();
        limitParticleRange.m_LeftTop = this.lightEffectRange_LeftTop;
        limitParticleRange.m_RightBottom = this.lightEffectRange_RightBottom;
      }
    }
    if (this.lightEffect != null)
      this.lightEffect.SetActive(goodsItemVo.markLight);
    // SetItem always hides the download icon, so its click handler from Start fires only after
    // something else shows it again.
    if (this.downLoadIcon != null)
      this.downLoadIcon.SetActive(false);
    UserData userData1 = UserData.Get(this.root);
    userData1.datas["index"] = goodsItemVo.index;
    userData1.datas["id"] = goodsItemVo.iItemId;
    // The root also carries the item id as its obj, besides the index and id in datas.
    userData1.obj = goodsItemVo.iItemId;
    UserData userData2 = UserData.Get(this.buy.gameObject);
    userData2.datas["index"] = goodsItemVo.index;
    userData2.datas["id"] = goodsItemVo.iItemId;
    if (this.addCart != null)
    {
      UserData userData3 = UserData.Get(this.addCart.gameObject);
      userData3.datas["index"] = goodsItemVo.index;
      userData3.datas["id"] = goodsItemVo.iItemId;
    }
    this.opTable.Reposition();
    this.priceTable.Reposition();
  }

  public void Select(bool select, bool addAble)
  {
    // When opRoot is already in the requested state nothing is touched, including addCart and the
    // tables.
    if (this.opRoot.gameObject.activeSelf == select)
      return;
    this.opRoot.gameObject.SetActive(select);
    this.addCart.gameObject.SetActive(addAble);
    this.opTable.Reposition();
    this.priceTable.Reposition();
  }

  public void TryOn(bool select)
  {
    this.onxx.gameObject.SetActive(select);
  }

  private void OnEnable()
  {
    this.priceTable.Reposition();
  }
}
