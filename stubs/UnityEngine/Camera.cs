// Stand-in for the Unity engine (the host program): UnityEngine.Camera. It draws nothing; it maps between
// screen pixels and world space as the engine does for an orthographic camera (the game's cameras are
// 2D) looking along its forward axis. Camera.main is the first enabled camera tagged "MainCamera" on an active scene object.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        static readonly List<Camera> s_All = new List<Camera>();
        float m_Aspect = -1f;

        public Camera() { s_All.Add(this); }

        public static Camera main
        {
            get
            {
                s_All.RemoveAll(c => c.m_Destroyed);
                foreach (Camera c in s_All)
                {
                    if (c.enabled && c.gameObject != null && c.gameObject.IsLive && c.gameObject.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }

        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public RenderTexture targetTexture { get; set; }

        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }

        public float aspect
        {
            get { return m_Aspect > 0f ? m_Aspect : (float)pixelWidth / Mathf.Max(pixelHeight, 1); }
            set { m_Aspect = value; }
        }

        /// <summary>Draws nothing.</summary>
        public void Render() { }

        /// <summary>Half the view's height and width (the game's cameras are orthographic).</summary>
        Vector2 HalfExtents(float z)
        {
            return new Vector2(orthographicSize * aspect, orthographicSize);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector2 half = HalfExtents(position.z);
            Vector3 local = new Vector3((position.x / pixelWidth * 2f - 1f) * half.x, (position.y / pixelHeight * 2f - 1f) * half.y, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 half = HalfExtents(local.z);
            float x = half.x == 0f ? 0f : (local.x / half.x + 1f) * 0.5f * pixelWidth;
            float y = half.y == 0f ? 0f : (local.y / half.y + 1f) * 0.5f * pixelHeight;
            return new Vector3(x, y, local.z);
        }
    }
}
