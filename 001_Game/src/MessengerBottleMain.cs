using System.Collections;
using UnityEngine;

/// <summary>
/// The messenger bottle panel: throw a bottle, pick one up, and the count of my bottles that were
/// answered (friends the friend panel took in from bottles).
/// </summary>
public class MessengerBottleMain : BaseDialogPanel
{
    public GameObject m_ThrowBtn;
    public GameObject m_CollectBtn;
    public GameObject m_CloseBtn;
    public UILabel m_MyBottles;

    private int m_MyBottleCount;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_ThrowBtn).onClick += (go) => StartCoroutine(Send(new RALSAVO.RLSTBThrowBottleReq()));
        UIEventListener.Get(m_CollectBtn).onClick += (go) => StartCoroutine(Send(new RALSAVO.RLSTBCollectBottleReq()));
        UIEventListener.Get(m_CloseBtn).onClick += (go) => Close();
        m_MyBottles.text = "0";
    }

    public void AddMyBottlesFromFriendPanel(int count)
    {
        m_MyBottleCount += count;
        m_MyBottles.text = m_MyBottleCount.ToString();
    }

    private IEnumerator Send(RALSAVO.RLSTBThrowBottleReq req)
    {
        var net = new WaitForResp<RALSAVO.RLSTBThrowBottleReq, RALSAVO.RLSTBThrowBottleResp>(req, true);
        yield return StartCoroutine(net);
    }

    private IEnumerator Send(RALSAVO.RLSTBCollectBottleReq req)
    {
        var net = new WaitForResp<RALSAVO.RLSTBCollectBottleReq, RALSAVO.RLSTBCollectBottleResp>(req, true);
        yield return StartCoroutine(net);
    }
}
