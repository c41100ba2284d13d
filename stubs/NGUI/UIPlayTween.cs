// Stands in for the NGUI UI plug-in: UIPlayTween, which plays the tweens of its object (of its
// tween group) when clicked or by Play, and runs onFinished once all of them have finished.
using System.Collections.Generic;
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
    public static UIPlayTween current;

    public int tweenGroup;
    public bool resetOnPlay;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    int mActive;
    EventDelegate.Callback mDone;

    void OnClick() { if (enabled) Play(true); }

    public void Play(bool forward)
    {
        if (!gameObject.activeInHierarchy) return;
        List<UITweener> tweens = new List<UITweener>();
        foreach (UITweener tw in GetComponents<UITweener>()) if (tw != null && tw.tweenGroup == tweenGroup) tweens.Add(tw);
        mActive = tweens.Count;
        if (mActive == 0) { Finished(); return; }
        if (mDone == null) mDone = OnTweenFinished;
        foreach (UITweener tw in tweens)
        {
            if (resetOnPlay) { tw.Play(forward); tw.ResetToBeginning(); }
            EventDelegate.Add(tw.onFinished, mDone, true);
            tw.Play(forward);
        }
    }

    void OnTweenFinished() { if (--mActive == 0) Finished(); }

    void Finished()
    {
        UIPlayTween before = current;
        current = this;
        try { EventDelegate.Execute(onFinished); }
        finally { current = before; }
    }
}
