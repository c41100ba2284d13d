/*
 * Takes everything from the PhysicalBuyProxy singleton. setInfo fills in the asset name and
 * today's buy count. Buy prices the next purchase from AssetReader and, once StoreProxy confirms
 * enough gold, sends a one-unit request through the proxy. The panel subscribes to the proxy's buy
 * response in Start and unsubscribes in OnDestroy, redrawing after each response.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The stamina / energy buying window (PhysicalBuyProxy.curBuyType tells which): the asset's name,
/// how many were bought today, and the button that buys one for the gold of the asset sheet's
/// row of the next buy.
/// </summary>
public class PhysicalBuyPanel : BaseDialogPanel
{
    private void Start()
    {
        UIEventListener.Get(transform.Find("root/Close").gameObject).onClick += go => Close();
        UIEventListener.Get(transform.Find("root/buyBtn").gameObject).onClick += go => Buy();
        SingletonMonoBehaviour<PhysicalBuyProxy>.instance.buyAssetRespHandler += OnBuyResp;
        setInfo();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // The hasInstance check keeps teardown from reaching for a proxy that no longer exists.
        if (PhysicalBuyProxy.hasInstance())
        {
            SingletonMonoBehaviour<PhysicalBuyProxy>.instance.buyAssetRespHandler -= OnBuyResp;
        }
    }

    public void setInfo()
    {
        PhysicalBuyProxy proxy = SingletonMonoBehaviour<PhysicalBuyProxy>.instance;
        transform.Find("root/name").GetComponent<UILabel>().text = proxy.getAssetName();
        transform.Find("root/ToadyCan").GetComponent<UILabel>().text = proxy.getAssetBuyCount().ToString();
    }

    private void OnBuyResp(PDBBuyAssetResp resp)
    {
        setInfo();
    }

    private void Buy()
    {
        PhysicalBuyProxy proxy = SingletonMonoBehaviour<PhysicalBuyProxy>.instance;
        // The row is keyed by asset type and the next buy number; e.g. with 2 bought today it
        // reads row 3. When that row is missing, it uses the row GetLargest returns for the type.
        AssetReader.TInfo info = Singleton<AssetReader>.instance.GetItem(new AssetReader.TKey((int)proxy.curBuyType, proxy.getAssetBuyCount() + 1))
            ?? Singleton<AssetReader>.instance.GetLargest((int)proxy.curBuyType);
        if (info == null)
        {
            return;
        }
        Dictionary<AssetType, int> cost = new Dictionary<AssetType, int>();
        cost.Add(AssetType.Gold, info.Cost);
        // The request is built and sent only inside this callback, after the gold check.
        StoreProxy.CheckEnoughAsset_AndAction(cost, () =>
        {
            PDBBuyAssetReq req = new PDBBuyAssetReq();
            req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
            req.assetType = (int)proxy.curBuyType;
            req.nCount = 1;
            proxy.AssetBuyReq(req);
        });
    }
}
