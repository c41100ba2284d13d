using System;
using UnityEngine;

/// <summary>
/// Dialog in which the player types a friend's invite code and confirms it.
/// </summary>
public class BindKey : BaseDialogPanel
{
    public UIInput m_Input;
    public GameObject m_OK;
    public GameObject m_Cancel;

    public static event Action<string> Action_Conform;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_OK).onClick = go =>
        {
            if (string.IsNullOrEmpty(m_Input.value))
            {
                return;
            }
            if (Action_Conform != null)
            {
                Action_Conform(m_Input.value);
            }
            Close();
        };
        UIEventListener.Get(m_Cancel).onClick = go => Close();
    }
}
