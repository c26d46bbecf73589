// Stand-in for the Unity engine (the host program): UnityEngine.Canvas, keeping its sorting and render
// settings (nothing is drawn). A root canvas's RectTransform spans the stand-in screen.
namespace UnityEngine
{
    public class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public float planeDistance { get; set; } = 100f;
        public float scaleFactor { get; set; } = 1f;
    }
}
