// Stands in for the Unity engine API (Coroutine and the yield instructions: WaitForSeconds,
// WaitForEndOfFrame, WaitUntil, WaitWhile, CustomYieldInstruction, AsyncOperation).
// The player loop (World) steps them each frame.
using System;
using System.Collections;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Routine;
        internal string m_MethodName;
        internal object m_Wait;
        internal int m_Frame;
        internal float m_ResumeAt;
        internal Coroutine m_Child;
        internal bool m_Done;
        internal Coroutine() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting => !m_Predicate();
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting => m_Predicate();
    }

    // A job that finishes later; the stand-in's loads finish at once unless a subclass says otherwise.
    public class AsyncOperation : YieldInstruction
    {
        bool m_Done = true;
        public virtual bool isDone => m_Done;
        /// <summary>
        /// Progress here is only 0 or 1, whereas Unity reports fractions while a load runs.
        /// </summary>
        public virtual float progress => isDone ? 1f : 0f;
        public int priority { get; set; }
        public event Action<AsyncOperation> completed
        {
            add { if (isDone) value?.Invoke(this); else m_Completed += value; }
            remove { m_Completed -= value; }
        }
        Action<AsyncOperation> m_Completed;
        internal void SetDone(bool done)
        {
            m_Done = done;
            if (done) { var c = m_Completed; m_Completed = null; c?.Invoke(this); }
        }
    }
}
