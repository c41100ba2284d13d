// Stands in for the Unity engine API (UnityEngine.GameObject, SendMessageOptions): components, activation,
// tags, layers, Find and messages by method name. A placeholder object (missing art) makes the
// component or child that is asked of it, but not a script that the code adds itself where an object
// lacks it (one with its own static Get(GameObject), as NGUI's UIEventListener): art never saved it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;          // a loaded prefab: not in the scene, runs nothing
        internal bool m_Placeholder;      // stands for art that is not here
        internal bool m_Described;        // named in a prefab's description
        internal bool m_DontDestroyOnLoad;
        internal string m_Tag = "Untagged";
        internal int m_Layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            CreateComponent(typeof(Transform));
            World.Objects.Add(this);
        }
        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (var t in components) AddComponent(t);
        }

        internal static GameObject CreatePlaceholder(string name, bool asset)
        {
            var go = new GameObject(name) { m_Placeholder = true, m_IsAsset = asset };
            return go;
        }

        public Transform transform => m_Components.Count > 0 ? (Transform)m_Components[0] : null;
        public GameObject gameObject => this;
        public bool isStatic { get; set; }
        /// <summary>
        /// Any int is stored here; Unity rejects layers outside 0 to 31.
        /// </summary>
        public int layer { get => m_Layer; set => m_Layer = value; }
        /// <summary>
        /// Any string is stored here, with null becoming Untagged; Unity throws when the tag is not
        /// defined in the project.
        /// </summary>
        public string tag { get => m_Tag; set => m_Tag = value ?? "Untagged"; }

        // ---- activation ----
        public bool activeSelf => m_ActiveSelf;
        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || !m_ActiveSelf) return false;
                Transform p = transform.m_Parent;
                return p == null ? !m_IsAsset : p.gameObject.activeInHierarchy;
            }
        }
        [Obsolete] public bool active { get => activeInHierarchy; set => SetActive(value); }
        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value || m_Destroyed) return;
            var before = World.Snapshot(this);
            m_ActiveSelf = value;
            World.ApplyTransitions(before);
        }

        // ---- components ----
        internal Component CreateComponent(Type type)
        {
            var prev = Component.s_Constructing;
            Component.s_Constructing = this;
            Component c;
            try { c = (Component)Activator.CreateInstance(type, true); }
            finally { Component.s_Constructing = prev; }
            c.m_GameObject = this;
            m_Components.Add(c);
            if (c is MonoBehaviour mb) World.Behaviours.Add(mb);
            return c;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type componentType)
        {
            if (m_Destroyed) return null;
            if (componentType == typeof(Transform) || componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType))
            {
                Debug.LogError("AddComponent: cannot add " + componentType + " to " + name);
                return null;
            }
            var c = CreateComponent(componentType);
            if (m_Placeholder) Placeholders.FillReferences(c);
            if (activeInHierarchy) World.Activate(c);
            return c;
        }

        static bool CanMake(Type t) => typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour)
            && t.GetMethod("Get", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, new[] { typeof(GameObject) }, null)?.ReturnType != t;

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type)
        {
            foreach (var c in m_Components) if (type.IsInstanceOfType(c)) return c;
            if (m_Placeholder && !m_Destroyed && CanMake(type)) return AddComponent(type);
            return null;
        }
        public Component GetComponent(string type)
        {
            foreach (var c in m_Components) if (c.GetType().Name == type || c.GetType().FullName == type) return c;
            return null;
        }

        public T[] GetComponents<T>() => m_Components.OfType<T>().ToArray();
        public void GetComponents<T>(List<T> results) { results.Clear(); results.AddRange(m_Components.OfType<T>()); }
        public Component[] GetComponents(Type type) => m_Components.Where(type.IsInstanceOfType).ToArray();

        IEnumerable<GameObject> Descendants(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) yield break;
            yield return this;
            foreach (Transform child in transform.m_Children.ToArray())
                foreach (var go in child.gameObject.Descendants(includeInactive)) yield return go;
        }
        IEnumerable<GameObject> Ancestors()
        {
            for (Transform t = transform; t != null; t = t.m_Parent) yield return t.gameObject;
        }

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);
        public Component GetComponentInChildren(Type type) => GetComponentInChildren(type, false);
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            foreach (var go in Descendants(includeInactive))
                foreach (var c in go.m_Components) if (type.IsInstanceOfType(c)) return c;
            if (m_Placeholder && !m_Destroyed && CanMake(type)) return AddComponent(type);
            return null;
        }
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) => Descendants(includeInactive).SelectMany(g => g.m_Components.OfType<T>()).ToArray();
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) { result.Clear(); result.AddRange(GetComponentsInChildren<T>(includeInactive)); }
        public void GetComponentsInChildren<T>(List<T> result) => GetComponentsInChildren(false, result);
        public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => Descendants(includeInactive).SelectMany(g => g.m_Components.Where(type.IsInstanceOfType)).ToArray();

        public T GetComponentInParent<T>() => (T)(object)GetComponentInParent(typeof(T));
        public Component GetComponentInParent(Type type)
        {
            foreach (var go in Ancestors())
                if (go.activeInHierarchy || go == this)
                    foreach (var c in go.m_Components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponentsInParent<T>(bool includeInactive = false) => Ancestors().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.m_Components.OfType<T>()).ToArray();

        // ---- messages ----
        public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Messages.Send(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        public void BroadcastMessage(string methodName) => BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
        public void BroadcastMessage(string methodName, object parameter) => BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
        public void BroadcastMessage(string methodName, SendMessageOptions options) => BroadcastMessage(methodName, null, options);
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            bool any = false;
            foreach (var go in Descendants(false).ToArray()) any |= Messages.Send(go, methodName, parameter);
            if (!any && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        // ---- finding ----
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string first = name, rest = null;
            bool rootOnly = name.StartsWith("/");
            if (rootOnly) name = name.Substring(1);
            int slash = name.IndexOf('/');
            if (slash >= 0) { first = name.Substring(0, slash); rest = name.Substring(slash + 1); } else first = name;
            foreach (var go in World.Objects.ToArray())
            {
                if (go.name != first || !go.activeInHierarchy) continue;
                if (rootOnly && go.transform.m_Parent != null) continue;
                if (rest == null) return go;
                Transform t = go.transform.Find(rest);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }
    }
}
