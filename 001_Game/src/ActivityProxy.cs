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

    private bool m_Requested;

    /// <summary>Adds a page; it gets the role's activities at once if they are known, else they are asked for.</summary>
    public void RegisterPage(PageInfo info)
    {
        m_Pages[info.eType] = info;
        if (m_ActInfos.Count > 0 && info.activeCallBack != null)
        {
            info.activeCallBack(m_ActInfos, false);
        }
        else if (!m_Requested)
        {
            m_Requested = true;
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetActInfo(0, false));
        }
    }

    public PageInfo GetPage(ActivityType type)
    {
        PageInfo info;
        m_Pages.TryGetValue(type, out info);
        return info;
    }

    /// <summary>Asks for the role's activities, once a role is in, and gives them to every page.</summary>
    public IEnumerator Req_GetActInfo(int mode, bool isShow)
    {
        // Pages register at start, before a role is logged in.
        yield return new UnityEngine.WaitUntil(() => SingletonMonoBehaviour<RoleManager>.instance.RoleId != 0);
        ACSGetActInfoReq req = new ACSGetActInfoReq();
        req.roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.mode = mode;
        WaitForResp<ACSGetActInfoReq, ACSGetActInfoResp> net = new WaitForResp<ACSGetActInfoReq, ACSGetActInfoResp>(req, false);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        m_Requested = false;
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
