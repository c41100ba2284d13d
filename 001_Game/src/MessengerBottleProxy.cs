using System.Collections;
using UnityEngine;

/// <summary>
/// Messenger bottles: opens the bottle panel, keeps the queue of bottle friends for the friend
/// panel, and asks the server for new bottles at the pull timer's points after login.
/// </summary>
public class MessengerBottleProxy : Singleton<MessengerBottleProxy>
{
    public ShowBottleQueue BottleQueue = new ShowBottleQueue();
    private readonly PullBottleTimer m_PullTimer = new PullBottleTimer();
    private Coroutine m_PullCoroutine;

    public void Start()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.MessengerBottleMain, (go) => { });
    }

    /// <summary>Starts the pulls over from the first time point.</summary>
    public void PullBottleMsg()
    {
        if (m_PullCoroutine != null)
        {
            CoroutineProvider.instance.StopCoroutine(m_PullCoroutine);
        }
        m_PullTimer.ResetCount();
        m_PullCoroutine = CoroutineProvider.instance.StartCoroutine(PullBottles());
    }

    IEnumerator PullBottles()
    {
        while (true)
        {
            yield return new WaitForSeconds(m_PullTimer.GetPullTime());
            var req = new RALSAVO.RLSTBMyNewBottleInfoReq();
            var net = new WaitForResp<RALSAVO.RLSTBMyNewBottleInfoReq, RALSAVO.RLSTBMyNewBottleInfoResp>(req, false);
            yield return CoroutineProvider.instance.StartCoroutine(net);
        }
    }
}
