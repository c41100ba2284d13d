/*
 * Shows two return lists, login days and tasks, in one recycled grid switched by two toggles. Each
 * setter stores its list, updates the red point and redraws only when its toggle is on; ChangeType
 * redraws from the stored data. There is no separate current-list field: ItemOnGoodsItem picks the
 * list from DaysTog for each row, so the toggle state and the last ResetContent must agree.
 */
using System;
using System.Linq;
using UnityEngine;

public class ReturnActPart : OldFriendBasePart
{
    public UIWrapContentEx renderGrid;
    public UIToggle DaysTog;
    public UIToggle TaskTog;
    public UITable TogTable;
    ActInfo ReturnDaysData;
    ActInfo ReturnTaskData;
    // Use this for initialization
    void Start()
    {
        // Only DaysTog's change is hooked; ChangeType decides by DaysTog, so any switch that
        // changes DaysTog redraws the grid.
        EventDelegate.Add(DaysTog.onChange, ChangeType);
        renderGrid.SortBasedOnScrollMovement();
        renderGrid.onInitializeItem = ItemOnGoodsItem;
        CheckTogs();
    }
    private void CheckTogs()
    {
        bool try0 = Singleton<OldFriendProxy_A1>.instance.ReturnLoginKey != null;
        bool try1 = Singleton<OldFriendProxy_A1>.instance.ReturnDanceKey != null;
        // The days tab is selected when its key exists; otherwise the tasks tab is selected.
        if (try0)
        {
            DaysTog.value = true;
        }
        else
        {
            TaskTog.value = true;
        }

        DaysTog.gameObject.SetActive(try0);
        TaskTog.gameObject.SetActive(try1);
        TogTable.Reposition();
    }
    public void SetReturnDaysData(ActInfo info)
    {
        ReturnDaysData = info;
        CheckRedPoint(ReturnDaysData, PointTypeKey.ActSubType_ReturnLogin);
        if (DaysTog.value)
        {
            // The row count set here must match the list that ItemOnGoodsItem picks from DaysTog.
            renderGrid.ResetContent(ReturnDaysData.ActDetailList.Count);
        }
    }
    public void SetReturnTaskData(ActInfo info)
    {
        ReturnTaskData = info;
        CheckRedPoint(ReturnTaskData, PointTypeKey.ActSubType_ReturnDance);
        if (TaskTog.value)
        {
            renderGrid.ResetContent(ReturnTaskData.ActDetailList.Count);
        }
    }

    void ChangeType()
    {
        if (DaysTog.value)
        {
            if (ReturnDaysData != null)
            {
                renderGrid.ResetContent(ReturnDaysData.ActDetailList.Count);
            }
        }
        else
        {
            if (ReturnTaskData != null)
            {
                renderGrid.ResetContent(ReturnTaskData.ActDetailList.Count);
            }
        }
    }

    public void ItemOnGoodsItem(GameObject go, int realIndex, int rowIndex)
    {
        // Whenever DaysTog is off, the task list is drawn.
        ActInfo info = DaysTog.value ? ReturnDaysData : ReturnTaskData;
        if (info == null || realIndex < 0 || realIndex >= info.ActDetailList.Count)
        {
            return;
        }
        go.name = realIndex.ToString();
        OldFriendRender item = go.GetComponent<OldFriendRender>();
        item.SetData(info.key, info.ActDetailList[realIndex]);
    }
}
