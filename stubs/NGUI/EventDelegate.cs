// Stands in for the NGUI UI plug-in: EventDelegate, the callback lists that NGUI components raise
// (UIButton.onClick, UIToggle.onChange, UITweener.onFinished ...). Written from the game's calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public partial class EventDelegate
{
    public delegate void Callback();

    public MonoBehaviour target;
    public string methodName;
    bool oneShot;
    Callback mCallback;

    public EventDelegate() { }
    public EventDelegate(Callback call) { mCallback = call; }
    public EventDelegate(MonoBehaviour target, string methodName) { this.target = target; this.methodName = methodName; }

    public bool isValid { get { return mCallback != null || (target != null && !string.IsNullOrEmpty(methodName)); } }
    public bool isEnabled { get { return isValid && (target == null || target.enabled); } }

    // Runs the callback, or the named method of the target (public or not, declared on any base).
    public bool Execute()
    {
        if (mCallback != null) { mCallback(); return true; }
        if (target == null || string.IsNullOrEmpty(methodName)) return false;
        for (Type t = target.GetType(); t != null; t = t.BaseType)
        {
            MethodInfo mi = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (mi != null) { ((Callback)Delegate.CreateDelegate(typeof(Callback), target, mi))(); return true; }
        }
        return false;
    }

    public override bool Equals(object obj)
    {
        if (obj is Callback cb) return mCallback != null && mCallback.Equals(cb);
        if (obj is EventDelegate del)
            return mCallback != null ? mCallback.Equals(del.mCallback) : (del.mCallback == null && target == del.target && methodName == del.methodName);
        return false;
    }

    public override int GetHashCode() { return mCallback != null ? mCallback.GetHashCode() : (methodName ?? "").GetHashCode(); }

    // Runs every delegate of the list in order; one-shot delegates leave the list after running.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            if (del == null) { list.RemoveAt(i); continue; }
            del.Execute();
            if (i >= list.Count) break;
            if (list[i] != del) continue;
            if (del.oneShot) { list.RemoveAt(i); continue; }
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

    public static void Set(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null) return;
        list.Clear();
        list.Add(del);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate d in list) if (d != null && d.Equals(callback)) return d;
        EventDelegate del = new EventDelegate(callback) { oneShot = oneShot };
        list.Add(del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev.oneShot); }

    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null) return;
        foreach (EventDelegate d in list) if (d != null && d.Equals(ev)) return;
        ev.oneShot = oneShot;
        list.Add(ev);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        int i = list.FindIndex(d => d != null && d.Equals(callback));
        if (i < 0) return false;
        list.RemoveAt(i);
        return true;
    }

    public static bool Remove(List<EventDelegate> list, EventDelegate ev)
    {
        if (list == null) return false;
        int i = list.FindIndex(d => d != null && d.Equals(ev));
        if (i < 0) return false;
        list.RemoveAt(i);
        return true;
    }
}
