// Stand-in for the Unity engine (the host program): UnityEngine.Canvas, keeping its sorting (nothing is
// drawn). A root canvas's RectTransform spans the stand-in screen.
namespace UnityEngine
{
    public class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
    }
}
