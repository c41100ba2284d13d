/*
 * Asks the server for the avatars the current role has gained and keeps the answer's list in
 * m_AvatarGain. The request runs as a coroutine on the shared CoroutineProvider. A network error
 * or a nonzero server error code leaves the earlier list in place.
 */
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The collection book: loads which avatars the role has gained.
/// </summary>
public class PokedexProxy : Singleton<PokedexProxy>
{
    List<AvatarGain> m_AvatarGain = new List<AvatarGain>();

    public PokedexProxy()
    {}

    public IEnumerator Req_GetAvatarGainRes()
    {
        PDBGetAvatarGainReq req = new PDBGetAvatarGainReq
        {
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId
        };
        WaitForResp<PDBGetAvatarGainReq, PDBGetAvatarGainResp> net = new WaitForResp<PDBGetAvatarGainReq, PDBGetAvatarGainResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            m_AvatarGain = net.resp.arrAvatarGain;
        }
    }
}
