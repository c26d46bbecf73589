// Stand-in for the Unity engine (the host program): UnityEngine.CanvasGroup: its alpha is kept; when it
// does not block raycasts the pointer passes through its parts (see UI/GraphicRaycaster.cs).
namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
        float m_Alpha = 1f;

        public float alpha { get { return m_Alpha; } set { m_Alpha = Mathf.Clamp01(value); } }
        public bool blocksRaycasts { get; set; } = true;
    }
}
