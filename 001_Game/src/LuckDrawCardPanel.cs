/*
 * Displays the big prizes of a raffle activity on a card-draw panel. On Awake it subscribes to
 * raffle info and batch result messages, takes the activity key selected in LuckyActivityPanel and
 * requests raffle info for the current role. When a message for the same key arrives, BigPrizeShow
 * fills the prize slots from the current pool batch. After the first matching raffle info,
 * enabling the panel switches the card display to its Demostrate state, and disabling stops the
 * shuffle display.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

public class LuckDrawCardPanel : BasePanel
{
    public DrawCardShow drawCardShow;
    public List<GameObject> m_bigPrizeList;

    private bool m_bReceivedData = false;
    /// <summary>
    /// Stays null when LuckyActivityPanel is missing or has no selection; then no request is sent
    /// and both handlers ignore every message.
    /// </summary>
    private ActKey m_actKey = null;

    private void Awake()
    {
        observer.Add<RaffleInfo>(Singleton<NewActivityProxy>.instance.OnActRaffleInfo, OnActRaffleInfo);
        observer.Add<RaffleBatchResult>(Singleton<NewActivityProxy>.instance.OnACTRaffleBatch, OnACTRaffleBatch);

        LuckyActivityPanel Panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<LuckyActivityPanel>(UIPath.LuckyActivityPanel, false);
        if (Panel != null)
        {
            m_actKey = Panel.GetSelectedActType();
        }

        if (m_actKey != null)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(SingletonMonoBehaviour<ServerMsgManager>.instance.ReqActGetRaffleInfo(SingletonMonoBehaviour<RoleManager>.instance.RoleId, (int)m_actKey._actSubType, m_actKey._startTime));
        }
    }

    private void Start()
    {

    }

    //奖池显示
    private void BigPrizeShow()
    {
        RaffleInfo raffleInfo = Singleton<NewActivityProxy>.instance.GetRaffleInfo(m_actKey);
        if (raffleInfo == null)
        {
            return;
        }

        int nBatch = (int)raffleInfo.nPoolBatch;

        // The table groups prize entries by batch number for the activity sub-type; nPoolBatch
        // from the server picks the list, and a missing batch leaves the slots untouched.
        Dictionary<int, List<ActPoolData>> actBatchDict = Singleton<ActRafflesTable>.instance.GetActBatchDict((int)m_actKey._actSubType);
        if (actBatchDict == null)
		{
			return;
		}
		if (!actBatchDict.ContainsKey(nBatch))
		{
			return;
		}

        List<ActPoolData> resultListLimit = new List<ActPoolData>();
		List<ActPoolData> resultList = actBatchDict[nBatch];
		
		for (int i = 0; i < resultList.Count; i++)
		{
			// Only entries with a non-zero showPrize count, and entries whose item id is not found
			// are skipped.
			if (resultList[i].showPrize != 0)
			{
                ItemData itemData = Singleton<ItemReader>.instance.GetItem((uint)resultList[i].itemID);
                if(itemData == null)
                {
                    continue;
                }

                //remove other sex item
                if (SingletonMonoBehaviour<RoleManager>.instance.RoleGender != itemData.Gender && itemData.Gender != GenderPolicy.COMMON)
                {
                    continue;
                }

                {
                    resultListLimit.Add(resultList[i]);
                }
			}
		}

		for (int i = 0; i < m_bigPrizeList.Count; ++i)
		{
			GameObject showItemBtn = m_bigPrizeList[i];
			BaseItemBox itemBox = null;

			// Filtered entries fill slots in order: with 3 entries and 5 slots, slots 0 to 2 show
			// items and slots 3 and 4 are hidden; entries beyond the slot count are not shown.
			if (i < resultListLimit.Count)
			{
				Utility.Show(showItemBtn, true);
				itemBox = showItemBtn.GetComponent<BaseItemBox>();
				if (itemBox == null)
				{
					return;
				}
				itemBox.setBridge((uint)resultListLimit[i].itemID, (uint)resultListLimit[i].nQuantity, true);
			}
			else
			{
				Utility.Hide(showItemBtn);
			}
		}
    }

    protected override void OnEnable()
    {
        base.OnEnable();

        if (m_bReceivedData && drawCardShow != null)
        {
            drawCardShow.ChangeAnimateState(DrawCardShow.AnimateState.Demostrate);
        }
    }

    public override void OnDisable()
    {
        base.OnDisable();

        if (drawCardShow != null)
        {
            drawCardShow.ShuffleShowStop();
        }
    }

    private void OnActRaffleInfo(RaffleInfo raffleInfo)
    {
        // The key must match the raffle type, sub-type and start time, so messages for other
        // activities are ignored.
        if (raffleInfo == null || m_actKey == null|| !m_actKey.isEquals(NewActType.NewActType_Raffle, raffleInfo.actSubType, raffleInfo.startTime))
        {
            return;
        }

        BigPrizeShow();
        m_bReceivedData = true;
    }

    /// <summary>
    /// Redraws the prizes after a batch draw but does not set m_bReceivedData.
    /// </summary>
    private void OnACTRaffleBatch(RaffleBatchResult result)
    {
        if (result == null || m_actKey== null || !m_actKey.isEquals(NewActType.NewActType_Raffle, result.actSubType, result.startTime))
        {
            return;
        }

        BigPrizeShow();
    }
}
