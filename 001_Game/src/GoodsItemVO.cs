/*
 * Holds the display data for one shop entry, which GoodsItem.SetItem reads. An empty string hides
 * the widget it drives, and moneyType1 holds either a numeric item id or a sprite name.
 */
using UnityEngine;

public class GoodsItemVO : WrapVo
{
  public uint iItemId;
  public string lv;
  public string name;
  public string moneyType1;
  public string value1;
  public string moneyType2;
  public string value2;
  public bool selected;
  public bool bTryOn;
  public string icon;
  public string state;
  public string stateValue;
  public string rarity;
  public string count;
  public string tagSprite;
  public string label1Sprite;
  public string label2Sprite;
  public Color nameColor;
  public Color nameEffectColor;
  public bool bChip;
  public string lockDesc1;
  public string lockDesc2;
  public string lockDesc3;
  public bool downLoadable;
  public bool addAble;
  public bool markLight;
  public string buyTitle;
}
