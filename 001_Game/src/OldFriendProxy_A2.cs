using System.Collections;

/// <summary>
/// Second half of the invite campaign: binding a friend's invite code, and the code the player
/// has bound (0 while none), which the bind row of the campaign panel shows.
/// </summary>
public class OldFriendProxy_A2 : Singleton<OldFriendProxy_A2>
{
    public long usedCode;

    public OldFriendProxy_A2()
    {
        WeakAction.Add(ServerMsgManager.instance.OnReqACTBindInviteCodeSuccess, OnBindSuccess);
    }

    public void BindCode(long code)
    {
        CoroutineProvider.instance.StartCoroutine(ServerMsgManager.instance.ReqACTBindInviteCodeReq(code));
    }

    /// <summary>
    /// Keeps the bound code and asks again for the bind activity, whose prize is now to be had.
    /// </summary>
    private void OnBindSuccess(long code)
    {
        usedCode = code;
        ActKey key = Singleton<OldFriendProxy_A1>.instance.InviteBindKey;
        if (key != null)
        {
            CoroutineProvider.instance.StartCoroutine(ServerMsgManager.instance.ReqActInfo(key));
        }
    }
}
