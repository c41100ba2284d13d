using System;
using UnityEngine;

/// <summary>
/// Gift-code page of the activity panel: the player types a CDK code and confirms it
/// (CdkGiftProxy sends it and clears the input when it is accepted).
/// </summary>
public class CdkGift : BaseDialogPanel
{
    public static event Action<string> Action_Conform;

    public UIInput m_Input;
    public GameObject m_ConfirmBtn;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_ConfirmBtn).onClick = delegate(GameObject go)
        {
            string cdk = m_Input.value == null ? string.Empty : m_Input.value.Trim();
            if (cdk.Length == 0)
            {
                return;
            }
            if (Action_Conform != null)
            {
                Action_Conform(cdk);
            }
        };
    }

    /// <summary>Empties the typed code.</summary>
    public void clearChar()
    {
        m_Input.value = string.Empty;
    }
}
