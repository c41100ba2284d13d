/*
 * Confirmation dialog. Each button closes the panel, then calls the matching static action, which
 * EffectMessage assigns once the panel has loaded.
 */
using UnityEngine;

public class EffectMessagePanel : BaseDialogPanel
{
    public GameObject m_Canel;
    public GameObject m_Submit;
    public UILabel m_text;

    public static System.Action m_actionSubmit;
    public static System.Action m_actionClose;

    protected override void Awake()
    {
    }

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(m_Canel).onClick = delegate (GameObject a)
        {
            Close();
            m_actionClose();
        };
        UIEventListener.Get(m_Submit).onClick = delegate (GameObject a)
        {
            Close();
            m_actionSubmit();
        };
    }

    public void upDateText(string text)
    {
        m_text.text = text;
    }
}
