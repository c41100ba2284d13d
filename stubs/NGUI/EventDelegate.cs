// Stands in for the NGUI UI plug-in: EventDelegate, the callback lists that NGUI components raise
// (UIButton.onClick, UIToggle.onChange, UITweener.onFinished ...). Written from the game's calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public partial class EventDelegate
{
    public delegate void Callback();

    MonoBehaviour mTarget;
    string mMethodName;
    Callback mCallback;
    bool mOneShot;

    public EventDelegate(Callback call) { mCallback = call; }
    public EventDelegate(MonoBehaviour target, string methodName) { mTarget = target; mMethodName = methodName; }

    bool isValid { get { return mCallback != null || (mTarget != null && !string.IsNullOrEmpty(mMethodName)); } }

    // Runs the callback, or the named method of the target (public or not, declared on any base).
    void Execute()
    {
        if (mCallback != null) { mCallback(); return; }
        if (mTarget == null || string.IsNullOrEmpty(mMethodName)) return;
        for (Type t = mTarget.GetType(); t != null; t = t.BaseType)
        {
            // Only parameterless methods are found here, so a named method that takes arguments
            // never runs, whereas NGUI can pass parameters stored on the delegate.
            MethodInfo mi = t.GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (mi != null) { ((Callback)Delegate.CreateDelegate(typeof(Callback), mTarget, mi))(); return; }
        }
    }

    public override bool Equals(object obj)
    {
        if (obj is Callback cb) return mCallback != null && mCallback.Equals(cb);
        if (obj is EventDelegate del)
            return mCallback != null ? mCallback.Equals(del.mCallback) : (del.mCallback == null && mTarget == del.mTarget && mMethodName == del.mMethodName);
        return false;
    }

    public override int GetHashCode() { return mCallback != null ? mCallback.GetHashCode() : (mMethodName ?? "").GetHashCode(); }

    // Runs every delegate of the list in order; one-shot delegates leave the list after running.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            // A null entry is removed from the list here, whereas NGUI's Execute steps over it and
            // leaves it in place.
            if (del == null) { list.RemoveAt(i); continue; }
            del.Execute();
            if (i >= list.Count) break;
            if (list[i] != del) continue;
            if (del.mOneShot) { list.RemoveAt(i); continue; }
            ++i;
        }
    }

    public static bool IsValid(List<EventDelegate> list)
    {
        if (list != null) foreach (EventDelegate del in list) if (del != null && del.isValid) return true;
        return false;
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        EventDelegate del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

    // Adds the callback unless the list holds it already.
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate d in list) if (d != null && d.Equals(callback)) return d;
        EventDelegate del = new EventDelegate(callback) { mOneShot = oneShot };
        list.Add(del);
        return del;
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        int i = list.FindIndex(d => d != null && d.Equals(callback));
        if (i < 0) return false;
        list.RemoveAt(i);
        return true;
    }
}
