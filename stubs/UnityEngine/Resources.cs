// Stands in for the Unity engine API (UnityEngine.Resources, ResourceRequest, TextAsset): text assets
// load real files from <dataPath>/Resources; missing art (prefabs, textures, clips ...) loads as a
// blank placeholder object of that name. A prefab whose children the code looks up by name can be
// described in <path>.prefab: one child name a line, indented two spaces a level, followed by the
// names of the components the prefab gives that child (as a prefab holds its scripts; a line "." gives the root's). A word
// field=Type.Method after them adds to the list field of that name, on that child's components, a call of
// Method on the nearest Type above it, else on the root (a saved prefab's event settings, e.g. a UIButton's onClick);
// field=value sets a plain field of that name (a number, a flag, a name; e.g. a UIToggle's group) or an engine
// component's property (a camera's orthographic), or a
// reference, or an array of references, to the object (its component) at that path below the root ("/" the root itself), or a reference
// to the prefab described at that path under Resources. A
// script's reference field takes the described object of its name anywhere in the prefab (see
// Placeholders.FillReferences). A word localPosition=x,y,z is the child's saved position, layer=name its layer. Bundle assets use
// the description of their name too.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes, string name) { m_Bytes = bytes; this.name = name; }
        public string text => Encoding.UTF8.GetString(m_Bytes);
        public byte[] bytes => m_Bytes;
        public override string ToString() => text;
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object m_Asset;
        public Object asset => m_Asset;
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();

        static Dictionary<string, string> s_Descriptions;

        internal static void ClearCache() { s_Cache.Clear(); s_Descriptions = null; }

        internal static string FindFile(string root, string path)
        {
            string full = Path.Combine(root, path.Replace('\\', '/'));
            if (File.Exists(full)) return full;
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            return Directory.GetFiles(dir, Path.GetFileName(full) + ".*").Where(f => !f.EndsWith(".meta")).OrderBy(f => f).FirstOrDefault();
        }

        static string Root => Path.Combine(Application.dataPath, "Resources");

        // A blank object of the asked type, named after the last part of the path.
        internal static Object Placeholder(Type type, string path)
        {
            string name = Path.GetFileName(path.TrimEnd('/'));
            if ((type == typeof(Object) || type == typeof(AudioClip)) && AudioClip.SongPlaceholder(name) is AudioClip song) return song;
            if (type == typeof(GameObject) || type == typeof(Object)) return GameObject.CreatePlaceholder(name, true);
            if (typeof(Component).IsAssignableFrom(type))
            {
                var go = GameObject.CreatePlaceholder(name, true);
                return go.GetComponent(type);
            }
            if (type.IsAbstract || type == typeof(TextAsset) || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
            var o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }

        // The placeholder of a described prefab, with its blank children.
        internal static GameObject LoadPrefab(string file, string path)
        {
            var root = (GameObject)Placeholder(typeof(GameObject), path);
            root.m_Described = true;
            var parents = new List<Transform> { root.transform };
            var components = new List<(GameObject, string)>();
            var settings = new List<(GameObject, string)>();
            foreach (string line in File.ReadAllLines(file))
            {
                string[] names = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (names.Length == 0 || names[0].StartsWith("#")) continue;
                // A copy's number stays with its name, as Unity names a duplicate "List (1)".
                if (names.Length > 1 && names[1].StartsWith("(")) names = names.Skip(2).Prepend(names[0] + " " + names[1]).ToArray();
                // A line "." names the components of the prefab's root itself.
                if (names[0] == ".") { foreach (string word in names.Skip(1)) (word.Contains('=') ? settings : components).Add((root, word)); continue; }
                int depth = Math.Min((line.Length - line.TrimStart().Length) / 2 + 1, parents.Count);
                parents.RemoveRange(depth, parents.Count - depth);
                parents.Add(Placeholders.MakeChild(parents[depth - 1], names[0]));
                parents[depth].gameObject.m_Described = true;
                foreach (string word in names.Skip(1)) (word.Contains('=') ? settings : components).Add((parents[depth].gameObject, word));
            }
            // The components come once the whole tree stands, so their references find the children described below them;
            // one that a reference of a component above has already made on its object is that described component.
            foreach (var (go, component) in components)
                if (!go.m_Components.Exists(c => c.GetType() == FindType(component))) go.AddComponent(FindType(component));
            foreach (var (go, setting) in settings)
            {
                string field = setting.Substring(0, setting.IndexOf('=')), call = setting.Substring(field.Length + 1);
                if (field == "layer")
                {
                    // The object's layer by its name (layer=Notes), as the prefab saves it.
                    go.layer = LayerMask.NameToLayer(call);
                    continue;
                }
                if (call.Contains(','))
                {
                    // A saved vector of the object's transform, such as localPosition=0,-300,0.
                    float[] v = call.Split(',').Select(x => float.Parse(x, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                    typeof(Transform).GetProperty(field).SetValue(go.transform, new Vector3(v[0], v[1], v[2]));
                    continue;
                }
                // A plain value (group=1) is set on the field of that name, as a prefab saves a script's settings;
                // a number for an array of saved entries (styles=3) gives it that many entries of their defaults, and for an
                // array of saved prefabs (allPrefabs=5) that many blank placeholders of the missing art.
                var plain = go.m_Components.Select(c => (c, f: c.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)))
                    .Where(p => p.f != null && (p.f.FieldType.IsPrimitive || p.f.FieldType.IsEnum || p.f.FieldType == typeof(string) || p.f.FieldType.IsArray && !typeof(Component).IsAssignableFrom(p.f.FieldType.GetElementType()) && call.All(char.IsDigit))).ToList();
                foreach (var (c, f) in plain)
                    f.SetValue(c, f.FieldType.IsArray ? Entries(f.FieldType.GetElementType(), int.Parse(call), field) : f.FieldType.IsEnum ? Enum.Parse(f.FieldType, call) : Convert.ChangeType(call, f.FieldType, System.Globalization.CultureInfo.InvariantCulture));
                if (plain.Count > 0) continue;
                // An engine component's saved setting is its property of that name (a camera's orthographic=True).
                var props = go.m_Components.Select(c => (c, p: c.GetType().GetProperty(field))).Where(x => x.p != null && x.p.CanWrite && (x.p.PropertyType.IsPrimitive || x.p.PropertyType.IsEnum)).ToList();
                foreach (var (c, p) in props)
                    p.SetValue(c, p.PropertyType.IsEnum ? Enum.Parse(p.PropertyType, call) : Convert.ChangeType(call, p.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
                if (props.Count > 0) continue;
                // A saved array of references (extendSymbolDatas=Symbols/Question): the component of the object at that path below the root.
                var refs = go.m_Components.Select(c => (c, f: c.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)))
                    .Where(p => p.f != null && p.f.FieldType.IsArray && typeof(Component).IsAssignableFrom(p.f.FieldType.GetElementType())).ToList();
                foreach (var (c, f) in refs)
                {
                    Array saved = Array.CreateInstance(f.FieldType.GetElementType(), 1);
                    saved.SetValue(root.transform.Find(call).GetComponent(f.FieldType.GetElementType()), 0);
                    f.SetValue(c, saved);
                }
                if (refs.Count > 0) continue;
                // A saved reference (m_Root=flowerroot/1/prefab): the object at that path below the root (panel=/ the root), or its component;
                // a path that names a prefab described under Resources (effectPrefab=UI/comps/TopMenu) is that prefab, not in the scene.
                var single = go.m_Components.Select(c => (c, f: c.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)))
                    .Where(p => p.f != null && !call.Contains('.') && (p.f.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(p.f.FieldType))).ToList();
                foreach (var (c, f) in single)
                {
                    GameObject at = File.Exists(Path.Combine(Root, call + ".prefab")) ? Load<GameObject>(call) : root.transform.Find(call).gameObject;
                    // The blank child that the field was first filled with (Placeholders.FillReferences) gives way to it.
                    GameObject blank = (f.GetValue(c) as Component)?.gameObject ?? f.GetValue(c) as GameObject;
                    if (blank != null && blank != at && !blank.m_Described && blank.name == field) Object.DestroyImmediate(blank);
                    f.SetValue(c, f.FieldType == typeof(GameObject) ? at : at.GetComponent(f.FieldType));
                }
                if (single.Count > 0) continue;
                Type type = FindType(call.Substring(0, call.LastIndexOf('.')));
                Component target = null;
                for (var t = go.transform; t != null && target == null; t = t.parent) target = t.gameObject.m_Components.FirstOrDefault(type.IsInstanceOfType);
                target ??= root.AddComponent(type); // the prefab holds the script its settings call
                foreach (var c in go.m_Components)
                    if (c.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is FieldInfo f && f.GetValue(c) is System.Collections.IList list)
                        list.Add(Activator.CreateInstance(f.FieldType.GetGenericArguments()[0], target, call.Substring(call.LastIndexOf('.') + 1)));
            }
            return root;
        }

        static Array Entries(Type type, int count, string field)
        {
            var entries = Array.CreateInstance(type, count);
            if (!type.IsValueType) for (int i = 0; i < count; i++) entries.SetValue(typeof(Object).IsAssignableFrom(type) ? Placeholder(type, field + i) : Activator.CreateInstance(type), i);
            return entries;
        }

        static Type FindType(string name) => AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).First(t => t != null);

        // The description of a prefab named so, anywhere under Resources (for a bundle's assets): the folder
        // is read once, not at each asset a bundle loads.
        internal static string Description(string name)
        {
            if (s_Descriptions == null)
            {
                s_Descriptions = new Dictionary<string, string>();
                if (Directory.Exists(Root))
                    foreach (string file in Directory.GetFiles(Root, "*.prefab", SearchOption.AllDirectories).OrderByDescending(f => f))
                        s_Descriptions[Path.GetFileNameWithoutExtension(file)] = file;
            }
            return s_Descriptions.TryGetValue(name, out var found) ? found : null;
        }

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            string key = systemTypeInstance.FullName + ":" + path;
            if (s_Cache.TryGetValue(key, out var cached) && cached != null) return cached;
            Object result = null;
            string prefab = Path.Combine(Root, path.Replace('\\', '/') + ".prefab");
            if ((systemTypeInstance == typeof(Object) || systemTypeInstance == typeof(GameObject)) && File.Exists(prefab)) result = LoadPrefab(prefab, path);
            else if (systemTypeInstance == typeof(Object) || systemTypeInstance == typeof(TextAsset))
            {
                string file = FindFile(Root, path);
                if (file != null) result = new TextAsset(File.ReadAllBytes(file), Path.GetFileNameWithoutExtension(file));
            }
            if (result == null) result = Placeholder(systemTypeInstance, path);
            if (result != null) s_Cache[key] = result;
            return result;
        }
        public static ResourceRequest LoadAsync(string path, Type type) => new ResourceRequest { m_Asset = Load(path, type) };
        public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
    }
}
