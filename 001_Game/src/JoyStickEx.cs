using UnityEngine;

/// <summary>
/// The on-screen joystick: while its knob is dragged, Dir is the drag direction (x, 0, z on the
/// ground, length up to 1); it is zero when released.
/// </summary>
public class JoyStickEx : MonoBehaviour
{
    public static Vector3 Dir = Vector3.zero;

    /// <summary>Drag distance (UI units) that gives full speed.</summary>
    public float radius = 100f;

    private Vector2 m_Drag;

    void OnPress(bool pressed)
    {
        m_Drag = Vector2.zero;
        Dir = Vector3.zero;
    }

    void OnDrag(Vector2 delta)
    {
        m_Drag += delta;
        if (m_Drag.magnitude > radius)
        {
            m_Drag = m_Drag * (radius / m_Drag.magnitude);
        }
        Dir = new Vector3(m_Drag.x / radius, 0f, m_Drag.y / radius);
    }

    void OnDisable()
    {
        Dir = Vector3.zero;
    }
}
