using System;
using UnityEngine;

/// <summary>
/// The chain task page of the daily-active panel (its "LinkTask" child): the current round's title
/// and task, the time left to answer, and the buttons to go to the task (or claim its prize), to
/// complete it at once and to refresh it. QuestChainProxy listens to the buttons.
/// </summary>
public class LinkTaksPanel : MonoBehaviour
{
    public static event Action Action_ChainForceComplete;
    public static event Action Action_ChainForceRefresh;
    public static event Action Action_ChainTaskGoto;
    /// <summary>Asks for the time-left text, which comes back through SetLinkTimeLeft.</summary>
    public static event Action<LinkTaksPanel> Action_UpdateChainTask;

    public UILabel m_Title;
    public UILabel m_Desc;
    public UILabel m_TaskDesc;
    public UILabel m_TimeLeft;
    public UILabel m_CompleteNum;
    public UILabel m_RefreshNum;
    public UILabel m_GetBtnLabel;
    public GameObject m_GotoBtn;
    public GameObject m_CompleteBtn;
    public GameObject m_RefreshBtn;

    void Awake()
    {
        UIEventListener.Get(m_GotoBtn).onClick = (GameObject go) => Raise(Action_ChainTaskGoto);
        UIEventListener.Get(m_CompleteBtn).onClick = (GameObject go) => Raise(Action_ChainForceComplete);
        UIEventListener.Get(m_RefreshBtn).onClick = (GameObject go) => Raise(Action_ChainForceRefresh);
    }

    static void Raise(Action action)
    {
        if (action != null)
        {
            action();
        }
    }

    /// <summary>Refreshes the time left.</summary>
    public void UpdateInfo()
    {
        if (Action_UpdateChainTask != null)
        {
            Action_UpdateChainTask(this);
        }
    }

    public void SetLinkAsk(LinkTaskVo vo)
    {
        m_Title.text = vo.titleTxt;
        m_Desc.text = vo.descTxt;
        m_TaskDesc.text = vo.titleTxtdesc;
        m_CompleteNum.text = vo.completeNum;
        m_RefreshNum.text = vo.refreshNum;
        m_GetBtnLabel.text = vo.getbtnlbl;
        // Without a task only the go button stays; a done task can only be claimed.
        m_CompleteBtn.SetActive(!vo.bNoneTask && !vo.bCompleted);
        m_RefreshBtn.SetActive(!vo.bNoneTask && !vo.bCompleted);
        m_TimeLeft.gameObject.SetActive(!vo.bNoneTask);
        UpdateInfo();
    }

    public void SetLinkTimeLeft(string timeText)
    {
        m_TimeLeft.text = timeText;
    }
}
