/*
 * Registers the VIP weekly-buy page with ActivityProxy, which then calls upDateActInfo with
 * activity data and Resp_Action with action responses. Both only relay to public handlers that the
 * UI assigns.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using sdolib;

public class ActivityVIPWeekBuyProxy : Singleton<ActivityVIPWeekBuyProxy>
{
    public Action<Dictionary<ActivityType, RoleActInfo>> upDateActInfoHander;
    public Action<ACSActionResp> activityActionHandler;

    public void RegisterEvent()
    {
        PageInfo info = new PageInfo();
        info.eType = ActivityType.ActivityType_VIPBuy;
        info.path = UIPath.ActivityVIPWeekBuy;
        info.activeCallBack = new Action<Dictionary<ActivityType, RoleActInfo>, bool>(upDateActInfo);
        info.ActionCallBack = new Action<ACSActionResp>(Resp_Action);
        Singleton<ActivityProxy>.instance.RegisterPage(info);
    }

    /// <summary>
    /// The whole dictionary is forwarded unfiltered and isShow is not used, so the listener selects
    /// its own entry.
    /// </summary>
    private void upDateActInfo(Dictionary<ActivityType, RoleActInfo> info, bool isShow)
    {
        if (upDateActInfoHander != null)
        {
        
             upDateActInfoHander(info);
        }
    }

    /// <summary>
    /// Only successful responses for the VIP-buy type reach the handler; failures are logged.
    /// </summary>
    private void Resp_Action(ACSActionResp resp){
        if (resp.actType != ActivityType.ActivityType_VIPBuy)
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
            DebugerLog.Log("WeekBuy Resp_Action error: " + resp.nErrorCode);
        }
    }
}
