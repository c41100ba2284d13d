/*
 * Shows one raffle pool batch as a row: a title with the batch number, a wrap grid of that batch's
 * prizes, and a button that asks the server to switch to this batch. ChangePrizePanel fills these
 * rows through SetData, which stores the activity key, batch and prize list and then resets the
 * grid. The grid's item callback reads the stored list back by index.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
public class ChangePrizeItem : MonoBehaviour
{
    public UILabel TitleLabel;
    public GameObject selectedBtn;
    public UIWrapContentEx m_prizeGrid;
    public List<ActPoolData> m_prizeList;
    ActKey m_actKey;

    int m_currentBatch;
    int m_batch;

    void Awake()
    {
        // The click requests a raffle batch change to m_batch, so it does nothing until SetData
        // has stored an activity key.
        UIEventListener.Get(selectedBtn).onClick += (go =>
        {
            if (null == m_actKey)
            {
                return;
            }
            CoroutineProvider.instance.StartCoroutine(ServerMsgManager.instance.ReqACTRaffleBatch(RoleManager.instance.RoleId, (int)m_actKey._actSubType, m_actKey._startTime, m_batch));
        });

        m_prizeGrid.SortBasedOnScrollMovement();
        // The grid fills its cells through ItemOnGoodsItem each time ResetContent is called.
        m_prizeGrid.onInitializeItem = ItemOnGoodsItem;
        
    }

    public void SetData(ActKey actKey,int iCurrentBatch,int iBatch, List<ActPoolData> prizeList)
    {
        // The row for the current batch gets itembox_1 and hides its button; every other batch
        // gets itembox_2 and a visible switch button. For example, with current batch 2, the row
        // for batch 3 shows the button.
        if (iCurrentBatch != iBatch)
        {
            GetComponent<UISprite>().spriteName = "itembox_2";
        }
        else
        {
            GetComponent<UISprite>().spriteName = "itembox_1";
        }
        selectedBtn.SetActive(iCurrentBatch!=iBatch);
        m_actKey = actKey;
        m_batch = iBatch;
        TitleLabel.text = string.Format(StringTableReader.instance.GetItem("CardChangePool"), iBatch);

        m_prizeList = prizeList;
        m_prizeGrid.ResetContent(m_prizeList.Count,true);
    }

    public void ItemOnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        // Leaves the cell untouched when the index is negative, when there is no list yet, or when
        // the index is past the list's end.
        if (0 > realIndex || null == m_prizeList || m_prizeList.Count <= realIndex)
        {
            return;
        }

        go.name = realIndex.ToString();
        BaseItemBox itembox = go.GetComponent<BaseItemBox>();

        ItemBase itemBase = new ItemBase();
        itemBase.nItemID = m_prizeList[realIndex].itemID;
        itemBase.nQuantity = (uint)m_prizeList[realIndex].nQuantity;
        itembox.setData(itemBase);
    }
}
