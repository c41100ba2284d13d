/*
 * Shows the confirmation box for refreshing a raffle's prize board. It lists the prizes not yet
 * received and shows their count and the refresh cost. InitData stores the activity key, and Awake
 * wires the buttons and the grid's per-cell callback. Start then gathers the unreceived prizes
 * into m_rafflePrizeList and sizes the grid from it, and the grid fills each cell through
 * ItemOnGoodsItem. On confirm, enough Score sends the refresh request directly. Otherwise the cost
 * is handed to the store's asset check with a callback that sends the same request.
 */
using UnityEngine;
using System.Collections.Generic;
using RALSAVO;
/// <summary>
/// 换卡确认窗口
/// </summary>
public class HappyActResetTips : BasePanel
{
	public UIButton closeBtn;
	public UIButton okBtn;
	public UIButton cancelBtn;
    public UIWrapContentEx m_prizeGrid;     //商品列表;
    public UILabel tips;

	private ActKey m_actKey;
    List<ItemBase> m_rafflePrizeList = new List<ItemBase>();

    void Awake()
	{
		EventDelegate.Set(closeBtn.onClick, delegate () 
		{
            Close();
		});
		EventDelegate.Set(okBtn.onClick, delegate () 
		{
            //确认处理...
            RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
            // The raffle info is fetched again at click time. If it is missing, the click does
            // nothing and the box stays open.
            if (raffleInfo == null) return;

            if (RoleManager.instance.myPlayerData.privateInfo.Score >= raffleInfo.nRefreshCost)
            {
                // The animation check sits only on the Score path. The diamond path below sends
                // its request without it.
                if (Singleton<LuckDrawCardProxy>.instance.doingAnimation)
                {
                    Singleton<MessageBoxManager>.instance.ShowMessage("动画中！");
                    return;
                }

                //协议请求
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ServerMsgManager.instance.ReqACTRaffleRefresh(RoleManager.instance.RoleId, (int)m_actKey._actSubType, m_actKey._startTime));
                Close();
            }
            else
            {
                // A one-entry cost table keys the refresh cost as ResDiamond. The request and
                // Close run only from the callback given to CheckEnoughAsset_AndAction.
                Dictionary<RALSAVO.AssetType, int> costMoney = new Dictionary<RALSAVO.AssetType, int>();
                costMoney.Add(AssetType.ResDiamond, raffleInfo.nRefreshCost);
                if (!StoreProxy.CheckEnoughAsset_AndAction(costMoney, () => {
                    //协议请求
                    SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ServerMsgManager.instance.ReqACTRaffleRefresh(RoleManager.instance.RoleId, (int)m_actKey._actSubType, m_actKey._startTime));
                    Close();
                })) return;
            }
            
		});
		EventDelegate.Set(cancelBtn.onClick, delegate () {
            Close();
        });

        m_prizeGrid.SortBasedOnScrollMovement();
        // The callback is set in Awake, so it is in place before Start calls ResetContent.
        m_prizeGrid.onInitializeItem = ItemOnGoodsItem;
    }

	private void InitData(UIData<ActKey> uidata){
        m_actKey = uidata.data;
	}
	
	void Start () 
	{
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null) return;

        List<RafflePrize> rafflePrizeList = raffleInfo.prizeList;
        if (rafflePrizeList == null) return;

        // GetUnOpenedPrize appends to the member list without clearing it. It is called once here,
        // so the list starts empty.
        GetUnOpenedPrize(m_rafflePrizeList);

        // With no unreceived prizes the label keeps its existing text, and the grid is reset to
        // zero cells.
        if(m_rafflePrizeList.Count > 0)
        {
            tips.text = string.Format(Singleton<StringTableReader>.instance.GetItem("RefreshCardMsg"), m_rafflePrizeList.Count, raffleInfo.nRefreshCost);
        }

        m_prizeGrid.ResetContent(m_rafflePrizeList.Count, true, false);
    }

    private void GetUnOpenedPrize(List<ItemBase> rafflePrizeList)
    {
        if (rafflePrizeList == null) return;

        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null) return;

        List<RafflePrize> rafflePrize = raffleInfo.prizeList;
        if (rafflePrize == null)
        {
            // Clearing happens only when the raffle has no prize list. A missing raffle leaves the
            // passed list untouched.
            rafflePrizeList.Clear();
            return;
        }

        for (int i = 0; i < rafflePrize.Count; i++)
        {
            RafflePrize cur = rafflePrize[i];

            // Only prizes with received equal to 0 are listed. For example, received flags 0, 1, 0
            // give two entries, and the tip shows 2.
            if(cur.received == 0)
            {
                //没有领取
                ItemBase tempItemBase = new ItemBase();
                tempItemBase.nItemID = cur.itemID;
                tempItemBase.nQuantity = (uint)cur.quantity;

                rafflePrizeList.Add(tempItemBase);
            }
        }
    }

    public void ItemOnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        // The wrap content may ask for indices outside the list, and those cells are left as they
        // are.
        if (realIndex < 0 || realIndex >= m_rafflePrizeList.Count)
        {
            return;
        }

        go.name = realIndex.ToString();
        BaseItemBox itemBox = go.GetComponent<BaseItemBox>();

        // A new ItemBase is built for each cell, so the box does not hold the list's own entry.
        ItemBase itemBase = new ItemBase();
        itemBase.nItemID = m_rafflePrizeList[realIndex].nItemID;
        itemBase.nQuantity = m_rafflePrizeList[realIndex].nQuantity;

        itemBox.setData(itemBase, true);
    }
}
