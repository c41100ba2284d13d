/*
 * A mission confirm dialog whose OK and cancel clicks raise the static events Action_OK and
 * Action_Cancel rather than closing the panel itself. SetMission fills the title and target text,
 * and SetCancelGray greys the cancel widget.
 */
using UnityEngine;

public class MessageMissionBoxPanel : BaseDialogPanel
{
    public GameObject m_Ok;
    public GameObject m_Cancel;
    public UILabel m_Title;
    public UILabel m_Target;
    public UIGrayWidget m_CancelGray;

    #region Events
    public static event System.Action Action_OK;
    public static event System.Action Action_Cancel;
    #endregion

    void InitWidgets()
    {
        // The handlers are added in Awake, and the events are static, so subscribers hear clicks
        // from every instance of the panel.
        UIEventListener.Get(m_Ok).onClick += (go) => { Action_OK(); };
        UIEventListener.Get(m_Cancel).onClick += (go) => { Action_Cancel(); };
    }

    public void SetMission(string strMissionName, string strMissionTarget)
    {
        m_Title.text = strMissionName;
        m_Target.text = strMissionTarget;
    }

    public void SetCancelGray(bool bGray)
    {
        m_CancelGray.Gray = bGray;
    }

    protected override void Awake()
    {
        base.Awake();
        InitWidgets();
    }

    void Update()
    {
    }
}
