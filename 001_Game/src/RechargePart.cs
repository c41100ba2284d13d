/*
 * Shows the return-recharge reward list in a recycled grid and updates its red point; the whole
 * part is hidden when the return-pay key is absent.
 */
using System;
using System.Linq;
using UnityEngine;

public class RechargePart : OldFriendBasePart
{
    public UILabel title;
    public UILabel littleTitle;
    public UIWrapContentEx Grid;
    ActInfo actInfo;
    // Use this for initialization
    void Start()
    {
        CheckTog();
        title.text = LanguageManager.Get("InviteActTitle_8");
        littleTitle.text = LanguageManager.Get("InviteActTitle_9");
        Grid.SortBasedOnScrollMovement();
        Grid.onInitializeItem = ItemOnGoodsItem;
        // Data stored by an earlier SetData is drawn here, once the row callback has been
        // attached.
        if (actInfo != null)
        {
            Grid.ResetContent(actInfo.ActDetailList.Count);
        }
    }


    private void CheckTog()
    {
        bool isShow = Singleton<OldFriendProxy_A1>.instance.ReturnPayKey != null;
        // When the key is absent, the part deactivates itself during its own Start.
        gameObject.SetActive(isShow);
    }

    /// <summary>
    /// Redraws from the stored data each time the part becomes active again.
    /// </summary>
    void OnEnable()
    {
        if (actInfo != null)
        {
            Grid.ResetContent(actInfo.ActDetailList.Count);
        }
    }

    public void SetData(ActInfo act)
    {
        actInfo = act;
        CheckRedPoint(actInfo, PointTypeKey.ActSubType_ReturnPay);
        Grid.ResetContent(actInfo.ActDetailList.Count);
    }

    public void ItemOnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        // Rows outside the list return without being filled: with 4 entries, realIndex 4 is
        // ignored.
        if (actInfo == null || realIndex < 0 || realIndex >= actInfo.ActDetailList.Count)
        {
            return;
        }
        go.name = realIndex.ToString();
        OldFriendRender item = go.GetComponent<OldFriendRender>();
        item.SetData(actInfo.key, actInfo.ActDetailList[realIndex]);
    }      
}
