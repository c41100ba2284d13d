using UnityEngine;

/// <summary>
/// Makes a held button act again and again: once the object has been held for a short delay,
/// onRepeat runs every interval until it is let go or onRepeat returns false. (A plain click is
/// left to the click handlers.)
/// </summary>
public class RepeatButton : MonoBehaviour
{
    public delegate bool RepeatDelegate(GameObject go);

    public RepeatDelegate onRepeat;
    public float delay = 0.5f;
    public float interval = 0.1f;

    private bool m_Pressed;
    private float m_Next;

    public static RepeatButton Get(GameObject go)
    {
        RepeatButton button = go.GetComponent<RepeatButton>();
        if (button == null)
            button = go.AddComponent<RepeatButton>();
        return button;
    }

    void OnPress(bool isPressed)
    {
        m_Pressed = isPressed;
        m_Next = Time.realtimeSinceStartup + delay;
    }

    void Update()
    {
        if (!m_Pressed || Time.realtimeSinceStartup < m_Next)
            return;
        m_Next = Time.realtimeSinceStartup + interval;
        if (onRepeat == null || !onRepeat(gameObject))
            m_Pressed = false;
    }
}
