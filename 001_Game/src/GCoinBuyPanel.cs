/*
 * Lets the player buy gcoin with gold, either one purchase or all purchases left for the day at
 * once. Start finds widgets by path, wires the buttons and subscribes to PhysicalBuyProxy's buy
 * response. setInfo then fills the labels from three things: the count already bought, the VIP
 * daily limit and the AssetReader price row for the next purchase. A single buy passes its gold
 * cost and a request-sending action to StoreProxy.CheckEnoughAsset_AndAction. Buy-all sums the
 * price of every remaining row, shows a confirm panel, and on confirm passes one request for the
 * whole count. A successful response refreshes the labels, and OnDestroy removes the handlers.
 */
using RALSAVO;
using sdolib;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GCoinBuyPanel : BaseDialogPanel
{
  private GameObject buyBtn;
  private GameObject buyAllBtn;
  private GameObject closeBtn;
  private PhysicalBuyProxy.GCoinConfirmVO curConfirmVO;

  private void Start()
  {
    this.closeBtn = this.gameObject.transform.Find("root/Close").gameObject;
    this.buyBtn = this.gameObject.transform.Find("root/buyBtn").gameObject;
    this.buyAllBtn = this.gameObject.transform.Find("root/buyAllBtn").gameObject;
    UIEventListener.Get(this.closeBtn).onClick += new UIEventListener.VoidDelegate(this.closeHandler);
    UIEventListener.Get(this.buyBtn).onClick += new UIEventListener.VoidDelegate(this.buyHandler);
    // Both buttons share buyHandler, which tells them apart by GameObject name, so renaming
    // "buyBtn" in the hierarchy would send its clicks down the buy-all path.
    UIEventListener.Get(this.buyAllBtn).onClick += new UIEventListener.VoidDelegate(this.buyHandler);
    SingletonMonoBehaviour<PhysicalBuyProxy>.instance.buyAssetRespHandler += new Action<PDBBuyAssetResp>(this.buyAssetBack);
    this.setInfo();
  }

  private void buyHandler(GameObject btn)
  {
    if (btn.name == "buyBtn")
    {
      Dictionary<AssetType, int> CostList = new Dictionary<AssetType, int>();
      int assetBuyCount = SingletonMonoBehaviour<PhysicalBuyProxy>.instance.getAssetBuyCount();
      // Prices are keyed by buy type and purchase number: after 3 buys the price row is number 4.
      // When no row exists for that number, the row GetLargest returns for the type is used
      // instead.
      AssetReader.TKey key = new AssetReader.TKey((int) SingletonMonoBehaviour<PhysicalBuyProxy>.instance.curBuyType, assetBuyCount + 1);
      AssetReader.TInfo info;
      if ((info = Singleton<AssetReader>.instance.GetItem(key)) == null)
        info = Singleton<AssetReader>.instance.GetLargest((int) SingletonMonoBehaviour<PhysicalBuyProxy>.instance.curBuyType);
      // With neither row found, the click does nothing.
      if (info == null)
        return;
      CostList.Add(AssetType.Gold, info.Cost);
      if (!StoreProxy.CheckEnoughAsset_AndAction(CostList, () =>
      {
        PDBBuyAssetReq Data = new PDBBuyAssetReq();
        Data.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        Data.assetType = (int) SingletonMonoBehaviour<PhysicalBuyProxy>.instance.curBuyType;
        Data.nCount = 1;
        SingletonMonoBehaviour<PhysicalBuyProxy>.instance.AssetBuyReq(Data);
      }))
        return;
    }
    else
    {
      int usedCount = SingletonMonoBehaviour<PhysicalBuyProxy>.instance.getAssetBuyCount();
      int dailyLimit = VIPReader.GetVipValue(VIPConfigType.VIP_CONFIG_TYPE_GCOIN_BUY_COUNT, SingletonMonoBehaviour<RoleManager>.instance.RoleVipLevel);
      int remaining = dailyLimit - usedCount;
      // remaining is the daily limit minus purchases already made; zero or below means there is
      // nothing to buy.
      if (remaining <= 0)
        return;
      int totalCost = 0;
      // Worked example: with 2 used and a limit of 5, remaining is 3 and rows 3, 4 and 5 are
      // summed. A missing row falls back to GetLargest, and a type with no rows at all adds 0.
      for (int index = 0; index < remaining; ++index)
      {
        AssetReader.TKey key = new AssetReader.TKey((int) SingletonMonoBehaviour<PhysicalBuyProxy>.instance.curBuyType, usedCount + 1 + index);
        AssetReader.TInfo info;
        if ((info = Singleton<AssetReader>.instance.GetItem(key)) == null)
          info = Singleton<AssetReader>.instance.GetLargest((int) SingletonMonoBehaviour<PhysicalBuyProxy>.instance.curBuyType);
        if (info != null)
          totalCost += info.Cost;
      }
      PhysicalBuyProxy.GCoinConfirmVO gcoinConfirmVo = new PhysicalBuyProxy.GCoinConfirmVO();
      gcoinConfirmVo.money = totalCost;
      // The gcoin shown is the fixed amount per purchase times the number of purchases.
      gcoinConfirmVo.coin = PhysicalBuyProxy.gcoinCounteach * remaining;
      gcoinConfirmVo.count = remaining;
      gcoinConfirmVo.OKCallback += new Action(this.buyAllConfirmHandler);
      // Kept so buyAllConfirmHandler can read the count when the user confirms.
      this.curConfirmVO = gcoinConfirmVo;
      SingletonMonoBehaviour<PhysicalBuyProxy>.instance.ShowGCoinConfirmPanel(gcoinConfirmVo);
    }
  }

  private void buyAllConfirmHandler()
  {
    Dictionary<AssetType, int> CostList = new Dictionary<AssetType, int>();
    // The gold checked is read from PhysicalBuyProxy.confirmVO, while the count sent below comes
    // from this panel's curConfirmVO.
    CostList.Add(AssetType.Gold, SingletonMonoBehaviour<PhysicalBuyProxy>.instance.confirmVO.money);
    if (!StoreProxy.CheckEnoughAsset_AndAction(CostList, () =>
    {
      PDBBuyAssetReq Data = new PDBBuyAssetReq();
      Data.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
      Data.assetType = (int) SingletonMonoBehaviour<PhysicalBuyProxy>.instance.curBuyType;
      Data.nCount = this.curConfirmVO.count;
      SingletonMonoBehaviour<PhysicalBuyProxy>.instance.AssetBuyReq(Data);
    }))
      return;
  }

  private void setInfo()
  {
    int usedCount = SingletonMonoBehaviour<PhysicalBuyProxy>.instance.getAssetBuyCount();
    int vipValue = VIPReader.GetVipValue(VIPConfigType.VIP_CONFIG_TYPE_GCOIN_BUY_COUNT, SingletonMonoBehaviour<RoleManager>.instance.RoleVipLevel);
    int remaining = vipValue - usedCount;
    UILabel todayCanLabel = this.gameObject.transform.Find("root/ToadyCan").gameObject.GetComponent<UILabel>();
    // Clamped only for the label; remaining itself can still be negative and is tested below.
    int shownRemaining = remaining < 0 ? 0 : remaining;
    // Worked example: a limit of 5 with 7 used shows "0/5".
    todayCanLabel.text = shownRemaining.ToString() + "/" + vipValue;
    UILabel needMoneyLabel = this.gameObject.transform.Find("root/needMoney").gameObject.GetComponent<UILabel>();
    // This is the same row lookup as the single buy, so the label shows what the next single
    // purchase costs.
    AssetReader.TKey key = new AssetReader.TKey((int) SingletonMonoBehaviour<PhysicalBuyProxy>.instance.curBuyType, usedCount + 1);
    AssetReader.TInfo info;
    if ((info = Singleton<AssetReader>.instance.GetItem(key)) == null)
      info = Singleton<AssetReader>.instance.GetLargest((int) SingletonMonoBehaviour<PhysicalBuyProxy>.instance.curBuyType);
    if (info == null)
      needMoneyLabel.text = "0";
    else
      needMoneyLabel.text = info.Cost.ToString();
    this.gameObject.transform.Find("root/getGCoinNum").gameObject.GetComponent<UILabel>().text = PhysicalBuyProxy.gcoinCounteach.ToString();
    UIButton buyButton = this.buyBtn.GetComponent<UIButton>();
    UIButton buyAllButton = this.buyAllBtn.GetComponent<UIButton>();
    // The gray state follows the same remaining count that makes buy-all return early.
    if (remaining <= 0)
    {
      UIGrayWidget.Get(buyButton.gameObject).Gray = true;
      UIGrayWidget.Get(buyAllButton.gameObject).Gray = true;
    }
    else
    {
      UIGrayWidget.Get(buyButton.gameObject).Gray = false;
      UIGrayWidget.Get(buyAllButton.gameObject).Gray = false;
    }
  }

  private void buyAssetBack(PDBBuyAssetResp resp)
  {
    DebugerLog.Log("buy ok asset!");
    // A response with a non-zero error code is dropped; no message is shown and the labels are not
    // refreshed.
    if (resp.nErrorCode != 0)
      return;
    Singleton<MessageBoxManager>.instance.ShowMessage(LanguageManager.Get("GcoinSuccess"));
    // A multiplier above 1 gets a second message, for example "x2" after the critical text.
    if (resp.nCriMul > 1)
      Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("critical") + "x" + resp.nCriMul);
    // Re-reads the count and limit so the labels and gray state match the new purchase total.
    this.setInfo();
  }

  private void closeHandler(GameObject btn)
  {
    this.Close();
  }

  private void OnDestroy()
  {
    // Removing with a new delegate works because delegate removal matches on target and method,
    // not on the delegate instance.
    UIEventListener.Get(this.buyBtn).onClick -= new UIEventListener.VoidDelegate(this.buyHandler);
    UIEventListener.Get(this.buyAllBtn).onClick -= new UIEventListener.VoidDelegate(this.buyHandler);
    UIEventListener.Get(this.closeBtn).onClick -= new UIEventListener.VoidDelegate(this.closeHandler);
    // Unsubscribing from the singleton proxy stops it from calling back into this destroyed panel.
    SingletonMonoBehaviour<PhysicalBuyProxy>.instance.buyAssetRespHandler -= new Action<PDBBuyAssetResp>(this.buyAssetBack);
    this.buyBtn = null;
    this.buyAllBtn = null;
  }
}
