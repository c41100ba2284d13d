using System;
using UnityEngine;

/// <summary>
/// A key of the Lw left-right tap mode: placed on the top or bottom edge, hit by a click (Click
/// keys) or a drag toward the middle (Drag keys) once it is available; it reports its index and
/// result (0 is a hit) once.
/// </summary>
public class LwKey : MonoBehaviour
{
    public LwKeyType keyType;

    public int index;

    public Action<int, int> m_ActionComplete;

    public UIWidget m_Size;

    public bool available;

    private bool m_Top;

    private bool m_Completed;

    public void Reset(bool top)
    {
        m_Top = top;
        m_Completed = false;
        available = false;
    }

    public void KeyComplete(int result)
    {
        if (m_Completed)
        {
            return;
        }
        m_Completed = true;
        available = false;
        if (m_ActionComplete != null)
        {
            m_ActionComplete(index, result);
        }
    }

    void OnClick()
    {
        if (available && keyType == LwKeyType.Click)
        {
            KeyComplete(0);
        }
    }

    void OnDrag(Vector2 delta)
    {
        if (available && keyType == LwKeyType.Drag && (m_Top ? delta.y < 0 : delta.y > 0))
        {
            KeyComplete(0);
        }
    }
}
