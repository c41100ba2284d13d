/*
 * Turns each button into a guild request. Sign-in, worship and the worship prize send
 * GuildActiveReq with their option, and the task button loads task info from GuildTaskPanelProxy.
 * The page keeps no state.
 */
using UnityEngine;
using RALSAVO;

/// <summary>
/// Activity page of the guild panel: daily sign-in, worship and its prize, and the guild tasks.
/// </summary>
public class GuildActivityPage : MonoBehaviour
{
    public GameObject m_SignBtn;
    public GameObject m_WorshipBtn;
    public GameObject m_WorshipPrizeBtn;
    public GameObject m_TaskBtn;

    void Awake()
    {
        UIEventListener.Get(m_SignBtn).onClick += (go) => Active(GuildActiveOpt.enmGuildActiveOpt_Sign);
        UIEventListener.Get(m_WorshipBtn).onClick += (go) => Active(GuildActiveOpt.enmGuildActiveOpt_Worship);
        UIEventListener.Get(m_WorshipPrizeBtn).onClick += (go) => Active(GuildActiveOpt.enmGuildActiveOpt_GetWorshipPrize);
        UIEventListener.Get(m_TaskBtn).onClick += (go) =>
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildTaskPanelProxy>.instance.GetTaskInfo());
    }

    private void Active(GuildActiveOpt opt)
    {
        // Runs on the shared CoroutineProvider, so the request does not depend on this page
        // staying active. The same three zeros are passed for every option.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildProxy>.instance.GuildActiveReq(opt, 0, 0, 0));
    }
}
