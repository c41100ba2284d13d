using System;
using UnityEngine;

/// <summary>
/// Tooltip that previews an item on a 3D avatar (AvatarViewProxy places the players under m_Show3D).
/// </summary>
public class AvatarViewTip : UIBaseTooltips
{
    /// <summary>Runs when the tip is destroyed, so the players made under it are forgotten.</summary>
    public static Action Action_Destroy;

    public UIShow3D m_Show3D;

    /// <summary>Puts the tip back at its origin and turns the preview to face front before it is placed again.</summary>
    public void ResetPos()
    {
        transform.localPosition = Vector3.zero;
        if (m_Show3D != null && m_Show3D.target != null)
        {
            m_Show3D.target.transform.localRotation = Quaternion.identity;
        }
    }

    void OnDestroy()
    {
        if (Action_Destroy != null)
        {
            Action_Destroy();
        }
    }
}
