using System;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// A page of the role activities (ActivityProxy.RegisterPage): its activity type, its prefab, and
/// the callbacks for new activity info and for the replies to its actions.
/// </summary>
public class PageInfo
{
    public ActivityType eType;
    public string path;
    /// <summary>New activity info of the role (all types), and whether the page is shown.</summary>
    public Action<Dictionary<ActivityType, RoleActInfo>, bool> activeCallBack;
    public Action<ACSActionResp> ActionCallBack;
}
