using UnityEngine;

/// <summary>
/// One slot (lane) of the DJ mode: keys travel down it and are clipped by its key panel while a
/// hold key is held.
/// </summary>
public class DJSlot : MonoBehaviour
{
    public UIPanel m_KeyPanel;

    public Transform m_BeginPos;

    public Transform m_PerfectPos;

    public void SetKeyPanelClip(UIDrawCall.Clipping clipping)
    {
        if (m_KeyPanel != null)
        {
            m_KeyPanel.clipping = clipping;
        }
    }
}
