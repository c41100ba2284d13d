// Stands in for the Unity engine API (Shader, Material, Renderer, SkinnedMeshRenderer, Mesh, Font,
// Graphics, GL, Light, LensFlare, LightProbes, LightmapsMode, StaticBatchingUtility,
// UnityEngine.Rendering.ShadowCastingMode): they hold their values and draw nothing.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1 }
}

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static readonly List<string> s_Props = new List<string>();
        /// <summary>
        /// The queue can be set here, while Unity's Shader.renderQueue is read-only. Materials fall
        /// back to this value when their own queue is negative.
        /// </summary>
        public int renderQueue { get; set; } = 2000;
        internal static string IdToName(int id) => id >= 1 && id <= s_Props.Count ? s_Props[id - 1] : "#" + id;
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
        readonly HashSet<string> m_Keywords = new HashSet<string>();
        int m_RenderQueue = -1;

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (var p in source.m_Values) m_Values[p.Key] = p.Value;
            foreach (var k in source.m_Keywords) m_Keywords.Add(k);
            m_RenderQueue = source.m_RenderQueue;
        }
        public Material(string contents) { name = ""; }
        internal Material() { }

        public Shader shader { get; set; }
        public int renderQueue { get => m_RenderQueue >= 0 ? m_RenderQueue : (shader != null ? shader.renderQueue : 2000); set => m_RenderQueue = value; }
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
        public Vector2 mainTextureOffset { get => GetTextureOffset("_MainTex"); set => SetTextureOffset("_MainTex", value); }

        T Get<T>(string name, T def) => m_Values.TryGetValue(name, out var v) && v is T t ? t : def;
        public void SetFloat(string name, float value) => m_Values[name] = value;
        public void SetFloat(int nameID, float value) => SetFloat(Shader.IdToName(nameID), value);
        public float GetFloat(string name) => Get(name, 0f);
        public float GetFloat(int nameID) => GetFloat(Shader.IdToName(nameID));
        public void SetInt(string name, int value) => SetFloat(name, value);
        public int GetInt(string name) => (int)GetFloat(name);
        public void SetColor(string name, Color value) => m_Values[name] = value;
        public void SetColor(int nameID, Color value) => SetColor(Shader.IdToName(nameID), value);
        public Color GetColor(string name) => Get(name, Color.white);
        public void SetVector(string name, Vector4 value) => m_Values[name] = value;
        public void SetVector(int nameID, Vector4 value) => SetVector(Shader.IdToName(nameID), value);
        public void SetTexture(string name, Texture value) => m_Values[name] = value;
        public void SetTexture(int nameID, Texture value) => SetTexture(Shader.IdToName(nameID), value);
        public Texture GetTexture(string name) => Get<Texture>(name, null);
        public Texture GetTexture(int nameID) => GetTexture(Shader.IdToName(nameID));
        public void SetTextureOffset(string name, Vector2 value) => m_Values[name + "_ST.offset"] = value;
        public Vector2 GetTextureOffset(string name) => Get(name + "_ST.offset", Vector2.zero);
        public void SetTextureScale(string name, Vector2 value) => m_Values[name + "_ST.scale"] = value;
        public Vector2 GetTextureScale(string name) => Get(name + "_ST.scale", Vector2.one);
    }

    public class Renderer : Component
    {
        Material[] m_Materials = { new Material { name = "Default-Material" } };
        bool m_Enabled = true;

        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
        public Material sharedMaterial { get => m_Materials.Length > 0 ? m_Materials[0] : null; set { if (m_Materials.Length == 0) m_Materials = new Material[1]; m_Materials[0] = value; } }
        public Material material { get => materials.Length > 0 ? m_Materials[0] : null; set => sharedMaterial = value; }
        // Like Unity, the first read of .material(s) gives this renderer copies of its shared materials.
        bool m_Instanced;
        public Material[] materials
        {
            get
            {
                if (!m_Instanced)
                {
                    for (int i = 0; i < m_Materials.Length; i++) if (m_Materials[i] != null) m_Materials[i] = new Material(m_Materials[i]) { name = m_Materials[i].name + " (Instance)" };
                    m_Instanced = true;
                }
                return (Material[])m_Materials.Clone();
            }
            set { m_Materials = (Material[])(value ?? new Material[0]).Clone(); m_Instanced = true; }
        }
        /// <summary>
        /// This is a zero-size box at the transform's position. Unity returns the world-space box
        /// that encloses the renderer's mesh.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, Vector3.zero);
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public bool receiveShadows { get; set; } = true;
        public bool useLightProbes { get; set; } = true;
    }

    public enum SkinQuality { Auto = 0 }

    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public Mesh sharedMesh { get; set; }
        public SkinQuality quality { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Bounds localBounds { get; set; }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        /// <summary>
        /// Assigning triangles leaves bounds unchanged in this stub. Unity recalculates the
        /// bounding volume when a triangle array is assigned.
        /// </summary>
        public int[] triangles { get; set; } = new int[0];
        public Bounds bounds { get; set; }
        public void Clear() { vertices = new Vector3[0]; normals = new Vector3[0]; uv = new Vector2[0]; colors = new Color[0]; triangles = new int[0]; }
    }


    public class Font : Object
    {
        public Material material { get; set; }
        public int fontSize { get; set; } = 16;
    }

    public enum FontStyle { Normal = 0 }

    public static class Graphics
    {
        // Nothing is drawn; a blit onto a render target only marks it as made.
        public static void Blit(Texture source, RenderTexture dest) { dest?.Create(); }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { dest?.Create(); }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { dest?.Create(); }
        public static void Blit(Texture source, Material mat) { }
    }

    public static class GL
    {
        /// <summary>
        /// Both overloads do nothing. Unity passes the event ID to the native plugin's render
        /// callback.
        /// </summary>
        public static void IssuePluginEvent(int eventID) { }
        public static void IssuePluginEvent(IntPtr callback, int eventID) { }
    }

    public enum LightType { Point = 2 }

    public class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public int cullingMask { get; set; } = -1;
    }

    public class LensFlare : Behaviour
    {
        public float brightness { get; set; } = 1f;
        public Color color { get; set; } = Color.white;
    }

    public enum LightmapsMode { NonDirectional = 0 }

    public sealed class LightProbes : Object
    {
        /// <summary>
        /// Always 0, whereas Unity returns the number of light probes baked into the scene.
        /// </summary>
        public int count => 0;
    }

    public static class StaticBatchingUtility
    {
        /// <summary>
        /// Both overloads do nothing, so meshes stay separate. Unity merges the static meshes under
        /// the root into batches.
        /// </summary>
        public static void Combine(GameObject staticBatchRoot) { }
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot) { }
    }
}
