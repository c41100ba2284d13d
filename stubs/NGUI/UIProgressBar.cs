// Stands in for the NGUI UI plug-in: UIProgressBar and its kinds UISlider and UIScrollBar. The
// value (0..1) is held and a change runs onChange. A slider's thumb follows a dragging finger.
using System.Collections.Generic;
using UnityEngine;

public partial class UIProgressBar : UIWidgetContainer
{
    public static UIProgressBar current;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v) return;
            mValue = v;
            if (current != null) return;
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = null; }
        }
    }
}

public class UISlider : UIProgressBar
{
    // The finger drags the thumb along the bar: the value moves by the dragged share of the bar's
    // length, the width of the slider's own widget (its background).
    void OnDrag(Vector2 delta)
    {
        UIWidget[] bar = GetComponents<UIWidget>();
        if (bar.Length > 0) value += delta.x / bar[0].width;
    }
}

public class UIScrollBar : UIProgressBar { }
