using UnityEngine;

/// <summary>
/// The store's checkout (UIPath.PayGoodsPanel): the goods to pay for, their price and the buy button (root/bottom/buy); StoreProxy refreshes it while it is shown.
/// </summary>
public class PayGoodsPanel : BaseDialogPanel
{
    public GameObject m_Close;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
        UIEventListener.Get(transform.Find("root/bottom/buy").gameObject).onClick = (GameObject go) => Singleton<StoreProxy>.instance.Req_BuyPayGoods();
    }
}
