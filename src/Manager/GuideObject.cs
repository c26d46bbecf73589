using UnityEngine;

namespace Manager
{
    /// <summary>
    /// Marks a guide target that GuideManager gave its own Canvas, so the Canvas is added once
    /// and removed together with this marker.
    /// </summary>
    public class GuideObject : MonoBehaviour
    {
    }
}
