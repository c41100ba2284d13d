// Stands in for the NGUI UI plug-in: TypewriterEffect (reveals a label's text over frames, then runs
// onFinished), and AnimatedAlpha / AnimatedColor (apply an animated value to the widget or panel each frame).
using System.Collections.Generic;
using UnityEngine;

public class TypewriterEffect : MonoBehaviour
{
    public static TypewriterEffect current;

    /// <summary>
    /// NGUI exposes charsPerSecond as a public field, 20 by default, and adds fade-in and
    /// punctuation delays. Here the rate is a fixed constant and there are no pauses or fades.
    /// </summary>
    const int charsPerSecond = 20;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    UILabel mLabel;
    string mFullText = "", mShown;
    int mOffset;
    float mNextChar;
    bool mActive;

    public void ResetToBeginning()
    {
        if (mLabel == null) mLabel = GetComponent<UILabel>();
        if (mLabel == null) return;
        if (mLabel.text != mShown) mFullText = mLabel.text;
        mOffset = 0;
        mNextChar = Time.time;
        mActive = true;
        Show();
    }

    void Show() { mShown = mFullText.Substring(0, mOffset); mLabel.text = mShown; }

    void Done()
    {
        mActive = false;
        current = this;
        try { EventDelegate.Execute(onFinished); }
        finally { current = null; }
    }

    protected virtual void Update()
    {
        if (mLabel == null) mLabel = GetComponent<UILabel>();
        if (mLabel == null) return;
        if (mLabel.text != mShown) ResetToBeginning();
        if (!mActive) return;
        while (mOffset < mFullText.Length && Time.time >= mNextChar)
        {
            char c = mFullText[mOffset];
            int end = c == '[' ? mFullText.IndexOf(']', mOffset) : -1;
            mOffset = end > mOffset ? end + 1 : mOffset + 1;
            mNextChar += 1f / Mathf.Max(1, charsPerSecond);
        }
        Show();
        if (mOffset >= mFullText.Length) Done();
    }
}

public class AnimatedAlpha : MonoBehaviour
{
    [Range(0f, 1f)] public float alpha = 1f;

    protected virtual void LateUpdate()
    {
        UIRect rect = GetComponent<UIRect>();
        if (rect != null) rect.alpha = alpha;
    }
}

public class AnimatedColor : MonoBehaviour
{
    public Color color = Color.white;

    protected virtual void LateUpdate()
    {
        UIWidget w = GetComponent<UIWidget>();
        if (w != null) w.color = color;
    }
}
