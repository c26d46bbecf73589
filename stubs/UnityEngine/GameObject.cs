// Stand-in for the Unity engine (the host program): UnityEngine.GameObject, a node of the scene
// hierarchy holding its components (the first one is always its Transform).
//
// Placeholders. Art the stand-in cannot load (a prefab from an AssetBundle or Resources) comes back as a
// blank placeholder GameObject with no children (see AssetBundle.cs). The project's code binds the parts
// of such a prefab by path, e.g. transform.Find("#a/#b").GetComponent<Button>(), so a GameObject that
// comes from a placeholder asset, its Instantiate copies and every child made on it answer for their
// parts:
//  - Transform.Find(path) creates each missing child on the path (as a placeholder, with a RectTransform);
//  - GetComponent<T>() / GetComponent(Type) / GetComponentInChildren<T>() add a T to the object when none
//    is found and T is a concrete Component type; for an abstract engine type with a single kind in the
//    stand-in (LayoutGroup: GridLayoutGroup) that kind; null for an interface or another abstract type.
//    A Collider2D grown so is a trigger, as every collider the scene's code adds (ComponentUtil) is; sprite
//    art (an object with a SpriteRenderer) grows none, as the code adds its colliders itself (MapObjectBase).
//  - a part that takes pointer events (a handler on it) takes the pointer over its rect, as its art's
//    graphic would (UI/GraphicRaycaster.cs); in the scene, without a collider, over its art's box, as its
//    art's collider would (EventSystems/Physics2DRaycaster.cs).
// Objects made by code (new GameObject, AddComponent) behave exactly as in the engine: Find returns null
// and GetComponent returns null when the part is missing.
//
// Components that are UI parts (UIBehaviour and its subclasses but the scene's Physics2DRaycaster, Canvas,
// CanvasGroup, CanvasRenderer) switch the object's Transform to a RectTransform when added, as the
// engine's RequireComponent does.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        Transform m_Transform;
        bool m_ActiveSelf = true;
        string m_Tag = "Untagged";
        /// <summary>True for a placeholder asset, its copies and the children made on them.</summary>
        internal bool m_IsPlaceholder;
        /// <summary>True for a loaded asset (a prefab): not in the scene, gets no messages.</summary>
        internal bool m_IsAsset;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false, typeof(Transform)) { }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components)
            {
                if (GetComponent(t) == null) AddComponent(t);
            }
        }

        /// <summary>A bare object with the given kind of Transform; scene objects start as roots.</summary>
        internal GameObject(string name, bool asset, Type transformType)
        {
            this.name = name;
            m_IsAsset = asset;
            m_Transform = (Transform)Activator.CreateInstance(transformType, true);
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            if (!asset) FrameLoop.s_Roots.Add(m_Transform);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        public int layer { get; set; }
        public bool isStatic { get; set; }

        public string tag
        {
            get { return m_Tag; }
            set { m_Tag = value; }
        }

        public bool CompareTag(string tag) { return m_Tag == tag; }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                {
                    if (!t.m_GameObject.m_ActiveSelf) return false;
                }
                return true;
            }
        }

        /// <summary>In the scene (not an asset) and active: its behaviours get messages.</summary>
        internal bool IsLive { get { return !m_Destroyed && !m_Transform.root.m_GameObject.m_IsAsset && activeInHierarchy; } }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool wasLive = IsLive;
            m_ActiveSelf = value;
            bool isLive = IsLive;
            if (wasLive != isLive) FrameLoop.OnLiveChanged(this, isLive);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType))
                throw new ArgumentException("AddComponent asking for invalid type");
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (componentType == typeof(RectTransform) && !(m_Transform is RectTransform)) SwitchToRectTransform();
                return componentType.IsInstanceOfType(m_Transform) ? m_Transform : null;
            }
            if (componentType.IsAbstract)
            {
                Debug.LogError("Cannot add component of type '" + componentType.Name + "': it is abstract.");
                return null;
            }
            if (NeedsRectTransform(componentType) && !(m_Transform is RectTransform)) SwitchToRectTransform();
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null) FrameLoop.AddBehaviour(mb, IsLive);
            return c;
        }

        static bool NeedsRectTransform(Type t)
        {
            return typeof(EventSystems.UIBehaviour).IsAssignableFrom(t) && t != typeof(EventSystems.Physics2DRaycaster) || t == typeof(Canvas) || t == typeof(CanvasGroup) || t == typeof(CanvasRenderer);
        }

        /// <summary>Replaces the Transform by a RectTransform in the same place of the hierarchy.</summary>
        internal void SwitchToRectTransform()
        {
            Transform old = m_Transform;
            RectTransform rt = new RectTransform();
            rt.m_GameObject = this;
            rt.m_LocalRotation = old.m_LocalRotation;
            rt.m_LocalScale = old.m_LocalScale;
            rt.m_Parent = old.m_Parent;
            rt.m_Children.AddRange(old.m_Children);
            foreach (Transform child in old.m_Children) child.m_Parent = rt;
            List<Transform> siblings = old.m_Parent != null ? old.m_Parent.m_Children : (m_IsAsset ? null : FrameLoop.s_Roots);
            if (siblings != null)
            {
                int i = siblings.IndexOf(old);
                if (i >= 0) siblings[i] = rt;
            }
            m_Components[0] = rt;
            m_Transform = rt;
            rt.SetLocalPosition(old.m_LocalPosition);
            old.m_Destroyed = true;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
            {
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
            }
            return AddForPlaceholder(type);
        }

        /// <summary>The component whose class has that name, if any (placeholders grow nothing, as the name
        /// names no type).</summary>
        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
            {
                if (c.GetType().Name == type && !c.m_Destroyed) return c;
            }
            return null;
        }

        /// <summary>The component of that type the object has, if any (placeholders grow nothing).</summary>
        internal T Peek<T>() where T : class
        {
            foreach (Component c in m_Components)
            {
                T found = c as T;
                if (found != null && !c.m_Destroyed) return found;
            }
            return null;
        }

        internal void SetActiveSilently(bool value) { m_ActiveSelf = value; }

        /// <summary>A placeholder answers for a part it lacks by growing it (see the header).</summary>
        internal Component AddForPlaceholder(Type type)
        {
            if (!m_IsPlaceholder || m_Destroyed || type.IsInterface || !typeof(Component).IsAssignableFrom(type)) return null;
            if (type.IsAbstract)
            {
                Type[] kinds = type.Assembly == typeof(GameObject).Assembly ? Array.FindAll(type.Assembly.GetTypes(), t => !t.IsAbstract && type.IsAssignableFrom(t)) : new Type[0];
                if (kinds.Length != 1) return null;
                type = kinds[0];
            }
            // Sprite art (the map's pieces and objects) has no collider of its own: the code adds one where it wants it.
            if (typeof(Collider2D).IsAssignableFrom(type) && Peek<SpriteRenderer>() != null) return null;
            Component grown = AddComponent(type);
            Collider2D collider = grown as Collider2D;
            if (collider != null) collider.isTrigger = true;
            return grown;
        }

        public T[] GetComponents<T>() { return Collect<T>(false, false); }

        public Component[] GetComponents(Type type)
        {
            List<Component> result = new List<Component>();
            foreach (Component c in m_Components)
            {
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) result.Add(c);
            }
            return result.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }

        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            Component found = FindInChildren(m_Transform, type, includeInactive);
            return found ?? AddForPlaceholder(type);
        }

        static Component FindInChildren(Transform t, Type type, bool includeInactive)
        {
            if (!includeInactive && !t.m_GameObject.activeInHierarchy) return null;
            foreach (Component c in t.m_GameObject.m_Components)
            {
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
            }
            foreach (Transform child in t.m_Children)
            {
                Component found = FindInChildren(child, type, includeInactive);
                if (found != null) return found;
            }
            return null;
        }

        public T[] GetComponentsInChildren<T>() { return Collect<T>(true, false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive) { return Collect<T>(true, includeInactive); }

        T[] Collect<T>(bool children, bool includeInactive)
        {
            List<T> result = new List<T>();
            Collect(m_Transform, typeof(T), children, includeInactive, result);
            return result.ToArray();
        }

        static void Collect<T>(Transform t, Type type, bool children, bool includeInactive, List<T> result)
        {
            if (children && !includeInactive && !t.m_GameObject.activeInHierarchy) return;
            foreach (Component c in t.m_GameObject.m_Components)
            {
                if (type.IsInstanceOfType(c) && !c.m_Destroyed) result.Add((T)(object)c);
            }
            if (!children) return;
            foreach (Transform child in t.m_Children) Collect(child, type, true, includeInactive, result);
        }

        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                if (!t.m_GameObject.activeInHierarchy) continue;
                foreach (Component c in t.m_GameObject.m_Components)
                {
                    if (type.IsInstanceOfType(c) && !c.m_Destroyed) return c;
                }
            }
            return null;
        }

        /// <summary>
        /// Finds an active scene object by name, or by a path "root/child/..." from a root object; a leading
        /// '/' ("/name") finds a root object only.
        /// </summary>
        public static GameObject Find(string name)
        {
            if (name == null) return null;
            bool rootOnly = name.StartsWith("/");
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            foreach (Transform root in FrameLoop.s_Roots.ToArray())
            {
                if (root.m_Destroyed || !root.m_GameObject.m_ActiveSelf) continue;
                if (slash < 0 && rootOnly)
                {
                    if (root.name == first) return root.m_GameObject;
                }
                else if (slash < 0)
                {
                    Transform t = FindActiveByName(root, first);
                    if (t != null) return t.m_GameObject;
                }
                else if (root.name == first)
                {
                    Transform t = root.Find(path.Substring(slash + 1));
                    if (t != null && t.m_GameObject.activeInHierarchy) return t.m_GameObject;
                }
            }
            return null;
        }

        static Transform FindActiveByName(Transform t, string name)
        {
            if (!t.m_GameObject.m_ActiveSelf) return null;
            if (t.name == name) return t;
            foreach (Transform child in t.m_Children)
            {
                Transform found = FindActiveByName(child, name);
                if (found != null) return found;
            }
            return null;
        }
    }
}
