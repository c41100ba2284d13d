/*
 * Shows one of three invite reward lists (install count, return count, pay-back) in one recycled
 * grid, chosen by three toggles. The Set*Data methods store each list as it arrives, update the
 * matching red-point count through the base class, and redraw only when their own toggle is on.
 * ChangeType redraws from the stored list when the toggle changes. curInfo holds the list the grid
 * draws, and ItemOnGoodsItem fills each recycled row from it by index.
 */
using System;
using System.Linq;
using UnityEngine;

public class InviteActPart : OldFriendBasePart
{
    public UIToggle InviteNumTog;
    public UIToggle ReturnNumTog;
    public UIToggle PayBackTog;
    public UITable TogTable;
    public UIWrapContentEx renderGrid;
    /// <summary>
    /// Each holds the last list passed to its setter and is null until then, so ChangeType skips a
    /// tab whose data has not arrived.
    /// </summary>
    ActInfo InviteNumData;
    ActInfo ReturnNumData;
    ActInfo PayBackData;
    /// <summary>
    /// The list the grid currently draws; ItemOnGoodsItem reads only this field.
    /// </summary>
    ActInfo curInfo;
    // Use this for initialization
    void Start()
    {
        // All three toggles share one handler, which checks which toggle is on rather than which
        // one fired.
        EventDelegate.Add(InviteNumTog.onChange, ChangeType);
        EventDelegate.Add(ReturnNumTog.onChange, ChangeType);
        EventDelegate.Add(PayBackTog.onChange, ChangeType);
        renderGrid.SortBasedOnScrollMovement();
        renderGrid.onInitializeItem = ItemOnGoodsItem;
        CheckTogs();
    }
    private void CheckTogs()
    {
        // Each tab is shown only when its key exists on the proxy. The default tab is install if
        // its key exists, then return; otherwise the pay-back toggle is selected.
        bool try0 = Singleton<OldFriendProxy_A1>.instance.InviteInstallKey != null;
        bool try1 = Singleton<OldFriendProxy_A1>.instance.InviteReturnKey != null;
        bool try2 = Singleton<OldFriendProxy_A1>.instance.InvitePayKey != null;
        if (try0)
        {
            InviteNumTog.value = true;
        }
        else if (try1)
        {
            ReturnNumTog.value = true;
        }
        else
        {
            PayBackTog.value = true;
        }

        InviteNumTog.gameObject.SetActive(try0);
        ReturnNumTog.gameObject.SetActive(try1);
        PayBackTog.gameObject.SetActive(try2);
        // Reposition closes the gaps left by hidden toggles.
        TogTable.Reposition();
    }
    public void SetInviteNumData(ActInfo info)
    {
        InviteNumData = info;
        // The red-point count is updated even when this tab is not the one shown.
        CheckRedPoint(InviteNumData, PointTypeKey.ActSubType_InviteInstall);
        if (InviteNumTog.value)
        {
            SetCurInfo(InviteNumData);
        }
    }
    public void SetReturnNumData(ActInfo info)
    {
        ReturnNumData = info;
        CheckRedPoint(ReturnNumData, PointTypeKey.ActSubType_InviteReturn);
        if (ReturnNumTog.value)
        {
            SetCurInfo(ReturnNumData);
        }
    }
    public void SetPayBackData(ActInfo info)
    {
        PayBackData = info;
        CheckRedPoint(PayBackData, PointTypeKey.ActSubType_InvitePay);
        if (PayBackTog.value)
        {
            SetCurInfo(PayBackData);
        }
    }
    void ChangeType()
    {
        if (InviteNumTog.value)
        {
            if (InviteNumData != null)
            {
                SetCurInfo(InviteNumData);
            }
        }
        else if (ReturnNumTog.value)
        {
            if (ReturnNumData != null)
            {
                SetCurInfo(ReturnNumData);
            }
        }
        else
        {
            if (PayBackData != null)
            {
                SetCurInfo(PayBackData);
            }
        }
    }
    void SetCurInfo(ActInfo act)
    {
        curInfo = act;
        // ResetContent takes the row count, and the grid then fills each row through
        // ItemOnGoodsItem.
        renderGrid.ResetContent(curInfo.ActDetailList.Count);
    }
    public void ItemOnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        // Rows outside the list are left untouched: with 3 entries, realIndex 3 or -1 returns at
        // once.
        if (curInfo == null || realIndex < 0 || realIndex >= curInfo.ActDetailList.Count)
        {
            return;
        }
        // The row is renamed to its data index.
        go.name = realIndex.ToString();
        OldFriendRender item = go.GetComponent<OldFriendRender>();
        item.SetData(curInfo.key, curInfo.ActDetailList[realIndex]);
    }
}
