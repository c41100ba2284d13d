/*
 * Shows the confirmation box for one raffle draw and carries it out. Start looks up the raffle for
 * the activity key that InitData stored, reads the unit price of the cost item from the goods
 * table, and SetInfo shows either the plain item cost or the price of the missing items. On
 * confirm, a player with enough items sends the raffle request at once. One short of items but
 * with enough money buys the shortfall first and sends the request from the purchase callback.
 * Otherwise the recharge panel opens.
 */
using UnityEngine;
using RALSAVO;

/// <summary>
/// 换卡确认窗口
/// </summary>
public class HappyActCardTips : BasePanel
{
	public UIButton closeBtn;
	public UIButton okBtn;
	public UIButton cancelBtn;
	public UILabel tips;
	
	private CardTipsData cardTipsData;

    private int ownCard;
    private int cost;

    private ItemBase costItem;

    void Awake()
	{
		EventDelegate.Set(closeBtn.onClick, delegate () 
		{
            Close();
		});
		EventDelegate.Set(okBtn.onClick, delegate () 
		{
            OnConfirmBtnClick();
            
		});
		EventDelegate.Set(cancelBtn.onClick, delegate () {
            Close();
        });
	}


	private void InitData(UIData<CardTipsData> _data){
		cardTipsData = _data.data;
	}
	
	void Start () 
	{
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(cardTipsData.actKey);

        // Leaves costItem null; SetInfo is not called, and a later confirm click only closes the
        // box.
        if (raffleInfo == null) return;

        costItem = raffleInfo.itemCost;

        GoodsData goods = Singleton<GoodsReader>.instance.GetItem((uint)costItem.nItemID);
        if (goods != null)
        {
            // cost is the price of one cost item. If the goods row is missing it stays 0, so the
            // shortfall price shown and checked is 0.
            cost = goods.defaultPrice.getGoodsPriceNum(goods);
        }
        else
        {
            Debug.LogError("goods表中不存在Item:" + costItem.nItemID + "的物品");
        }
        
        SetInfo();
	}

	void SetInfo()
	{
        // ownCard is counted only here. OnConfirmBtnClick uses this snapshot and does not count
        // the items again.
        ownCard = Singleton<ItemProxy>.instance.GetItemCountByItemID(costItem.nItemID, 0u);

        // For example, a cost of 5 items with 2 owned and a unit price of 10 shows the buy message
        // with 5 and 10 × (5 − 2) = 30.
        if (ownCard >= costItem.nQuantity)
        {
            //彩票数量足够
            tips.text = string.Format(Singleton<StringTableReader>.instance.GetItem("CardFlopCost"), costItem.nQuantity);
        }
        else
        {
            //彩票数量不足
            tips.text = string.Format(Singleton<StringTableReader>.instance.GetItem("CardFlopCostBuy"), costItem.nQuantity, cost * (costItem.nQuantity - ownCard));
        }
        
    }

	/// <summary>
	/// 确认按钮事件
	/// </summary>
	void OnConfirmBtnClick()
    {
        // Without raffle info there is no cost to check: nothing is bought or drawn.
        if (costItem == null)
        {
            Close();
            return;
        }

        if(ownCard >= costItem.nQuantity)
        {
            //协议请求
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ServerMsgManager.instance.ReqACTRaffle(RoleManager.instance.RoleId, (int)cardTipsData.actKey._actSubType, cardTipsData.actKey._startTime, cardTipsData.pos));
            // The request runs on the CoroutineProvider singleton, so closing this panel right
            // away does not stop it.
            Close();
        }
        else
        {
            // Money is compared only with the price of the missing items, using the ownCard
            // snapshot from SetInfo.
            if (RoleManager.instance.myPlayerData.privateInfo.Money >= cost * (costItem.nQuantity - ownCard))
            {
                // The draw request goes out only inside the purchase callback, so the box stays
                // open until that callback runs.
                Singleton<StoreProxy>.instance.Req_BuySingle(0, (uint)costItem.nItemID, (uint)(costItem.nQuantity - ownCard), null, () =>
                {
                    //协议请求
                    SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ServerMsgManager.instance.ReqACTRaffle(RoleManager.instance.RoleId, (int)cardTipsData.actKey._actSubType, cardTipsData.actKey._startTime, cardTipsData.pos));
                    Close();
                });
            }
            else
            {
                VipPayProxy.ShowRechangePanel();
            }
        }
    }
}
