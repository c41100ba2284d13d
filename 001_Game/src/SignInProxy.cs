using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The daily sign-in: loads the role's sign-in record at the world-map start and opens the
/// sign-in panel.
/// </summary>
public class SignInProxy : Singleton<SignInProxy>
{
    List<SignData> m_SignData = new List<SignData>();
    int m_Today;

    public SignInProxy()
    {}

    public IEnumerator GetSignInfo()
    {
        ACSGetSignInfoReq req = new ACSGetSignInfoReq
        {
            roleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId
        };
        WaitForResp<ACSGetSignInfoReq, ACSGetSignInfoResp> net = new WaitForResp<ACSGetSignInfoReq, ACSGetSignInfoResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            m_SignData = net.resp.arrSignData;
            m_Today = net.resp.today;
        }
    }

    public void ShowSignInPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.SignInPanel);
    }
}
