// Stands in for the Unity engine API (AssetBundle, AssetBundleManifest, AssetBundleRequest, Hash128):
// the art bundles are not here, so a bundle loads as a blank placeholder named after its file, and the
// assets asked of it are blank placeholders of those names (an asset of a bundle under a sound folder
// is a blank audio clip, as the game's sound folders hold clips; a prefab described under Resources
// by the asset's name is built from its description).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Hash128 : IEquatable<Hash128>
    {
        readonly string m_Hex;
        Hash128(string hex) { m_Hex = hex; }
        public bool isValid => !string.IsNullOrEmpty(m_Hex) && m_Hex.Trim('0').Length > 0;
        public static Hash128 Compute(string data)
        {
            using var md5 = System.Security.Cryptography.MD5.Create();
            return new Hash128(string.Concat(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(data ?? "")).Select(b => b.ToString("x2"))));
        }
        public bool Equals(Hash128 o) => m_Hex == o.m_Hex;
        public override bool Equals(object o) => o is Hash128 h && Equals(h);
        public override int GetHashCode() => m_Hex?.GetHashCode() ?? 0;
        public static bool operator ==(Hash128 a, Hash128 b) => a.Equals(b);
        public static bool operator !=(Hash128 a, Hash128 b) => !a.Equals(b);
        public override string ToString() => m_Hex ?? new string('0', 32);
    }

    public class AssetBundle : Object
    {
        readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>();
        bool m_Unloaded;
        bool m_Sounds;

        public bool isStreamedSceneAssetBundle => false;

        internal static AssetBundle Placeholder(string path) => new AssetBundle { name = Path.GetFileName((path ?? "").Replace('\\', '/')), m_Sounds = (path ?? "").Replace('\\', '/').ToLowerInvariant().Contains("/sound/") };

        public static AssetBundle LoadFromFile(string path) => Placeholder(path);
        public static AssetBundle LoadFromFile(string path, uint crc) => Placeholder(path);
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset) => Placeholder(path);

        public bool Contains(string name) => !m_Unloaded;
        public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
        public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;
        public Object LoadAsset(string name, Type type)
        {
            if (m_Unloaded || name == null) return null;
            string key = type.FullName + ":" + name;
            if (!m_Assets.TryGetValue(key, out var o) || o == null)
            {
                string asset = Path.GetFileNameWithoutExtension(name);
                string described = !m_Sounds && (type == typeof(Object) || type == typeof(GameObject)) ? Resources.Description(asset) : null;
                m_Assets[key] = o = m_Sounds && type == typeof(Object) ? AudioClip.SongPlaceholder(asset) ?? new AudioClip { name = asset }
                    : described != null ? Resources.LoadPrefab(described, asset) : Resources.Placeholder(type, asset);
            }
            return o;
        }
        public AssetBundleRequest LoadAssetAsync(string name, Type type) => new AssetBundleRequest { m_Asset = LoadAsset(name, type) };
        public string[] GetAllAssetNames() => new[] { Path.GetFileNameWithoutExtension(name).ToLowerInvariant() };
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (var o in m_Assets.Values) DestroyImmediate(o);
            m_Assets.Clear();
            m_Unloaded = true;
        }
    }

    // No bundle is listed, so a manifest has no names and no dependencies.
    public class AssetBundleManifest : Object
    {
        public string[] GetAllAssetBundles() => new string[0];
        public string[] GetAllDependencies(string assetBundleName) => new string[0];
        public Hash128 GetAssetBundleHash(string assetBundleName) => Hash128.Compute(assetBundleName);
    }

    public class AssetBundleRequest : ResourceRequest
    {
        internal Object[] m_All;
    }

}
