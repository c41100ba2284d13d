/*
 * Shows a lucky-draw panel with two draw buttons, four reward slots and a 3D model of the player's
 * own character for trying rewards on. Awake subscribes to ActProxy's raffle update, hides the
 * slot backgrounds, wires the buttons, creates the model through EntityManager and fills in the
 * description. Close removes the subscription. SetRaffInfo receives the reward set and prices,
 * loads the slot icons and dresses the model in the first item. Clicking a slot dresses the model
 * in those parts of that item whose gender mask matches the player's.
 */
using RALSAVO;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GodRaffleMng : BaseDialogPanel
{
  private GodInfo m_GodInfoVo = new GodInfo();
  public GameObject btn_one;
  public GameObject btn_ten;
  public GameObject btn_item1;
  public GameObject btn_item2;
  public GameObject btn_item3;
  public GameObject btn_item4;
  public UITexture item1;
  public UITexture item2;
  public UITexture item3;
  public UITexture item4;
  public GameObject item1bg;
  public GameObject item2bg;
  public GameObject item3bg;
  public GameObject item4bg;
  public UILabel desc;
  public UILabel price_one;
  public UILabel price_ten;
  private Player m_Player;
  public UIShow3D show3d;
  public UILabel Desc;

  public static event Action<SpecialActType, int> Action_LuckyBuy;

  protected override void Awake()
  {
    base.Awake();
    Singleton<ActProxy>.instance.activeUpdateRaff += new Action<SpecialActType>(this.RandRaffleCallBack);
    Utility.Hide(this.item1bg);
    Utility.Hide(this.item2bg);
    Utility.Hide(this.item3bg);
    Utility.Hide(this.item4bg);
    // Assigning onClick with = replaces any earlier handler. Both draw buttons pass the same VIP
    // privilege check before raising Action_LuckyBuy with 0: the one-draw button sends
    // SACT_GOODFORTUNE and the ten-draw button sends SACT_GODDESSOFFORTUNE.
    UIEventListener.Get(this.btn_one.gameObject).onClick = go =>
    {
      if (!VipPayProxy.CheckVip_Privilege(VIPConfigType.VIP_RIDE_TRAVELSKILLREFRESH, SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.VipLevel, true))
        return;
      GodRaffleMng.Action_LuckyBuy.Invoke(SpecialActType.SACT_GOODFORTUNE, 0);
    };
    UIEventListener.Get(this.btn_ten.gameObject).onClick = go =>
    {
      if (!VipPayProxy.CheckVip_Privilege(VIPConfigType.VIP_RIDE_TRAVELSKILLREFRESH, SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.VipLevel, true))
        return;
      GodRaffleMng.Action_LuckyBuy.Invoke(SpecialActType.SACT_GODDESSOFFORTUNE, 0);
    };
    // Each slot lambda reads m_GodInfoVo at click time, so it follows whichever GodInfo was last
    // passed to SetRaffInfo.
    UIEventListener.Get(this.btn_item1.gameObject).onClick = go => this.setAvatar(this.m_GodInfoVo.item1, this.btn_item1);
    UIEventListener.Get(this.btn_item2.gameObject).onClick = go => this.setAvatar(this.m_GodInfoVo.item2, this.btn_item2);
    UIEventListener.Get(this.btn_item3.gameObject).onClick = go => this.setAvatar(this.m_GodInfoVo.item3, this.btn_item3);
    UIEventListener.Get(this.btn_item4.gameObject).onClick = go => this.setAvatar(this.m_GodInfoVo.item4, this.btn_item4);
    uint gender = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Gender;
    // The model is built from the player's gender on show3d's layer and target, and shown after a
    // 0.3 second delay.
    this.m_Player = SingletonBehaviour<EntityManager>.instance.CreatePlayer(gender, this.show3d.layer, this.show3d.target);
    this.show3d.DelayShow(0.3f);
    // The description is filled from the good-fortune raffle straight away; a later update of any
    // type overwrites it.
    this.RandRaffleCallBack(SpecialActType.SACT_GOODFORTUNE);
  }

  public override void Close()
  {
    base.Close();
    Singleton<ActProxy>.instance.activeUpdateRaff -= new Action<SpecialActType>(this.RandRaffleCallBack);
  }

  private void RandRaffleCallBack(SpecialActType type)
  {
    RaffInfo raffInfo = SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.GetRaffInfo(type);
    this.Desc.text = raffInfo.describe;
  }

  private void Start()
  {
  }

  public void SetRaffInfo(GodInfo vo1, int m_GoodRaffle_1, int m_GoodRaffle_10)
  {
    this.price_one.text = m_GoodRaffle_1.ToString();
    this.price_ten.text = m_GoodRaffle_10.ToString();
    this.m_GodInfoVo = vo1;
    // The model wears the first item by default as soon as new info arrives.
    this.setAvatar(this.m_GodInfoVo.item1, this.btn_item1);
    ItemData itemData = Singleton<ItemReader>.instance.GetItem(this.m_GodInfoVo.item1);
    if (itemData != null)
    {
      // Only the first slot uses the big-icon folder path built from the item id. The other slots
      // take StoreProxy's icon path and are marked IsTemp.
      string path = "Icon/bigicon/" + itemData.Id;
      UISetUITexturePath.Get(this.item1.gameObject).SetPath(path, true, true);
    }
    ItemData item2 = Singleton<ItemReader>.instance.GetItem(this.m_GodInfoVo.item2);
    if (item2 != null)
    {
      string itemIconPath = StoreProxy.GetItemIconPath(item2);
      NGUIUtil.SetUITexturePath(this.item2, itemIconPath).IsTemp = true;
    }
    ItemData item3 = Singleton<ItemReader>.instance.GetItem(this.m_GodInfoVo.item3);
    if (item3 != null)
    {
      string itemIconPath = StoreProxy.GetItemIconPath(item3);
      NGUIUtil.SetUITexturePath(this.item3, itemIconPath).IsTemp = true;
    }
    ItemData item4 = Singleton<ItemReader>.instance.GetItem(this.m_GodInfoVo.item4);
    // A missing fourth item only ends the method here; earlier slots were already handled on their
    // own.
    if (item4 == null)
      return;
    string itemIconPath1 = StoreProxy.GetItemIconPath(item4);
    NGUIUtil.SetUITexturePath(this.item4, itemIconPath1).IsTemp = true;
  }

  public void ShowInfoDesc()
  {
    Singleton<SystemProxy>.instance.ShowGodRankUpRule();
  }

  private void setAvatar(uint itemid, GameObject icon)
  {
    // Every slot background is hidden, then the "Texture1" child of the clicked button is shown.
    // This happens before the item lookup, so it occurs even when the item is unknown.
    Utility.Hide(this.item1bg);
    Utility.Hide(this.item2bg);
    Utility.Hide(this.item3bg);
    Utility.Hide(this.item4bg);
    Utility.Show(icon.transform.Find("Texture1").gameObject, true);
    List<uint> uintList = new List<uint>();
    ItemData itemData1 = Singleton<ItemReader>.instance.GetItem(itemid);
    if (itemData1 == null)
      return;
    // The keys of paramss are item ids of parts. Each part is kept when its gender bitmask shares
    // a bit with the player's; for example, a part with mask 3 passes for gender 1, while mask 2
    // fails.
    foreach (KeyValuePair<uint, int> current in itemData1.paramss)
    {
      ItemData itemData2 = Singleton<ItemReader>.instance.GetItem(current.Key);
      if (itemData2 != null && (itemData2.Gender & SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Gender) != 0U)
        uintList.Add(current.Key);
    }
    // When no part matches, the model keeps what it already wears.
    if (uintList.Count == 0)
      return;
    this.m_Player.Wear(uintList, true);
  }
}
