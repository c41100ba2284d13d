using UnityEngine;

/// <summary>
/// A label that counts down from Time seconds to 0, once a second, written through m_Format
/// ({0} seconds left, {1} whole minutes, {2} seconds of the minute as two digits).
/// </summary>
[RequireComponent(typeof(UILabel))]
public class TimeLabel : MonoBehaviour
{
    public string m_Format = "{0}";

    private UILabel mLabel;
    private float mLeft;
    private int mShown = -1;

    /// <summary>Seconds left; setting it starts the count down from there.</summary>
    public int Time
    {
        get { return Mathf.CeilToInt(mLeft); }
        set
        {
            mLeft = Mathf.Max(0, value);
            mShown = -1;
            Refresh();
        }
    }

    void Update()
    {
        if (mLeft <= 0f)
            return;
        mLeft -= UnityEngine.Time.deltaTime;
        if (mLeft < 0f)
            mLeft = 0f;
        Refresh();
    }

    private void Refresh()
    {
        int left = Time;
        if (left == mShown)
            return;
        mShown = left;
        if (mLabel == null)
            mLabel = GetComponent<UILabel>();
        if (mLabel != null)
            mLabel.text = string.Format(m_Format, left, left / 60, (left % 60).ToString("D2"));
    }
}
