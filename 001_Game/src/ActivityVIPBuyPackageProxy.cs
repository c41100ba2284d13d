/*
 * Registers the VIP package-buy page with ActivityProxy, which then calls upDateActInfo with
 * activity data and Resp_Action with action responses. Both only relay to public handlers that the
 * UI assigns.
 */
using System;
using System.Collections.Generic;
using RALSAVO;
using sdolib;

public class ActivityVIPBuyPackageProxy : Singleton<ActivityVIPBuyPackageProxy>
{
    public Action<Dictionary<ActivityType, RoleActInfo>> upDateActInfoHander;
    public Action<ACSActionResp> activityActionHandler;

    public void RegisterEvent()
    {
        PageInfo info = new PageInfo();
        info.eType = ActivityType.ActivityType_VIPPackageBuy;
        info.path = UIPath.ActivityVIPBuyPackage;
        info.activeCallBack = new Action<Dictionary<ActivityType, RoleActInfo>, bool>(upDateActInfo);
        info.ActionCallBack = new Action<ACSActionResp>(Resp_Action);
        Singleton<ActivityProxy>.instance.RegisterPage(info);
    }

    /// <summary>
    /// The whole dictionary is passed on unfiltered and isShow is not used, so the listener must
    /// pick out its own entry.
    /// </summary>
    private void upDateActInfo(Dictionary<ActivityType, RoleActInfo> info, bool isShow)
    {
        if (upDateActInfoHander != null)
        {
            upDateActInfoHander(info);
        }
    }

    /// <summary>
    /// Only successful responses for the VIP package-buy type reach the handler; failures are
    /// logged.
    /// </summary>
    private void Resp_Action(ACSActionResp resp){
        if (resp.actType != ActivityType.ActivityType_VIPPackageBuy)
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
