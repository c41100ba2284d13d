using System;
using UnityEngine;

/// <summary>
/// The beat point setting panel opened from the game settings: moves the hit offset (seconds the
/// judging is shifted against the music) in steps of m_Step, shows it, and hands it over through
/// Action_Exit when closed.
/// </summary>
public class SetKeyPointPanel : BaseDialogPanel
{
    /// <summary>Raised on closing with the offset set.</summary>
    public static event Action<float> Action_Exit;

    public UILabel m_DelayLabel;
    public GameObject m_AddBtn;
    public GameObject m_SubBtn;
    public GameObject m_CloseBtn;
    public float m_Step = 0.01f;
    /// <summary>The offset is kept within -m_Max .. m_Max seconds.</summary>
    public float m_Max = 0.5f;

    private float m_DelayOff;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_AddBtn).onClick += (go) => SetDelayOff(m_DelayOff + m_Step);
        UIEventListener.Get(m_SubBtn).onClick += (go) => SetDelayOff(m_DelayOff - m_Step);
        UIEventListener.Get(m_CloseBtn).onClick += (go) => Close();
    }

    public void SetDelayOff(float delayOff)
    {
        // Rounded to the step's two decimals so repeated steps do not drift.
        m_DelayOff = (float)Math.Round(Mathf.Clamp(delayOff, -m_Max, m_Max), 2);
        if (m_DelayLabel != null)
        {
            m_DelayLabel.text = string.Format("{0}{1:F2}{2}", m_DelayOff >= 0 ? "+" : string.Empty, m_DelayOff, Singleton<StringTableReader>.instance.GetItem("Second"));
        }
    }

    public override void Close()
    {
        base.Close();
        if (Action_Exit != null)
        {
            Action_Exit(m_DelayOff);
        }
    }
}
