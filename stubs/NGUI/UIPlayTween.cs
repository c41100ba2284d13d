// Stands in for the NGUI UI plug-in: UIPlayTween, which plays the tweens of a target (of one tween
// group, optionally with its children's) on a trigger or by Play, and runs onFinished once all
// of them have finished.
using System.Collections.Generic;
using AnimationOrTween;
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
    public static UIPlayTween current;

    public GameObject tweenTarget;
    public int tweenGroup;
    public Trigger trigger = Trigger.OnClick;
    public Direction playDirection = Direction.Forward;
    public bool resetOnPlay;
    public bool includeChildren;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    int mActive;
    EventDelegate.Callback mDone;

    void OnClick() { if (enabled && trigger == Trigger.OnClick) Play(true); }
    void OnDoubleClick() { if (enabled && trigger == Trigger.OnDoubleClick) Play(true); }
    void OnHover(bool isOver) { if (enabled && (trigger == Trigger.OnHover || (trigger == Trigger.OnHoverTrue && isOver) || (trigger == Trigger.OnHoverFalse && !isOver))) Play(isOver); }
    void OnPress(bool isPressed) { if (enabled && (trigger == Trigger.OnPress || (trigger == Trigger.OnPressTrue && isPressed) || (trigger == Trigger.OnPressFalse && !isPressed))) Play(isPressed); }
    void OnSelect(bool isSelected) { if (enabled && (trigger == Trigger.OnSelect || (trigger == Trigger.OnSelectTrue && isSelected) || (trigger == Trigger.OnSelectFalse && !isSelected))) Play(isSelected); }

    public void Play(bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        if (!go.activeInHierarchy) return;
        if (playDirection == Direction.Reverse) forward = !forward;
        List<UITweener> tweens = new List<UITweener>();
        foreach (UITweener tw in includeChildren ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>())
            if (tw != null && tw.tweenGroup == tweenGroup) tweens.Add(tw);
        mActive = tweens.Count;
        if (mActive == 0) { Finished(); return; }
        if (mDone == null) mDone = OnTweenFinished;
        foreach (UITweener tw in tweens)
        {
            if (!NGUITools.GetActive(tw.gameObject)) NGUITools.SetActive(tw.gameObject, true);
            if (resetOnPlay) { tw.Play(forward); tw.ResetToBeginning(); }
            EventDelegate.Add(tw.onFinished, mDone, true);
            if (playDirection == Direction.Toggle) tw.Toggle();
            else tw.Play(forward);
        }
    }

    void OnTweenFinished() { if (--mActive == 0) Finished(); }

    // All tweens done: runs onFinished.
    void Finished()
    {
        UIPlayTween before = current;
        current = this;
        try { EventDelegate.Execute(onFinished); }
        finally { current = before; }
    }
}
