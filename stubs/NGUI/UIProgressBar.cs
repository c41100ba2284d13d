// Stands in for the NGUI UI plug-in: UIProgressBar and its kinds UISlider and UIScrollBar. The
// value (0..1) is held, shown on the foreground widget, and runs onChange.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : UIWidgetContainer
{
    public static UIProgressBar current;
    public UIWidget foregroundWidget;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    [SerializeField] protected float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v) return;
            mValue = v;
            ForceUpdate();
            if (current != null) return;
            current = this;
            try { EventDelegate.Execute(onChange); }
            finally { current = null; }
        }
    }

    // A filled foreground sprite shows the value as its fill amount.
    public void ForceUpdate()
    {
        UIBasicSprite sp = foregroundWidget as UIBasicSprite;
        if (sp != null && sp.type == UIBasicSprite.Type.Filled) sp.fillAmount = mValue;
    }

    protected virtual void Start() { ForceUpdate(); }
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UIProgressBar { }
