// Stands in for the Unity engine API (UnityEngine.MonoBehaviour): the game's script base class with
// coroutines and Invoke; its message methods (Awake, Start, Update ...) are called by name by the player loop.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken, m_Started, m_StartPending;

        // ---- coroutines ----
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return World.StartCoroutine(this, routine, null);
        }
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Messages.Find(GetType(), methodName);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var routine = m.GetParameters().Length == 0 ? m.Invoke(this, null) : m.Invoke(this, new[] { value });
            if (!(routine is IEnumerator e)) return null;
            var c = StartCoroutine(e);
            if (c != null) c.m_MethodName = methodName;
            return c;
        }
        public void StopCoroutine(IEnumerator routine) => World.StopCoroutines(this, c => c.m_Routine == routine);
        public void StopCoroutine(Coroutine routine) { if (routine != null) World.StopCoroutines(this, c => c == routine); }
        public void StopCoroutine(string methodName) => World.StopCoroutines(this, c => c.m_MethodName == methodName);
        public void StopAllCoroutines() => World.StopCoroutines(this, c => true);

        // ---- invoke ----
        public void Invoke(string methodName, float time) => World.Invokes.Add(new World.InvokeEntry { owner = this, method = methodName, time = Time.time + time, repeat = -1f });
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            // In this stub, every rate of 0 or below throws except -1, and any positive rate is
            // accepted. Unity throws for any rate up to 0.00001 except 0, which it accepts.
            if (repeatRate <= 0f && repeatRate != -1f) throw new UnityException("Invoke repeat rate has to be larger than 0.00001F)");
            World.Invokes.Add(new World.InvokeEntry { owner = this, method = methodName, time = Time.time + time, repeat = repeatRate });
        }
        public void CancelInvoke() => World.Invokes.RemoveAll(i => i.owner == this);
        public void CancelInvoke(string methodName) => World.Invokes.RemoveAll(i => i.owner == this && i.method == methodName);
    }

    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }

    public class MissingReferenceException : Exception
    {
        public MissingReferenceException() { }
        public MissingReferenceException(string message) : base(message) { }
    }
}
