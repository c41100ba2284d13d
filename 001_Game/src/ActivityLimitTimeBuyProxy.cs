/*
 * Registers the limited-time-sale page with ActivityProxy, giving it a UI path and two callbacks
 * that ActivityProxy then calls. upDateActInfo counts the sub-entries that can be claimed, stores
 * that count as a red point and forwards this activity's RoleActInfo to the UI handler.
 * Resp_Action passes on only successful responses for this activity type.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using sdolib;

public class ActivityLimitTimeBuyProxy : Singleton<ActivityLimitTimeBuyProxy>
{
    public Action<RoleActInfo> upDateActInfoHander;
    public Action<ACSActionResp> activityActionHandler;
    private ActivityVo m_activty;

    public void RegisterEvent()
    {
        PageInfo info = new PageInfo();
        info.eType = ActivityType.ActivityType_LimitedTimeSale;
        info.path = UIPath.ActivityLimitTimeBuy;
        info.activeCallBack = new Action<Dictionary<ActivityType, RoleActInfo>, bool>(upDateActInfo);
        info.ActionCallBack = new Action<ACSActionResp>(Resp_Action);
        Singleton<ActivityProxy>.instance.RegisterPage(info);
    }

    /// <summary>
    /// Returns at once when the update carries no limited-time-sale data, so neither the red point
    /// nor the listener changes.
    /// </summary>
    private void upDateActInfo(Dictionary<ActivityType, RoleActInfo> info, bool isShow)
    {
        if (!info.ContainsKey(ActivityType.ActivityType_LimitedTimeSale))
        {
            return;
        }
        //录制小红点
        TKey tKey = new TKey();
        tKey.type = (uint)info[ActivityType.ActivityType_LimitedTimeSale].actType;
        tKey.id = (uint)info[ActivityType.ActivityType_LimitedTimeSale].actFrameInfo.actNum;
        int redNumber = 0;
        foreach (ActSubInfo subInfo in info[ActivityType.ActivityType_LimitedTimeSale].actSubInfoList)
        {
            if(subInfo.actStatus==ActStatus.ActStatus_CanAward)
            {
                redNumber++;
            }
        }
        // The red point id is ActBigType plus 300, and its count is the number of claimable
        // sub-entries, e.g. three CanAward entries give 3.
        Singleton<RedpointProxy>.instance.SetPointInfo((int)m_activty.ActBigType+300, redNumber, -1);
        if (upDateActInfoHander != null)
        {
            if (!info.ContainsKey(ActivityType.ActivityType_LimitedTimeSale))
            {
                return;
            }
            RoleActInfo _info = info[ActivityType.ActivityType_LimitedTimeSale];

            upDateActInfoHander(_info);
        }
    }

    /// <summary>
    /// Responses for other activity types are ignored, and a nonzero error code is only logged,
    /// never forwarded.
    /// </summary>
    private void Resp_Action(ACSActionResp resp)
    {
        if (resp.actType != ActivityType.ActivityType_LimitedTimeSale)
        {
            return;
        }
        if (resp.nErrorCode == 0)
        {
            if (activityActionHandler != null)
            {
                activityActionHandler(resp);
            }
        }
        else
        {
            DebugerLog.Log("Resp_Action error: " + resp.nErrorCode);
        }
    }
}
