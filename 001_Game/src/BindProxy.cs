/*
 * Asks the server to move the current temporary role onto an old account and role id and waits for
 * the reply in a coroutine. The SDK account is switched only when there is no error and the error
 * code is zero.
 */
using RALSAVO;
using System.Collections;

public class BindProxy : BaseProxy<IBindProxy>
{
    public BindProxy()
    {
    }

    public void BindID(string userId, string roleId)
    {
        base.StartCoroutine(SendBindId(userId, roleId));
    }

    // 监听消息返回
    private IEnumerator SendBindId(string userId, string roleId)
    {
        var net = new WaitForResp<PDBGMChangeAccountIDReq, PDBGMChangeAccountIDResp>(new PDBGMChangeAccountIDReq()
        {
            nTmpRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            szOldAccountID = userId,
            nOldRoleID = long.Parse(roleId)
        });
        yield return net;
        var resp = net.resp;
        var error = net.error;
        if (error == null && resp.nErrorCode == 0)
        {
            SingletonMonoBehaviour<RoleManager>.instance.SDKSwitchAccount();
        }
    }
}
