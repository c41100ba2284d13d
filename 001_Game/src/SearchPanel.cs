/*
 * Shows a search dialog whose buttons only raise the static Action_Cancel and Action_Conform
 * events; content reads and writes the input's text. Because the events are static, every handler
 * added receives clicks from any open instance.
 */
using System;
using UnityEngine;

/// <summary>
/// Search dialog: a title, an input and cancel / confirm buttons; SearchProxy handles the buttons.
/// </summary>
public class SearchPanel : BaseDialogPanel
{
    public UILabel m_Title;
    public UIInput m_Input;
    public GameObject m_Cancel;
    public GameObject m_Conform;

    public static event Action Action_Cancel;
    public static event Action Action_Conform;

    public string content
    {
        get { return m_Input.value; }
        set { m_Input.value = value; }
    }

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Cancel).onClick += (go) =>
        {
            // Nothing happens if no handler is added.
            if (Action_Cancel != null)
                Action_Cancel();
        };
        UIEventListener.Get(m_Conform).onClick += (go) =>
        {
            if (Action_Conform != null)
                Action_Conform();
        };
    }

    public void SetTitle(string title)
    {
        m_Title.text = title;
    }
}
