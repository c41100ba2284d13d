using UnityEngine;

/// <summary>
/// A label that counts down from Time seconds and shows the time left.
/// </summary>
public class TimeLabel : MonoBehaviour
{
    public UILabel label;

    private float m_End;

    public int Time
    {
        get { return Mathf.Max(0, Mathf.CeilToInt(m_End - UnityEngine.Time.time)); }
        set
        {
            m_End = UnityEngine.Time.time + value;
            ShowTime();
        }
    }

    void Update()
    {
        ShowTime();
    }

    private void ShowTime()
    {
        if (label == null)
        {
            label = GetComponent<UILabel>();
        }
        if (label != null)
        {
            label.text = DateTimeUtils.TimeFormat4(Time);
        }
    }
}
