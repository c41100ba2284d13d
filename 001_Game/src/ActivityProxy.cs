using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// Role activities of the activity server (ActivityType pages: VIP buys, limited-time buys ...):
/// keeps the role's activity info, hands it to the registered pages, and sends their actions.
/// </summary>
public class ActivityProxy : Singleton<ActivityProxy>
{
    private Dictionary<ActivityType, PageInfo> m_Pages = new Dictionary<ActivityType, PageInfo>();
    private Dictionary<ActivityType, RoleActInfo> m_ActInfos = new Dictionary<ActivityType, RoleActInfo>();

    public void RegisterPage(PageInfo info)
    {
        m_Pages[info.eType] = info;
    }

    public PageInfo GetPage(ActivityType type)
    {
        PageInfo info;
        m_Pages.TryGetValue(type, out info);
        return info;
    }

    public RoleActInfo GetActInfo(ActivityType type)
    {
        RoleActInfo info;
        m_ActInfos.TryGetValue(type, out info);
        return info;
    }

    /// <summary>Asks for the role's activities and gives them to every page.</summary>
    public IEnumerator Req_GetActInfo(int mode, bool isShow)
    {
        ACSGetActInfoReq req = new ACSGetActInfoReq();
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.mode = mode;
        WaitForResp<ACSGetActInfoReq, ACSGetActInfoResp> net = new WaitForResp<ACSGetActInfoReq, ACSGetActInfoResp>(req, false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error != null || net.resp.nErrorCode != 0)
        {
            yield break;
        }
        foreach (RoleActInfo info in net.resp.roleActInfoList)
        {
            m_ActInfos[info.actType] = info;
        }
        foreach (PageInfo page in new List<PageInfo>(m_Pages.Values))
        {
            if (page.activeCallBack != null)
            {
                page.activeCallBack(m_ActInfos, isShow);
            }
        }
    }

    /// <summary>Sends an action (buy, claim ...) of an activity; the reply goes to that activity's page.</summary>
    public void Req_Action(ActivityType act, int subType)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ActionReq(act, subType));
    }

    IEnumerator ActionReq(ActivityType act, int subType)
    {
        ACSActionReq req = new ACSActionReq();
        req.actType = act;
        req.actSubType = subType;
        WaitForResp<ACSActionReq, ACSActionResp> net = new WaitForResp<ACSActionReq, ACSActionResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error != null)
        {
            yield break;
        }
        PageInfo page = GetPage(net.resp.actType);
        if (page != null && page.ActionCallBack != null)
        {
            page.ActionCallBack(net.resp);
        }
    }
}
