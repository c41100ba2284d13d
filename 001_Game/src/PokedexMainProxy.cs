using System.Collections;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The collection book's main page: loads the state of the role's collection prize.
/// </summary>
public class PokedexMainProxy : Singleton<PokedexMainProxy>
{
    int m_PrizeState;

    public PokedexMainProxy()
    {}

    public IEnumerator GetPokedexPrizeInfoReq()
    {
        PDBGetPrizeInfoReq req = new PDBGetPrizeInfoReq
        {
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId
        };
        WaitForResp<PDBGetPrizeInfoReq, PDBGetPrizeInfoResp> net = new WaitForResp<PDBGetPrizeInfoReq, PDBGetPrizeInfoResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            m_PrizeState = net.resp.prizeState;
        }
    }

    /// <summary>Opens the collection book once its prize state is loaded.</summary>
    public void showPokedexMainPanel()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(ShowPokedexMainPanel());
    }

    private IEnumerator ShowPokedexMainPanel()
    {
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetPokedexPrizeInfoReq());
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.PokedexMainPanel);
    }
}
