// Stands in for the Unity engine API: the engine's inside (objects in the scene, life-cycle calls in
// Unity's order, coroutines, Invoke, deferred Destroy). The player loop in EngineLoop drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class World
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();
        internal static readonly List<InvokeEntry> Invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_DestroyQueue = new List<KeyValuePair<Object, float>>();

        internal class InvokeEntry { public MonoBehaviour owner; public string method; public float time, repeat; }

        // ---- calling script methods ----
        internal static object Call(MonoBehaviour mb, string method)
        {
            var m = Messages.FindNoArgs(mb.GetType(), method);
            if (m == null) return null;
            try { return m.Invoke(mb, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
            catch (Exception e) { Debug.LogException(e, mb); }
            return null;
        }

        internal static bool IsLive(MonoBehaviour mb) => !mb.m_Destroyed && mb.m_Enabled && mb.m_GameObject != null && mb.m_GameObject.activeInHierarchy;

        // ---- activation ----
        internal static List<KeyValuePair<GameObject, bool>> Snapshot(GameObject root)
        {
            var list = new List<KeyValuePair<GameObject, bool>>();
            void Walk(GameObject go)
            {
                list.Add(new KeyValuePair<GameObject, bool>(go, go.activeInHierarchy));
                foreach (var c in go.transform.m_Children) Walk(c.gameObject);
            }
            Walk(root);
            return list;
        }

        internal static void ApplyTransitions(List<KeyValuePair<GameObject, bool>> before)
        {
            foreach (var p in before)
            {
                GameObject go = p.Key;
                if (go.m_Destroyed) continue;
                bool now = go.activeInHierarchy;
                if (now == p.Value) continue;
                foreach (var c in go.m_Components.ToArray())
                {
                    if (!(c is MonoBehaviour mb) || mb.m_Destroyed) continue;
                    if (now) Activate(mb);
                    else if (mb.m_Awoken)
                    {
                        if (mb.m_Enabled) Call(mb, "OnDisable");
                        StopCoroutines(mb, x => true);
                    }
                }
            }
        }

        // A component on an object that has become active: Awake once, then OnEnable if enabled.
        internal static void Activate(Component c)
        {
            if (!(c is MonoBehaviour mb)) return;
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Call(mb, "Awake");
                if (mb.m_Destroyed || !mb.m_GameObject.activeInHierarchy) return;
            }
            if (mb.m_Enabled) Enable(mb);
        }

        internal static void Enable(MonoBehaviour mb)
        {
            if (!mb.m_Started) mb.m_StartPending = true;
            Call(mb, "OnEnable");
        }

        // ---- destruction ----
        internal static void QueueDestroy(Object obj, float delay) => s_DestroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));

        internal static void ProcessDestroyQueue()
        {
            var due = s_DestroyQueue.Where(p => p.Value <= Time.time).ToList();
            s_DestroyQueue.RemoveAll(p => p.Value <= Time.time);
            foreach (var p in due) DestroyNow(p.Key);
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.m_Destroyed) return;
            // Any object that is neither a GameObject nor a Component is only marked destroyed
            // here; Unity also releases such an asset's engine-side data.
            if (obj is GameObject go) DestroyObject(go, true);
            else if (obj is Transform) Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
            else if (obj is Component c) DestroyComponent(c);
            else obj.m_Destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                if (mb.m_Awoken && IsLive(mb)) Call(mb, "OnDisable");
                if (mb.m_Awoken) Call(mb, "OnDestroy");
                StopCoroutines(mb, x => true);
                Invokes.RemoveAll(i => i.owner == mb);
                Behaviours.Remove(mb);
            }
            c.m_GameObject?.m_Components.Remove(c);
            c.m_Destroyed = true;
        }

        static void DestroyObject(GameObject go, bool detach)
        {
            if (go.m_Destroyed) return;
            foreach (var c in go.m_Components.ToArray())
                if (c is MonoBehaviour mb && mb.m_Awoken && IsLive(mb)) Call(mb, "OnDisable");
            // As in Unity, a parent's OnDestroy comes before its children's, while they still stand.
            foreach (var c in go.m_Components.ToArray())
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.m_Awoken) Call(mb, "OnDestroy");
                    StopCoroutines(mb, x => true);
                    Invokes.RemoveAll(i => i.owner == mb);
                    Behaviours.Remove(mb);
                }
            }
            foreach (var child in go.transform.m_Children.ToArray()) DestroyObject(child.gameObject, false);
            foreach (var c in go.m_Components.ToArray()) c.m_Destroyed = true;
            if (detach && go.transform.m_Parent != null) go.transform.m_Parent.m_Children.Remove(go.transform);
            go.m_Destroyed = true;
            Objects.Remove(go);
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, Coroutine parent)
        {
            // The parent argument is never read; a coroutine that yields another is linked to it
            // only through m_Child, which Step sets.
            var co = new Coroutine { m_Owner = owner, m_Routine = routine };
            Coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (var co in Coroutines.Where(c => c.m_Owner == owner && which(c)).ToList()) Finish(co);
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            Coroutines.Remove(co);
            if (co.m_Child != null && !co.m_Child.m_Done) Finish(co.m_Child);
        }

        static void Step(Coroutine co)
        {
            if (co.m_Done) return;
            bool more;
            try { more = co.m_Routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e, co.m_Owner); more = false; }
            if (!more || co.m_Done) { Finish(co); ResumeWaiting(co); return; }
            object y = co.m_Routine.Current;
            co.m_Wait = y;
            co.m_Frame = Time.frameCount;
            co.m_Child = null;
            switch (y)
            {
                case WaitForSeconds w: co.m_ResumeAt = Time.time + w.m_Seconds; break;
                case IEnumerator nested: co.m_Child = StartCoroutine(co.m_Owner, nested, co); break;
                case Coroutine other: co.m_Child = other; break;
            }
        }

        // As in Unity, a coroutine that waits on another goes on as soon as that one ends, in the same frame.
        static void ResumeWaiting(Coroutine co)
        {
            foreach (var waiting in Coroutines.Where(c => c.m_Child == co && !c.m_Done).ToList())
                if (waiting.m_Owner != null && !waiting.m_Owner.m_Destroyed) Step(waiting);
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            object y = co.m_Wait;
            if (y is WaitForEndOfFrame) return endOfFrame && Time.frameCount >= co.m_Frame;
            if (endOfFrame) return false;
            if (Time.frameCount <= co.m_Frame && !(y is Coroutine) && !(y is IEnumerator)) return false;
            switch (y)
            {
                case WaitForSeconds _: return Time.time >= co.m_ResumeAt;
                case CustomYieldInstruction c: return !c.keepWaiting;
                case AsyncOperation a: return a.isDone;
                case IEnumerator _:
                case Coroutine _: return co.m_Child == null || co.m_Child.m_Done;
                default: return true;
            }
        }

        internal static void RunCoroutines(bool endOfFrame)
        {
            foreach (var co in Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                if (co.m_Owner == null || co.m_Owner.m_Destroyed) { Finish(co); continue; }
                bool ready;
                try { ready = Ready(co, endOfFrame); }
                catch (Exception e) { Debug.LogException(e, co.m_Owner); Finish(co); continue; }
                if (ready) Step(co);
            }
        }

        // ---- frame phases ----
        internal static void RunStarts()
        {
            foreach (var mb in Behaviours.ToArray())
            {
                if (!mb.m_StartPending || !IsLive(mb)) continue;
                mb.m_StartPending = false;
                mb.m_Started = true;
                if (Call(mb, "Start") is IEnumerator e && IsLive(mb)) StartCoroutine(mb, e, null);
            }
        }

        internal static void RunUpdate(string method)
        {
            foreach (var mb in Behaviours.ToArray())
                if (mb.m_Started && IsLive(mb) && Messages.FindNoArgs(mb.GetType(), method) != null) Call(mb, method);
        }

        internal static void SendToLive(string method)
        {
            foreach (var mb in Behaviours.ToArray())
                if (mb.m_Awoken && IsLive(mb)) Call(mb, method);
        }

        internal static void RunInvokes()
        {
            foreach (var inv in Invokes.ToArray())
            {
                if (inv.time > Time.time || !Invokes.Contains(inv)) continue;
                if (inv.owner == null || inv.owner.m_Destroyed) { Invokes.Remove(inv); continue; }
                if (!inv.owner.m_GameObject.activeInHierarchy) continue;
                if (inv.repeat >= 0f) inv.time += Math.Max(inv.repeat, 1e-5f); else Invokes.Remove(inv);
                var m = Messages.FindNoArgs(inv.owner.GetType(), inv.method);
                if (m == null) { Debug.LogError("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called."); continue; }
                Call(inv.owner, inv.method);
            }
        }

        internal static void Clear()
        {
            foreach (var go in Objects.ToArray()) if (go.transform.m_Parent == null) DestroyNow(go);
            foreach (var go in Objects.ToArray()) DestroyNow(go);
            Objects.Clear();
            Behaviours.Clear();
            Coroutines.Clear();
            Invokes.Clear();
            s_DestroyQueue.Clear();
        }
    }

    // Finds and calls script methods by name (SendMessage and the life-cycle messages).
    internal static class Messages
    {
        static readonly Dictionary<(Type, string), MethodInfo> s_NoArgs = new Dictionary<(Type, string), MethodInfo>();
        static readonly Dictionary<(Type, string), MethodInfo> s_Any = new Dictionary<(Type, string), MethodInfo>();
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static MethodInfo FindNoArgs(Type type, string name)
        {
            if (s_NoArgs.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethods(Flags).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == 0 && !x.IsGenericMethodDefinition);
            return s_NoArgs[(type, name)] = m;
        }

        internal static MethodInfo Find(Type type, string name)
        {
            if (s_Any.TryGetValue((type, name), out var m)) return m;
            for (var t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethods(Flags).Where(x => x.Name == name && x.GetParameters().Length <= 1 && !x.IsGenericMethodDefinition)
                     .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            return s_Any[(type, name)] = m;
        }

        internal static bool Send(GameObject go, string method, object value)
        {
            bool any = false;
            foreach (var c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.m_Destroyed) continue;
                var m = value == null ? Find(mb.GetType(), method) : FindFor(mb.GetType(), method, value);
                if (m == null) continue;
                any = true;
                var ps = m.GetParameters();
                try { m.Invoke(mb, ps.Length == 0 ? null : new[] { value ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) }); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e, mb); }
                catch (ArgumentException e) { Debug.LogException(e, mb); }
            }
            return any;
        }

        static MethodInfo FindFor(Type type, string name, object value)
        {
            for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                var ms = t.GetMethods(Flags).Where(x => x.Name == name && !x.IsGenericMethodDefinition).ToArray();
                var m = ms.FirstOrDefault(x => x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType.IsInstanceOfType(value))
                        ?? ms.FirstOrDefault(x => x.GetParameters().Length == 0);
                if (m != null) return m;
            }
            return null;
        }
    }

    // Missing art: blank objects that make the children and components asked of them, and fill a
    // script's serialized references with blank children named after the fields.
    internal static class Placeholders
    {
        [ThreadStatic] static List<Type> s_Filling;

        internal static Transform MakeChild(Transform parent, string name)
        {
            var go = new GameObject(name) { m_Placeholder = true, m_Layer = parent.gameObject.m_Layer };
            go.transform.SetParentInternal(parent, false);
            return go.transform;
        }

        internal static void FillReferences(Component c)
        {
            // The legacy animation of missing art has a blank clip of its own, named after its object,
            // and one for each state asked of it.
            if (c is Animation anim && anim.clip == null)
            {
                anim.m_Blank = true;
                anim.clip = anim[c.gameObject.name].clip;
            }
            if (c.GetType().Assembly == typeof(Object).Assembly) return;
            var filling = s_Filling ??= new List<Type>();
            filling.Add(c.GetType());
            try
            {
                for (var t = c.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0 || !(f.IsPublic || f.IsDefined(typeof(SerializeField), true))) continue;
                        Type ft = f.FieldType;
                        object v = f.GetValue(c);
                        if (ft == typeof(string)) { if (v == null) f.SetValue(c, ""); continue; }
                        if (ft.IsArray) { if (v == null) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0)); continue; }
                        if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) { if (v == null) f.SetValue(c, Activator.CreateInstance(ft)); continue; }
                        if (v is Object o && o != null) continue;
                        if (ft == typeof(GameObject)) f.SetValue(c, Child(c, f.Name).gameObject);
                        else if (ft == typeof(Transform)) f.SetValue(c, Child(c, f.Name));
                        // A type being filled gets only an object the prefab describes (a blank one would fill forever).
                        else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && (!filling.Any(ft.IsAssignableFrom) || Existing(c, f.Name) is Transform t2 && t2.gameObject.m_Described))
                        {
                            var child = Child(c, f.Name).gameObject;
                            f.SetValue(c, child.GetComponent(ft) ?? child.AddComponent(ft));
                        }
                    }
            }
            finally { filling.RemoveAt(filling.Count - 1); }
        }

        // A child of that name; else, on a described prefab, the described object of that name below the
        // component, then below each described object above it; else a new blank child.
        static Transform Child(Component c, string name) => Existing(c, name) ?? MakeChild(c.transform, name);

        static Transform Existing(Component c, string name)
        {
            foreach (var ch in c.transform.m_Children) if (ch.gameObject.name == name) return ch;
            for (var t = c.transform; t != null && t.gameObject.m_Described; t = t.parent)
                if (Described(t, name) is Transform found) return found;
            return null;
        }

        static Transform Described(Transform t, string name)
        {
            foreach (var ch in t.m_Children)
                if (ch.gameObject.m_Described && (ch.gameObject.name == name ? ch : Described(ch, name)) is Transform found) return found;
            return null;
        }
    }
}
