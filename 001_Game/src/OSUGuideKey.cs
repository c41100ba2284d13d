using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// A key of a rhythm-mode tutorial: each Step of the guide makes it hittable once; a click then
/// reports the perfect point and the completed key (result 0).
/// </summary>
public class OSUGuideKey : MonoBehaviour
{
    public int m_Key;

    public Action<int> m_ActionPerfectPoint;

    public Action<int, int> m_ActionComplete;

    private bool m_Hittable;

    public void Init(OSUGuidePanel panel, Hashtable param)
    {
        m_Hittable = false;
    }

    public void Step()
    {
        m_Hittable = true;
    }

    void OnClick()
    {
        if (!m_Hittable)
        {
            return;
        }
        m_Hittable = false;
        if (m_ActionPerfectPoint != null)
        {
            m_ActionPerfectPoint(m_Key);
        }
        if (m_ActionComplete != null)
        {
            m_ActionComplete(m_Key, 0);
        }
    }
}
