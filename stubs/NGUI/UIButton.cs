// Stands in for the NGUI UI plug-in: UIWidgetContainer, UIButtonColor and UIButton (a clickable
// object that runs its onClick list when UICamera delivers OnClick), and UIPlaySound.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour { }

public class UIButtonColor : UIWidgetContainer
{
    public enum State { Normal, Hover, Pressed, Disabled }

    public GameObject tweenTarget;
    public Color hover = new Color(0.88f, 0.88f, 0.88f, 1f);
    public Color pressed = new Color(0.72f, 0.72f, 0.72f, 1f);
    public Color disabledColor = Color.grey;
    public float duration = 0.2f;
    protected Color mDefaultColor = Color.white;
    protected bool mInitDone;
    protected State mState = State.Normal;

    public State state { get { return mState; } set { SetState(value, false); } }
    public virtual bool isEnabled { get { return enabled; } set { enabled = value; } }

    protected UIWidget targetWidget { get { GameObject go = tweenTarget != null ? tweenTarget : gameObject; return go.GetComponent<UIWidget>(); } }

    protected void Init()
    {
        if (mInitDone) return;
        mInitDone = true;
        if (tweenTarget == null) tweenTarget = gameObject;
        UIWidget w = targetWidget;
        if (w != null) mDefaultColor = w.color;
    }

    public virtual void SetState(State s, bool instant)
    {
        Init();
        if (mState == s) return;
        mState = s;
        UpdateColor();
    }

    protected void UpdateColor()
    {
        UIWidget w = targetWidget;
        if (w == null) return;
        w.color = mState == State.Hover ? hover : mState == State.Pressed ? pressed : mState == State.Disabled ? disabledColor : mDefaultColor;
    }

    protected virtual void Awake() { Init(); }
    protected virtual void OnPress(bool isPressed) { if (isEnabled) SetState(isPressed ? State.Pressed : State.Normal, false); }
}

public class UIButton : UIButtonColor
{
    public static UIButton current;
    public string hoverSprite, pressedSprite, disabledSprite;
    public List<EventDelegate> onClick = new List<EventDelegate>();
    string mNormalSprite;
    bool mNormalRead;

    // Enabled, and its collider (if any) takes input.
    public override bool isEnabled
    {
        get
        {
            if (!enabled) return false;
            Collider c = GetComponent<Collider>();
            return c == null || c.enabled;
        }
        set
        {
            if (isEnabled == value) return;
            Collider c = GetComponent<Collider>();
            if (c != null) c.enabled = value; else enabled = value;
            SetState(value ? State.Normal : State.Disabled, false);
        }
    }

    public string normalSprite
    {
        get { ReadNormal(); return mNormalSprite; }
        set { ReadNormal(); mNormalSprite = value; if (mState == State.Normal) SetSprite(value); }
    }

    void ReadNormal()
    {
        if (mNormalRead) return;
        mNormalRead = true;
        UISprite sp = targetWidget as UISprite;
        if (sp != null) mNormalSprite = sp.spriteName;
    }

    void SetSprite(string sprite)
    {
        UISprite sp = targetWidget as UISprite;
        if (sp != null && !string.IsNullOrEmpty(sprite)) sp.spriteName = sprite;
    }

    public override void SetState(State s, bool instant)
    {
        ReadNormal();
        base.SetState(s, instant);
        SetSprite(s == State.Hover ? hoverSprite : s == State.Pressed ? pressedSprite : s == State.Disabled ? disabledSprite : mNormalSprite);
    }

    protected virtual void OnClick()
    {
        if (!isEnabled) return;
        UIButton prev = current;
        current = this;
        try { EventDelegate.Execute(onClick); }
        finally { current = prev; }
    }
}

public class UIPlaySound : MonoBehaviour
{
    public enum Trigger { OnClick, OnMouseOver, OnMouseOut, OnPress, OnRelease, Custom, OnEnable, OnDisable }

    public AudioClip audioClip;
    public Trigger trigger = Trigger.OnClick;
    public float volume = 1f;
    public float pitch = 1f;

    void OnClick() { if (trigger == Trigger.OnClick) Play(); }
    void OnEnable() { if (trigger == Trigger.OnEnable) Play(); }
    void OnDisable() { if (trigger == Trigger.OnDisable) Play(); }
    public void Play() { NGUITools.PlaySound(audioClip, volume, pitch); }
}
