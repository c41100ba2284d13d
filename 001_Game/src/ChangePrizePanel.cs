/*
 * Lists every raffle pool batch of one activity and keeps the highlighted batch in step with the
 * server. InitData stores the activity key and reads the current batch from the cached raffle
 * info. Start loads the batch table for the activity's subtype and sizes the grid to it. Each grid
 * cell becomes a ChangePrizeItem fed with that batch's visible prizes. A RaffleBatchResult for the
 * same activity updates the current batch and redraws the rows.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

public class ChangePrizePanel : BasePanel
{
    public GameObject m_closeBtn;
    public UIWrapContentEx m_renderGrid;
    ActKey m_actKey;
    int m_currentBatch;
    Dictionary<int, List<ActPoolData>> m_batchDict;
    void Awake()
    {
        UIEventListener.Get(m_closeBtn).onClick += (go =>
        {
            Close();
        });

        // Batch switch results arrive through this observer, so rows can re-highlight after a
        // ChangePrizeItem request.
        observer.Add<RaffleBatchResult>(NewActivityProxy.instance.OnACTRaffleBatch, OnACTRaffleBatch);
    }

    void InitData(UIData<ActKey> uidata)
    {
        m_actKey = uidata.data;

        RaffleInfo info = NewActivityProxy.instance.GetRaffleInfo(m_actKey);
        if (null != info)
        {
            // Without raffle info the current batch keeps its default of 0.
            m_currentBatch = info.nPoolBatch;
        }
    }
    void Start()
    {
        m_renderGrid.SortBasedOnScrollMovement();
        m_renderGrid.onInitializeItem = ItemOnGoodsItem;
        m_batchDict = ActRafflesTable.instance.GetActBatchDict((int)m_actKey._actSubType);
        
        if (null == m_batchDict)
        {
            return;
        }
        m_renderGrid.ResetContent(m_batchDict.Count,true);
    }


    public void ItemOnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        if (0 > realIndex || realIndex >=m_batchDict.Count)
        {
            return;
        }
        go.name = realIndex.ToString();
        var awardItem = go.GetComponent<ChangePrizeItem>();
        if (awardItem == null)
		{
			return;
		}

        List<ActPoolData> poolData_tmp = new List<ActPoolData>();
        // The dictionary is copied to a list on every call, so row order follows the dictionary's
        // enumeration order, and the key is the batch number.
        KeyValuePair<int, List<ActPoolData>> item = m_batchDict.ToList()[realIndex];

        List<ActPoolData> poolData = item.Value;
        
        for (int i = 0; i < poolData.Count; i++)
        {
            // Only passes on prizes that are flagged for display, whose item exists, and whose
            // gender is common or matches the player's.
            if (poolData[i].showPrize == 0)
            {
                continue;
            }

            ItemData itemData = ItemReader.instance.GetItem((uint)poolData[i].itemID);
            if (itemData == null)
            {
                continue;
            }

            if (RoleManager.instance.RoleGender != itemData.Gender && itemData.Gender != GenderPolicy.COMMON)
            {
                continue;
            }
            poolData_tmp.Add(poolData[i]);
        }

        awardItem.SetData(m_actKey, m_currentBatch, item.Key, poolData_tmp);
    }

    void OnACTRaffleBatch(RaffleBatchResult result)
    {
        if (null == result ||
            null == m_actKey ||
            false == m_actKey.isEquals(NewActType.NewActType_Raffle, result.actSubType, result.startTime))
        {
            return;
        }

        m_currentBatch = result.nBatch;
        if (null == m_batchDict)
        {
            return;
        }
        // Redrawing re-runs the item callback, so each row compares its batch against the new
        // current batch.
        m_renderGrid.ResetContent(m_batchDict.Count);

    }
}
