using UnityEngine;
using System.Collections;
using RALSAVO;

public class SearchRoleProxy : BaseProxy<ISearchRoleProxy>
{
    void Start()
    {
    }

    public void SearchRole(string key)
    {
        StartCoroutine(SearchRoleByKeyNet(key));
    }

    /// <summary>
    /// The key is a role id or a role name; the players found (none for an empty key) go to the
    /// view.
    /// </summary>
    IEnumerator SearchRoleByKeyNet(string key)
    {
        RefData<PlayerPublicInfo[]> found = new RefData<PlayerPublicInfo[]>();
        yield return StartCoroutine(RoleManager.instance.SearchRolePublicInfoByKey(key, found));
        view.ShowRoles(found.data);
    }


    /// <summary>
    /// Asks the server for up to 10 recommended players; GENDER_UNKNOW leaves the gender filter
    /// unset.
    /// </summary>
    IEnumerator SearchRoleNet(Gender gender, bool Loverlabel)
    {
        RLSGetSystemRecommendPlayerReq req = new RLSGetSystemRecommendPlayerReq();
        if (gender != Gender.GENDER_UNKNOW)
        {
            req.gender = gender;
        }
        req.nLoverLabel = Loverlabel ? 1 : 0;
        req.needCount = 10;
        var net = new WaitForResp<RLSGetSystemRecommendPlayerReq, RLSGetSystemRecommendPlayerResp>(req);
        yield return StartCoroutine(net);
        // The result is not read here.
        if (net.error == null)
        {
        }
    }

    public void AroundRole()
    {
    }

    void Update()
    {

    }
}
