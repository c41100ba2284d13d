// Stands in for the Unity engine API (Animation, AnimationState, AnimationClip, AnimationEvent,
// AnimationCurve, Keyframe, WrapMode, PlayMode, AnimationCullingType):
// legacy animation keeps its clips and states and runs their clocks on game time; nothing is posed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum AnimationCullingType { AlwaysAnimate = 0 }

    public sealed class AnimationEvent
    {
        public float time { get; set; }
    }

    public class AnimationClip : Motion
    {
        readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();
        public float length { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationEvent[] events { get => m_Events.ToArray(); set { m_Events.Clear(); m_Events.AddRange(value); } }
    }

    public sealed class AnimationState
    {
        internal Animation m_Owner;
        float m_Time, m_SetAt;
        bool m_Enabled;
        float m_Speed = 1f;

        public string name { get; set; }
        public AnimationClip clip { get; internal set; }
        public float length => clip != null ? clip.length : 0f;
        public WrapMode wrapMode { get; set; }
        public float weight { get; set; }
        public int layer { get; set; }

        // The state's clock runs on game time while it is enabled.
        public float time
        {
            get => m_Enabled ? m_Time + (Time.time - m_SetAt) * m_Speed : m_Time;
            set { m_Time = value; m_SetAt = Time.time; }
        }
        public float speed { get => m_Speed; set { float t = time; m_Speed = value; time = t; } }
        public float normalizedTime { get => length > 0 ? time / length : 0f; set => time = value * length; }
        public bool enabled { get => m_Enabled; set { float t = time; m_Enabled = value; time = t; } }

        internal WrapMode EffectiveWrap => wrapMode != WrapMode.Default ? wrapMode : (m_Owner != null && m_Owner.wrapMode != WrapMode.Default ? m_Owner.wrapMode : (clip != null ? clip.wrapMode : WrapMode.Once));
        internal bool Running
        {
            get
            {
                if (!m_Enabled) return false;
                var w = EffectiveWrap;
                if (w == WrapMode.Loop || w == WrapMode.PingPong || w == WrapMode.ClampForever) return true;
                return speed >= 0 ? time < length : time > 0;
            }
        }
    }

    public class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();

        public AnimationClip clip { get; set; }
        public WrapMode wrapMode { get; set; }
        public AnimationCullingType cullingType { get; set; }

        // Set on the animation of missing art: it has a blank clip for each state asked of it.
        internal bool m_Blank;

        public AnimationState this[string name]
        {
            get
            {
                if (m_Blank && name != null && !m_States.Any(s => s.name == name)) AddClip(new AnimationClip { name = name }, name);
                return m_States.FirstOrDefault(s => s.name == name);
            }
        }
        public IEnumerator GetEnumerator() => m_States.ToArray().GetEnumerator();
        public bool isPlaying => m_States.Any(s => s.Running);
        public bool IsPlaying(string name) { var s = this[name]; return s != null && s.Running; }

        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) return;
            RemoveClip(newName);
            m_States.Add(new AnimationState { m_Owner = this, name = newName, clip = clip, weight = 0f });
        }
        /// <summary>
        /// The firstFrame and lastFrame range is ignored here, so the whole clip is added under
        /// newName; Unity's AddClip adds only that frame range of the clip.
        /// </summary>
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) => AddClip(clip, newName);
        /// <summary>
        /// The frame range and addLoopFrame are ignored here; in Unity, addLoopFrame adds an extra
        /// frame at the end of the range so that the clip loops.
        /// </summary>
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame) => AddClip(clip, newName);
        public void RemoveClip(string clipName) => m_States.RemoveAll(s => s.name == clipName);
        public void RemoveClip(AnimationClip clip) => m_States.RemoveAll(s => s.clip == clip);
        public AnimationClip GetClip(string name) => this[name]?.clip;

        AnimationState Find(string name)
        {
            var s = this[name];
            if (s == null && clip != null && clip.name == name) { AddClip(clip, name); s = this[name]; }
            return s;
        }
        public bool Play() => clip != null ? Play(clip.name) : (m_States.Count > 0 && Play(m_States[0].name));
        /// <summary>
        /// The mode is ignored here, so only animations on the same layer are stopped; Unity's
        /// Play(PlayMode) stops all animations when given StopAll.
        /// </summary>
        public bool Play(PlayMode mode) => Play();
        public bool Play(string animation) => Play(animation, PlayMode.StopSameLayer);
        public bool Play(string animation, PlayMode mode)
        {
            var s = Find(animation);
            if (s == null) return false;
            foreach (var o in m_States) if (o != s && (mode == PlayMode.StopAll || o.layer == s.layer)) o.enabled = false;
            s.weight = 1f;
            s.enabled = true;
            s.time = 0f;
            return true;
        }
        /// <summary>
        /// The animation starts at once, as Play does; Unity's CrossFade fades it in and the others
        /// out over a default fade length.
        /// </summary>
        public void CrossFade(string animation) => Play(animation);
        /// <summary>
        /// fadeLength is ignored here, so the switch is instant; Unity fades over fadeLength
        /// seconds.
        /// </summary>
        public void CrossFade(string animation, float fadeLength) => Play(animation);
        public void CrossFade(string animation, float fadeLength, PlayMode mode) => Play(animation, mode);
        public void Stop() { foreach (var s in m_States) { s.enabled = false; s.time = 0f; } }
        public void Stop(string name) { var s = this[name]; if (s != null) { s.enabled = false; s.time = 0f; } }
        /// <summary>
        /// The body is empty here; Unity's Sample applies the animations' current state to the
        /// object.
        /// </summary>
        public void Sample() { }

    }

    [Serializable]
    public struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public int tangentMode { get; set; }
        public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }
        public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; tangentMode = 0; }
    }

    [Serializable]
    public class AnimationCurve
    {
        List<Keyframe> m_Keys = new List<Keyframe>();
        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;

        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

        public Keyframe[] keys { get => m_Keys.ToArray(); set { m_Keys = new List<Keyframe>(value ?? new Keyframe[0]); m_Keys.Sort((a, b) => a.time.CompareTo(b.time)); } }
        public int length => m_Keys.Count;
        public Keyframe this[int index] => m_Keys[index];

        public float Evaluate(float time)
        {
            int n = m_Keys.Count;
            if (n == 0) return 0f;
            if (n == 1) return m_Keys[0].value;
            float start = m_Keys[0].time, end = m_Keys[n - 1].time, span = end - start;
            if (span > 0f && (time < start || time > end))
            {
                WrapMode w = time < start ? preWrapMode : postWrapMode;
                if (w == WrapMode.Loop) time = start + Mathf.Repeat(time - start, span);
                else if (w == WrapMode.PingPong) time = start + Mathf.PingPong(time - start, span);
            }
            if (time <= start) return m_Keys[0].value;
            if (time >= end) return m_Keys[n - 1].value;
            int i = 1;
            while (m_Keys[i].time < time) i++;
            Keyframe a = m_Keys[i - 1], b = m_Keys[i];
            float dt = b.time - a.time;
            if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return a.value;
            float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
            // cubic Hermite between the two keys
            return (2 * t3 - 3 * t2 + 1) * a.value + (t3 - 2 * t2 + t) * dt * a.outTangent + (-2 * t3 + 3 * t2) * b.value + (t3 - t2) * dt * b.inTangent;
        }
    }
}
