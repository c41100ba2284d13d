// Stands in for the Unity engine API: Object.Instantiate's copying of an object tree with its
// components' field values (references inside the tree point at the copies; serializable classes in
// lists, such as event settings, are copied).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        internal static Object Instantiate(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                var copy = original.MemberwiseCopy();
                copy.m_InstanceID = Object.NextId();
                copy.m_Destroyed = false;
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            var pairs = new List<KeyValuePair<Component, Component>>();
            GameObject root = Copy(srcGo, map, pairs);
            root.name = srcGo.name + "(Clone)";
            root.m_IsAsset = true; // stays out of the scene until complete
            foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
            Transform t = root.transform;
            var before = World.Snapshot(root);
            if (parent != null) t.SetParentInternal(parent, worldSpace);
            if (position.HasValue) { t.position = position.Value; t.rotation = rotation.Value; }
            root.m_IsAsset = false;
            World.ApplyTransitions(before);
            if (original is Component) return map[original];
            return root;
        }

        static GameObject Copy(GameObject src, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var go = new GameObject(src.name);
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.m_Tag = src.m_Tag;
            go.m_Layer = src.m_Layer;
            go.m_Placeholder = src.m_Placeholder;
            go.m_Described = src.m_Described;
            go.isStatic = src.isStatic;
            Transform st = src.transform, t = go.transform;
            t.m_LocalPosition = st.m_LocalPosition; t.m_LocalRotation = st.m_LocalRotation; t.m_LocalScale = st.m_LocalScale;
            map[src] = go;
            map[st] = t;
            foreach (var c in src.m_Components)
            {
                if (c is Transform) continue;
                var nc = go.CreateComponent(c.GetType());
                if (c is Behaviour b) ((Behaviour)nc).m_Enabled = b.m_Enabled;
                map[c] = nc;
                pairs.Add(new KeyValuePair<Component, Component>(c, nc));
            }
            foreach (Transform child in st.m_Children)
            {
                var cc = Copy(child.gameObject, map, pairs);
                cc.transform.m_Parent = t;
                t.m_Children.Add(cc.transform);
            }
            return go;
        }

        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            for (Type type = src.GetType(); type != null && !IsEngineBase(type); type = type.BaseType)
            {
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0) continue;
                    object v = f.GetValue(src);
                    Type ft = f.FieldType;
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField), true);
                    if (v is Object uo) f.SetValue(dst, Remap(uo, map));
                    else if (v == null || ft.IsValueType || v is string) { if (serialized || ft.IsValueType || v is string) f.SetValue(dst, v); }
                    else if (typeof(Delegate).IsAssignableFrom(ft)) continue;
                    else if (!serialized) continue;
                    else if (v is Array arr)
                    {
                        var na = Array.CreateInstance(arr.GetType().GetElementType(), arr.Length);
                        for (int i = 0; i < arr.Length; i++) na.SetValue(RemapValue(arr.GetValue(i), map), i);
                        f.SetValue(dst, na);
                    }
                    else if (v is IList list && ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        var nl = (IList)Activator.CreateInstance(ft);
                        foreach (var e in list) nl.Add(RemapValue(e, map));
                        f.SetValue(dst, nl);
                    }
                    else f.SetValue(dst, v);
                }
            }
        }

        // The engine's own base classes hold its bookkeeping, which a copy does not share.
        static bool IsEngineBase(Type t) => t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(Transform);

        // A serializable class in a list is copied too, its references remapped (as an event's target).
        static object RemapValue(object v, Dictionary<Object, Object> map)
        {
            if (v is Object o) return Remap(o, map);
            if (v == null || v is string || v.GetType().IsValueType || !v.GetType().IsSerializable) return v;
            // Only one level is copied: a serializable class nested inside this one stays shared
            // with the original, whereas Unity's serialization copies nested serializable classes
            // too.
            object copy = s_MemberwiseClone.Invoke(v, null);
            for (Type type = v.GetType(); type != null; type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(v) is Object r) f.SetValue(copy, Remap(r, map));
            return copy;
        }
        static readonly MethodInfo s_MemberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
        static Object Remap(Object o, Dictionary<Object, Object> map) => map.TryGetValue(o, out var n) ? n : o;
    }
}
