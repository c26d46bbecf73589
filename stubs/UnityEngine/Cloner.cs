// Stand-in for the Unity engine (the host program): the copying behind Object.Instantiate (not an engine
// type). A GameObject is copied with its children and components; a component copy is a new instance of
// the same class whose fields are copied as the engine's serialisation would: for the stand-in's own
// classes every field but those marked [NonSerialized] and the event holders (a copy starts with no
// listeners added by code), for the project's classes the public and [SerializeField] fields of types the
// engine serialises (no delegates, dictionaries, readonly or [NonSerialized] fields). References to objects
// inside the copied hierarchy point at their copies. The copy gets Awake/OnEnable as it enters the scene.
// Any other object (a Sprite, a Material, ...) is copied field by field.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static Object Clone(Object original, Transform parent, bool worldPositionStays, bool place, Vector3 position, Quaternion rotation)
        {
            GameObject sourceGo = original as GameObject;
            Component sourceComponent = original as Component;
            if (sourceGo == null && sourceComponent != null) sourceGo = sourceComponent.m_GameObject;
            if (sourceGo == null)
            {
                Object copy = original.ShallowCopy();
                copy.name = original.name + "(Clone)";
                return copy;
            }

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceComparer.Instance);
            GameObject root = CopyTree(sourceGo.transform, null, map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                Component from = pair.Key as Component;
                if (from != null && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            }
            root.name = sourceGo.name + "(Clone)";
            Transform rt = root.transform;
            Transform st = sourceGo.transform;
            if (parent != null)
            {
                FrameLoop.s_Roots.Remove(rt);
                rt.m_Parent = parent;
                parent.m_Children.Add(rt);
            }
            if (place)
            {
                rt.position = position;
                rt.rotation = rotation;
            }
            else if (parent == null || worldPositionStays)
            {
                rt.position = st.position;
                rt.rotation = st.rotation;
            }

            List<MonoBehaviour> added = new List<MonoBehaviour>();
            foreach (Object copy in map.Values)
            {
                MonoBehaviour mb = copy as MonoBehaviour;
                if (mb != null) added.Add(mb);
            }
            foreach (MonoBehaviour mb in added) FrameLoop.s_Behaviours.Add(mb);
            if (root.IsLive) FrameLoop.OnLiveChanged(root, true);
            return map[original];
        }

        static GameObject CopyTree(Transform source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject from = source.m_GameObject;
            GameObject to = new GameObject(from.name, false, source.GetType());
            to.m_IsPlaceholder = from.m_IsPlaceholder;
            to.SetActiveSilently(from.activeSelf);
            to.layer = from.layer;
            to.tag = from.tag;
            Transform t = to.transform;
            CopyTransform(source, t);
            if (parent != null)
            {
                FrameLoop.s_Roots.Remove(t);
                t.m_Parent = parent;
                parent.m_Children.Add(t);
            }
            map[from] = to;
            map[source] = t;
            foreach (Component c in from.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.m_GameObject = to;
                to.m_Components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.m_Children) CopyTree(child, t, map);
            return to;
        }

        static void CopyTransform(Transform from, Transform to)
        {
            to.m_LocalRotation = from.m_LocalRotation;
            to.m_LocalScale = from.m_LocalScale;
            to.m_LocalPosition = from.m_LocalPosition;
            RectTransform rf = from as RectTransform;
            RectTransform rt = to as RectTransform;
            if (rf != null && rt != null)
            {
                rt.anchorMin = rf.anchorMin;
                rt.anchorMax = rf.anchorMax;
                rt.pivot = rf.pivot;
                rt.sizeDelta = rf.sizeDelta;
                rt.anchoredPosition3D = rf.anchoredPosition3D;
            }
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            Assembly engine = typeof(Object).Assembly;
            for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
            {
                bool engineType = t.Assembly == engine;
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    if (f.IsNotSerialized || f.IsInitOnly || f.IsLiteral) continue;
                    if (typeof(Events.UnityEventBase).IsAssignableFrom(f.FieldType)) continue;
                    if (!engineType && !(f.IsPublic || f.IsDefined(typeof(SerializeField), true))) continue;
                    if (!engineType && !Serialisable(f.FieldType)) continue;
                    f.SetValue(to, CopyValue(f.GetValue(from), map));
                }
            }
        }

        static bool Serialisable(Type type)
        {
            // Nested containers pass this check, so an int[][], int[,] or List<int[]> field is
            // copied, while Unity's serialiser skips multidimensional, jagged and nested container
            // fields and leaves them as the clone's constructor set them.
            if (type.IsArray) return Serialisable(type.GetElementType());
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Serialisable(type.GetGenericArguments()[0]);
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(Object).IsAssignableFrom(type)) return true;
            if (typeof(Delegate).IsAssignableFrom(type) || type.IsInterface || type.IsAbstract || type.IsGenericType) return false;
            return type.Assembly == typeof(Object).Assembly || type.IsSerializable;
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            Object obj = value as Object;
            if (!ReferenceEquals(obj, null))
            {
                Object copy;
                return map.TryGetValue(obj, out copy) ? copy : obj;
            }
            Array array = value as Array;
            if (array != null)
            {
                Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(CopyValue(array.GetValue(i), map), i);
                return copy;
            }
            IList list = value as IList;
            if (list != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(CopyValue(item, map));
                return copy;
            }
            // Any other reference, such as an instance of a [Serializable] class, is shared with
            // the original here, even inside a copied array or list, while Unity's serialiser
            // gives the clone its own instance.
            return value;
        }

        sealed class ReferenceComparer : IEqualityComparer<Object>
        {
            internal static readonly ReferenceComparer Instance = new ReferenceComparer();
            public bool Equals(Object x, Object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(Object obj) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
