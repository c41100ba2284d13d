// Stands in for the NGUI UI plug-in: UITweener, the base of the tweens, which moves a factor from
// 0 to 1 (or back) over `duration` seconds of frames after `delay`, eased by `method` or a curve,
// once, looped or ping-ponged, and runs onFinished at the end; and the AnimationOrTween enums.
using System.Collections.Generic;
using UnityEngine;

namespace AnimationOrTween
{
    public enum Direction { Reverse = -1, Toggle = 0, Forward = 1 }
    public enum DisableCondition { DisableAfterReverse = -1, DoNotDisable = 0, DisableAfterForward = 1 }
}

public abstract class UITweener : MonoBehaviour
{
    public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut }
    public enum Style { Once, Loop, PingPong }

    public static UITweener current;

    public Method method = Method.Linear;
    public Style style = Style.Once;
    public AnimationCurve animationCurve;
    public float delay;
    public float duration = 1f;
    public int tweenGroup;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    bool mStarted;
    float mStartTime;
    float mSign = 1f;
    float mFactor;

    public AnimationOrTween.Direction direction { get { return mSign < 0f ? AnimationOrTween.Direction.Reverse : AnimationOrTween.Direction.Forward; } }

    protected virtual void Update()
    {
        // NGUI's UITweener has an ignoreTimeScale flag and a FixedUpdate option. This stub always
        // steps in Update on unscaled time, so Time.timeScale never slows or pauses its tweens.
        float delta = Time.unscaledDeltaTime, time = Time.unscaledTime;
        if (!mStarted) { delta = 0f; mStarted = true; mStartTime = time + delay; }
        if (time < mStartTime) return;
        mFactor += duration <= 0f ? mSign : mSign * delta / duration;
        if (style == Style.Loop) { if (mFactor > 1f || mFactor < 0f) mFactor -= Mathf.Floor(mFactor); }
        else if (style == Style.PingPong)
        {
            if (mFactor > 1f) { mFactor = 1f - (mFactor - Mathf.Floor(mFactor)); mSign = -mSign; }
            else if (mFactor < 0f) { mFactor = -mFactor; mFactor -= Mathf.Floor(mFactor); mSign = -mSign; }
        }
        if (style == Style.Once && (duration <= 0f || mFactor > 1f || mFactor < 0f))
        {
            mFactor = Mathf.Clamp01(mFactor);
            Sample(mFactor, true);
            enabled = false;
            if (current != this)
            {
                UITweener before = current;
                current = this;
                try { EventDelegate.Execute(onFinished); }
                finally { current = before; }
            }
        }
        else Sample(mFactor, false);
    }

    public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }

    protected virtual void OnDisable() { mStarted = false; }

    // Applies the eased factor.
    public void Sample(float factor, bool isFinished)
    {
        float val = Mathf.Clamp01(factor);
        switch (method)
        {
            case Method.EaseIn: val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val)); break;
            case Method.EaseOut: val = Mathf.Sin(0.5f * Mathf.PI * val); break;
            case Method.EaseInOut: val = val - Mathf.Sin(val * 2f * Mathf.PI) / (2f * Mathf.PI); break;
            case Method.BounceIn: val = Bounce(val); break;
            case Method.BounceOut: val = 1f - Bounce(1f - val); break;
        }
        OnUpdate(animationCurve != null ? animationCurve.Evaluate(val) : val, isFinished);
    }

    // A ball dropped from height 1 bouncing three times, read backwards.
    static float Bounce(float val)
    {
        val = 1f - val;
        if (val < 1f / 2.75f) val = 7.5625f * val * val;
        else if (val < 2f / 2.75f) { val -= 1.5f / 2.75f; val = 7.5625f * val * val + 0.75f; }
        else if (val < 2.5f / 2.75f) { val -= 2.25f / 2.75f; val = 7.5625f * val * val + 0.9375f; }
        else { val -= 2.625f / 2.75f; val = 7.5625f * val * val + 0.984375f; }
        return 1f - val;
    }

    public void Play() { Play(true); }
    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    public virtual void Play(bool forward)
    {
        mSign = forward ? 1f : -1f;
        if (!enabled) { enabled = true; mStarted = false; }
        Update();
    }

    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mSign < 0f ? 1f : 0f;
        Sample(mFactor, false);
    }

    public void Toggle()
    {
        mSign = mFactor > 0f ? -mSign : 1f;
        enabled = true;
    }

    protected abstract void OnUpdate(float factor, bool isFinished);

    // The tween of type T on go, set to run from the start for `duration` seconds.
    public static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp != null && comp.tweenGroup != 0)
        {
            comp = null;
            foreach (T c in go.GetComponents<T>()) if (c != null && c.tweenGroup == 0) { comp = c; break; }
        }
        if (comp == null) comp = go.AddComponent<T>();
        comp.mStarted = false;
        comp.duration = duration;
        comp.mFactor = 0f;
        comp.mSign = 1f;
        comp.style = Style.Once;
        // NGUI's Begin gives the tween a default ease curve, resets delay to 0 and clears
        // onFinished. This stub sets the curve to null and keeps the earlier delay and callbacks.
        comp.animationCurve = null;
        comp.enabled = true;
        return comp;
    }

    public virtual void SetStartToCurrentValue() { }
    public virtual void SetEndToCurrentValue() { }
}
