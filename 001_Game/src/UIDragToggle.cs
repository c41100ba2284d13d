/*
 * Implements a two-state toggle whose indicator widget slides between two marker transforms rather
 * than being shown or hidden. Before Start runs, value reads and writes startsActive. Start then
 * applies that state without animation and marks the toggle started, after which clicks and writes
 * to value go through Set. Set asks the optional validator, updates the state, moves the indicator
 * through MoveActiveSprite and notifies the onChange listeners or a SendMessage receiver. Enabled
 * instances are kept in the static list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIDragToggle : UIWidgetContainer
{
    /// <summary>
    /// Points at the toggle whose listeners are running. Set only notifies while this is null, so a
    /// toggle changed from inside a listener updates its state and indicator without firing its own
    /// listeners.
    /// </summary>
    public static UIDragToggle current;

    public UIWidget activeSprite;
    public Transform selectSprite;
    public Transform unSelectSprite;
    public bool startsActive;

    [HideInInspector]
    [SerializeField]
    UISprite checkSprite;

    [HideInInspector]
    [SerializeField]
    Animation checkAnimation;

    public bool instantTween;

    [HideInInspector]
    [SerializeField]
    GameObject eventReceiver;

    [HideInInspector]
    [SerializeField]
    string functionName = "OnActivate";

    [HideInInspector]
    [SerializeField]
    bool startsChecked = false;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    /// <summary>
    /// Validation function. Should return 'true' if the state can be changed to the desired one, 'false' otherwise.
    /// </summary>
    public delegate bool Validate(bool choice);

    /// <summary>
    /// Optional validation function when clicked.
    /// </summary>

    public Validate validator;

    protected bool mIsActive = true;
    protected bool mStarted = false;

    public bool value
    {
        get
        {
            return mStarted ? mIsActive : startsActive;
        }
        set
        {
            if (!mStarted)
            {
                startsActive = value;
            }
            else if (mStarted)
            {
                Set(value);
            }
        }
    }

    public bool isColliderEnabled
    {
        get
        {
            // A 3D collider decides alone when one is present, even if a 2D collider also exists;
            // with neither, the result is false.
            Collider c = GetComponent<Collider>();

            if (c != null)
            {
                return c.enabled;
            }
            Collider2D c2 = GetComponent<Collider2D>();
            return c2 != null && c2.enabled;
        }
    }

    [Obsolete("Use 'value' instead")]
    public bool isChecked { get { return value; } set { this.value = value; } }

    public static BetterList<UIDragToggle> list = new BetterList<UIDragToggle>();

    void OnEnable() { list.Add(this); }
    void OnDisable() { list.Remove(this); }

    /// <summary>
    /// Auto-upgrade from 1.9.0 and earlier.
    /// </summary>

    void Start()
    {
        // Moves the serialized startsChecked flag onto startsActive once, and clears it so it is
        // not applied again.
        if (startsChecked)
        {
            startsChecked = false;
            startsActive = true;
        }

        // Seeding mIsActive with the opposite state makes Set see a change, so it positions the
        // indicator and fires the listeners. instantTween is forced true so the indicator snaps
        // instead of tweening, then restored.
        mIsActive = !startsActive;
        mStarted = true;
        bool instant = instantTween;
        instantTween = true;
        Set(startsActive);
        instantTween = instant;
    }

    void OnClick()
    {
        // Ignores clicks while disabled, without an enabled collider, or when UICamera reports
        // touch ID -2.
        if (enabled && isColliderEnabled && UICamera.currentTouchID != -2)
            value = !value;
    }

    /// <summary>
    /// Make the toggle act as if it was clicked.
    /// </summary>

    public void Set(bool state)
    {
        // A validator returning false vetoes the change entirely, including before Start.
        if (validator != null && !validator(state)) return;

        if (!mStarted)
        {
            // Before Start only the stored state and the indicator's visibility change (alpha 1
            // when on, 0 when off), and no listeners run; after Start, alpha is never touched
            // here.
            mIsActive = state;
            startsActive = state;
            if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
        }
        else if (mIsActive != state)
        {
            mIsActive = state;
            if (activeSprite != null)
            {
                MoveActiveSprite();
            }

            // Notify the listeners
            if (current == null)
            {
                UIDragToggle val = UIDragToggle.current;
                current = this;
                // onChange delegates take precedence. The SendMessage fallback passes the new
                // state and is used only when no valid delegate is registered.
                if (EventDelegate.IsValid(onChange))
                {
                    EventDelegate.Execute(onChange);
                }
                else if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
                {
                    eventReceiver.SendMessage(functionName, mIsActive, SendMessageOptions.DontRequireReceiver);
                }
                current = val;
            }
        }
    }

    void MoveActiveSprite()
    {
        // Active targets selectSprite's world position and inactive targets unSelectSprite's, so
        // both must be assigned whenever an indicator is set.
        Vector3 pos = mIsActive ? selectSprite.transform.position : unSelectSprite.transform.position;
        // Tween the checkmark
        if (instantTween || !NGUITools.GetActive(this))
        {
            // Snaps when instantTween is set or this toggle's object is inactive; otherwise it
            // tweens to the target over 0.1 seconds.
            activeSprite.transform.position = pos;
        }
        else
        {
            TweenPosition.Begin(activeSprite.gameObject, 0.1f, pos);
        }
    }
}
