// Stands in for the Unity engine API (ParticleSystem and its modules, LineRenderer): particle systems
// hold their settings and a play clock; no particle is simulated or drawn.
using System;

namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace { Local = 0 }
    public enum ParticleSystemScalingMode { Local = 1 }

    public struct ParticleSystemMinMaxCurve
    {
        public float constant { get; set; }
        public float constantMin { get; set; }
        public float constantMax { get; set; }
        public ParticleSystemMinMaxCurve(float constant) { this.constant = constant; constantMin = constantMax = constant; }
        public static implicit operator ParticleSystemMinMaxCurve(float constant) => new ParticleSystemMinMaxCurve(constant);
    }

    public struct ParticleSystemMinMaxGradient
    {
        public Color color { get; set; }
        public ParticleSystemMinMaxGradient(Color color) { this.color = color; }
        public static implicit operator ParticleSystemMinMaxGradient(Color color) => new ParticleSystemMinMaxGradient(color);
    }

    public class ParticleSystem : Component
    {
        float m_StartedAt = -1f, m_PausedAt = -1f;
        internal float m_Duration = 5f, m_SimulationSpeed = 1f, m_StartDelay, m_StartLifetime = 5f, m_StartSpeed = 5f, m_StartSize = 1f;
        internal bool m_Loop = true, m_PlayOnAwake = true, m_Emission = true;
        internal Color m_StartColor = Color.white;
        internal float m_Rate = 10f;
        internal ParticleSystemSimulationSpace m_Space;
        internal ParticleSystemScalingMode m_Scaling = ParticleSystemScalingMode.Local;

        public struct MainModule
        {
            readonly ParticleSystem m_PS;
            internal MainModule(ParticleSystem ps) { m_PS = ps; }
            public float duration { get => m_PS.m_Duration; set => m_PS.m_Duration = value; }
            public bool loop { get => m_PS.m_Loop; set => m_PS.m_Loop = value; }
            /// <summary>
            /// Only the curve's constant is stored here, so the constantMin and constantMax of a
            /// random-between-two-constants delay are dropped, unlike Unity.
            /// </summary>
            public ParticleSystemMinMaxCurve startDelay { get => m_PS.m_StartDelay; set => m_PS.m_StartDelay = value.constant; }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem m_PS;
            internal EmissionModule(ParticleSystem ps) { m_PS = ps; }
            public bool enabled { get => m_PS.m_Emission; set => m_PS.m_Emission = value; }
        }

        public MainModule main => new MainModule(this);

        // Older flat settings.
        public float duration => m_Duration;
        public bool loop { get => m_Loop; set => m_Loop = value; }
        public float startDelay { get => m_StartDelay; set => m_StartDelay = value; }

        public float time
        {
            get => m_StartedAt < 0f ? 0f : ((m_PausedAt >= 0f ? m_PausedAt : Time.time) - m_StartedAt) * m_SimulationSpeed;
            set { m_StartedAt = Time.time - value / Math.Max(m_SimulationSpeed, 1e-5f); }
        }
        public bool isPlaying => m_StartedAt >= 0f && m_PausedAt < 0f && (m_Loop || time < m_Duration + m_StartLifetime);
        public bool IsAlive() => isPlaying;
        /// <summary>
        /// withChildren is ignored in this stub and only this system's clock counts, while Unity's
        /// IsAlive(true) also counts child systems.
        /// </summary>
        public bool IsAlive(bool withChildren) => isPlaying;

        ParticleSystem[] All(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        public void Play() => Play(true);
        public void Play(bool withChildren) { foreach (var p in All(withChildren)) { p.m_StartedAt = Time.time; p.m_PausedAt = -1f; } }
        public void Stop() => Stop(true);
        public void Stop(bool withChildren) { foreach (var p in All(withChildren)) { p.m_StartedAt = -1f; p.m_PausedAt = -1f; } }
        public void Pause() => Pause(true);
        public void Pause(bool withChildren) { foreach (var p in All(withChildren)) if (p.m_StartedAt >= 0f && p.m_PausedAt < 0f) p.m_PausedAt = Time.time; }
        /// <summary>
        /// Both Clear overloads do nothing in this stub, while Unity removes all live particles,
        /// and with children also those of child systems.
        /// </summary>
        public void Clear() { }
        public void Clear(bool withChildren) { }
    }

    public class LineRenderer : Renderer
    {
        Vector3[] m_Points = new Vector3[0];
        public void SetPosition(int index, Vector3 position) => m_Points[index] = position;
        public Vector3 GetPosition(int index) => m_Points[index];
    }
}
