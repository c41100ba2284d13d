// Stands in for the Unity engine API (ParticleSystem and its modules, ParticleSystemRenderer, TrailRenderer,
// LineRenderer): particle systems hold their settings and a play clock; no particle is simulated or drawn.
using System;

namespace UnityEngine
{
    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }
    public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }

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
            public bool playOnAwake { get => m_PS.m_PlayOnAwake; set => m_PS.m_PlayOnAwake = value; }
            public float simulationSpeed { get => m_PS.m_SimulationSpeed; set => m_PS.m_SimulationSpeed = value; }
            public ParticleSystemMinMaxCurve startDelay { get => m_PS.m_StartDelay; set => m_PS.m_StartDelay = value.constant; }
            public ParticleSystemMinMaxCurve startLifetime { get => m_PS.m_StartLifetime; set => m_PS.m_StartLifetime = value.constant; }
            public ParticleSystemMinMaxCurve startSpeed { get => m_PS.m_StartSpeed; set => m_PS.m_StartSpeed = value.constant; }
            public ParticleSystemMinMaxCurve startSize { get => m_PS.m_StartSize; set => m_PS.m_StartSize = value.constant; }
            public ParticleSystemMinMaxGradient startColor { get => m_PS.m_StartColor; set => m_PS.m_StartColor = value.color; }
            public ParticleSystemSimulationSpace simulationSpace { get => m_PS.m_Space; set => m_PS.m_Space = value; }
            public ParticleSystemScalingMode scalingMode { get => m_PS.m_Scaling; set => m_PS.m_Scaling = value; }
            public int maxParticles { get; set; }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem m_PS;
            internal EmissionModule(ParticleSystem ps) { m_PS = ps; }
            public bool enabled { get => m_PS.m_Emission; set => m_PS.m_Emission = value; }
            public ParticleSystemMinMaxCurve rateOverTime { get => m_PS.m_Rate; set => m_PS.m_Rate = value.constant; }
        }

        public MainModule main => new MainModule(this);
        public EmissionModule emission => new EmissionModule(this);

        // Older flat settings.
        public float duration => m_Duration;
        public bool loop { get => m_Loop; set => m_Loop = value; }
        public bool playOnAwake { get => m_PlayOnAwake; set => m_PlayOnAwake = value; }
        public float playbackSpeed { get => m_SimulationSpeed; set => m_SimulationSpeed = value; }
        public float startDelay { get => m_StartDelay; set => m_StartDelay = value; }
        public float startLifetime { get => m_StartLifetime; set => m_StartLifetime = value; }
        public float startSpeed { get => m_StartSpeed; set => m_StartSpeed = value; }
        public float startSize { get => m_StartSize; set => m_StartSize = value; }
        public Color startColor { get => m_StartColor; set => m_StartColor = value; }
        public bool enableEmission { get => m_Emission; set => m_Emission = value; }
        public float emissionRate { get => m_Rate; set => m_Rate = value; }
        public int particleCount => 0;

        public float time
        {
            get => m_StartedAt < 0f ? 0f : ((m_PausedAt >= 0f ? m_PausedAt : Time.time) - m_StartedAt) * m_SimulationSpeed;
            set { m_StartedAt = Time.time - value / Math.Max(m_SimulationSpeed, 1e-5f); }
        }
        public bool isPaused => m_PausedAt >= 0f;
        public bool isPlaying => m_StartedAt >= 0f && m_PausedAt < 0f && (m_Loop || time < m_Duration + m_StartLifetime);
        public bool isStopped => !isPlaying && !isPaused;
        public bool isEmitting => isPlaying && m_Emission;
        public bool IsAlive() => isPlaying;
        public bool IsAlive(bool withChildren) => isPlaying;

        ParticleSystem[] All(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
        public void Play() => Play(true);
        public void Play(bool withChildren) { foreach (var p in All(withChildren)) { p.m_StartedAt = Time.time; p.m_PausedAt = -1f; } }
        public void Stop() => Stop(true);
        public void Stop(bool withChildren) { foreach (var p in All(withChildren)) { p.m_StartedAt = -1f; p.m_PausedAt = -1f; } }
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) => Stop(withChildren);
        public void Pause() => Pause(true);
        public void Pause(bool withChildren) { foreach (var p in All(withChildren)) if (p.m_StartedAt >= 0f && p.m_PausedAt < 0f) p.m_PausedAt = Time.time; }
        public void Clear() { }
        public void Clear(bool withChildren) { }
        public void Simulate(float t) { }
        public void Simulate(float t, bool withChildren) { }
        public void Simulate(float t, bool withChildren, bool restart) { }
        public void Emit(int count) { }
    }

    public class ParticleSystemRenderer : Renderer { }

    public class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public void Clear() { }
    }

    public class LineRenderer : Renderer
    {
        Vector3[] m_Points = new Vector3[0];
        public int positionCount { get => m_Points.Length; set => Array.Resize(ref m_Points, value); }
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public bool useWorldSpace { get; set; } = true;
        public void SetPosition(int index, Vector3 position) => m_Points[index] = position;
        public Vector3 GetPosition(int index) => m_Points[index];
        public void SetPositions(Vector3[] positions) => m_Points = (Vector3[])positions.Clone();
    }
}
