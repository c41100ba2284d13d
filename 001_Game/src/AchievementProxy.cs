using System.Collections;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// The achievements of a role from the server: the role's own (mine) are kept for the session, the
/// last other role's beside them.
/// </summary>
public class AchievementProxy : Singleton<AchievementProxy>
{
    public List<AchievementInfo> myAchievements = new List<AchievementInfo>();

    public List<AchievementInfo> roleAchievements = new List<AchievementInfo>();

    public IEnumerator AchievementInfoReq(long roleId, bool mine)
    {
        ACSAchievementInfoReq req = new ACSAchievementInfoReq();
        req.roleID = roleId;
        WaitForResp<ACSAchievementInfoReq, ACSAchievementInfoResp> net = new WaitForResp<ACSAchievementInfoReq, ACSAchievementInfoResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (mine)
            {
                myAchievements = net.resp.infos;
            }
            else
            {
                roleAchievements = net.resp.infos;
            }
        }
    }
}
