// Stand-in for the Unity engine (the host program): the messages the engine decides from the scene (not an
// engine type). FrameLoop calls Send once a frame, after the updates:
//  - visibility: an active object with an enabled Renderer is visible while its position lies in the main
//    camera's view (the orthographic view: the camera's position ± orthographicSize up and down, times the
//    aspect left and right); its behaviours get OnBecameVisible / OnBecameInvisible when that changes;
//  - triggers: two active, enabled Collider2Ds on different objects, at least one a trigger and one of the two
//    objects with a Rigidbody2D, touch while their world bounds overlap; each side's behaviours (disabled ones
//    too, as in the engine) get OnTriggerEnter2D / OnTriggerExit2D with the other collider when that begins
//    and ends;
//  - mouse: when Input's button 0 goes down, the top Collider2D under Input.mousePosition (through the main
//    camera; the one nearest the camera) gets OnMouseDown; when it is released, the same collider gets
//    OnMouseUp.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class SceneMessages
    {
        internal static readonly List<Renderer> s_Renderers = new List<Renderer>();
        internal static readonly List<Collider2D> s_Colliders = new List<Collider2D>();
        static HashSet<KeyValuePair<Collider2D, Collider2D>> s_Touching = new HashSet<KeyValuePair<Collider2D, Collider2D>>(PairComparer.Instance);
        static HashSet<KeyValuePair<Collider2D, Collider2D>> s_NowTouching = new HashSet<KeyValuePair<Collider2D, Collider2D>>(PairComparer.Instance);
        static bool s_MouseHeld;
        static Collider2D s_Pressed;

        internal static void Reset()
        {
            s_Renderers.Clear();
            s_Colliders.Clear();
            s_Touching.Clear();
            s_MouseHeld = false;
            s_Pressed = null;
        }

        internal static void Send()
        {
            Camera camera = Camera.main;
            Visibility(camera);
            Triggers();
            Mouse(camera);
        }

        static void Visibility(Camera camera)
        {
            s_Renderers.RemoveAll(r => r.m_Destroyed);
            foreach (Renderer r in s_Renderers.ToArray())
            {
                GameObject go = r.m_GameObject;
                if (go == null || !go.IsLive)
                {
                    r.m_Visible = false;
                    continue;
                }
                bool visible = r.enabled && camera != null && InView(camera, r.transform.position);
                if (visible == r.m_Visible) continue;
                r.m_Visible = visible;
                SendTo(go, visible ? "OnBecameVisible" : "OnBecameInvisible", false);
            }
        }

        static bool InView(Camera camera, Vector3 position)
        {
            Vector3 p = camera.WorldToScreenPoint(position);
            return p.x >= 0f && p.x <= camera.pixelWidth && p.y >= 0f && p.y <= camera.pixelHeight;
        }

        static void Triggers()
        {
            s_Colliders.RemoveAll(c => c.m_Destroyed);
            List<Collider2D> live = new List<Collider2D>();
            List<Bounds> bounds = new List<Bounds>();
            List<bool> bodies = new List<bool>();
            foreach (Collider2D c in s_Colliders)
            {
                if (!c.enabled || c.m_GameObject == null || !c.m_GameObject.IsLive) continue;
                live.Add(c);
                bounds.Add(c.bounds);
                bodies.Add(c.m_GameObject.Peek<Rigidbody2D>() != null);
            }
            s_NowTouching.Clear();
            for (int i = 0; i < live.Count; i++)
            {
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider2D a = live[i], b = live[j];
                    if (!(bodies[i] || bodies[j]) || !(a.isTrigger || b.isTrigger) || ReferenceEquals(a.m_GameObject, b.m_GameObject)) continue;
                    Bounds x = bounds[i], y = bounds[j];
                    if (x.min.x < y.max.x && y.min.x < x.max.x && x.min.y < y.max.y && y.min.y < x.max.y)
                    {
                        s_NowTouching.Add(new KeyValuePair<Collider2D, Collider2D>(a, b));
                    }
                }
            }
            HashSet<KeyValuePair<Collider2D, Collider2D>> was = s_Touching;
            s_Touching = s_NowTouching;
            s_NowTouching = was;
            foreach (KeyValuePair<Collider2D, Collider2D> pair in was)
            {
                if (s_Touching.Contains(pair)) continue;
                SendTo(pair.Key.m_GameObject, "OnTriggerExit2D", true, pair.Value);
                SendTo(pair.Value.m_GameObject, "OnTriggerExit2D", true, pair.Key);
            }
            foreach (KeyValuePair<Collider2D, Collider2D> pair in s_Touching)
            {
                if (was.Contains(pair)) continue;
                SendTo(pair.Key.m_GameObject, "OnTriggerEnter2D", true, pair.Value);
                SendTo(pair.Value.m_GameObject, "OnTriggerEnter2D", true, pair.Key);
            }
        }

        static void Mouse(Camera camera)
        {
            bool held = Input.GetMouseButton(0);
            if (held == s_MouseHeld) return;
            s_MouseHeld = held;
            if (held)
            {
                s_Pressed = camera == null ? null : TopColliderAt(camera.ScreenToWorldPoint(Input.mousePosition));
                if (s_Pressed != null) SendTo(s_Pressed.m_GameObject, "OnMouseDown", false);
            }
            else if (s_Pressed != null)
            {
                Collider2D pressed = s_Pressed;
                s_Pressed = null;
                if (!pressed.m_Destroyed) SendTo(pressed.m_GameObject, "OnMouseUp", false);
            }
        }

        static Collider2D TopColliderAt(Vector3 point)
        {
            List<Collider2D> under = CollidersAt(point);
            return under.Count > 0 ? under[0] : null;
        }

        /// <summary>The live colliders whose world box holds the point, the one nearest the camera first.</summary>
        internal static List<Collider2D> CollidersAt(Vector3 point)
        {
            List<Collider2D> under = new List<Collider2D>();
            foreach (Collider2D c in s_Colliders)
            {
                if (c.m_Destroyed || !c.enabled || c.m_GameObject == null || !c.m_GameObject.IsLive) continue;
                Bounds b = c.bounds;
                if (point.x < b.min.x || point.x > b.max.x || point.y < b.min.y || point.y > b.max.y) continue;
                under.Add(c);
            }
            // A stable sort: of two at the same depth the first found stays first.
            Collider2D[] sorted = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OrderBy(under, c => c.transform.position.z));
            return new List<Collider2D>(sorted);
        }

        /// <summary>Sends the message to the behaviours of a live object (the disabled ones too if asked).</summary>
        static void SendTo(GameObject go, string message, bool disabledToo, params object[] args)
        {
            if (go == null || !go.IsLive) return;
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed || !mb.m_Awoken || !(disabledToo || mb.enabled) || !go.IsLive) continue;
                FrameLoop.Send(mb, message, args);
            }
        }

        sealed class PairComparer : IEqualityComparer<KeyValuePair<Collider2D, Collider2D>>
        {
            internal static readonly PairComparer Instance = new PairComparer();

            public bool Equals(KeyValuePair<Collider2D, Collider2D> x, KeyValuePair<Collider2D, Collider2D> y)
            {
                return ReferenceEquals(x.Key, y.Key) && ReferenceEquals(x.Value, y.Value)
                    || ReferenceEquals(x.Key, y.Value) && ReferenceEquals(x.Value, y.Key);
            }

            public int GetHashCode(KeyValuePair<Collider2D, Collider2D> pair)
            {
                return RuntimeHelpers.GetHashCode(pair.Key) ^ RuntimeHelpers.GetHashCode(pair.Value);
            }
        }
    }
}
