// Stand-in for the Advanced FPS Counter plug-in: CodeStage.AdvancedFPSCounter.AFPSCounter.
using UnityEngine;

namespace CodeStage.AdvancedFPSCounter
{
    public class AFPSCounter : MonoBehaviour
    {
    }
}
