// Stand-in for the Unity engine (the host program): UnityEngine.UI.CanvasScaler, keeping its reference
// resolution (the stand-in draws nothing, so nothing is scaled).
using UnityEngine;

namespace UnityEngine.UI
{
    public class CanvasScaler : UnityEngine.EventSystems.UIBehaviour
    {
        public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
    }
}
