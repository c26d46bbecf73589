// Stand-in for the Advanced FPS Counter plug-in: CodeStage.AdvancedFPSCounter.AFPSCounter.
// It only keeps the one counter object in the scene and its settings; nothing is drawn.
using UnityEngine;

namespace CodeStage.AdvancedFPSCounter
{
    public class AFPSCounter : MonoBehaviour
    {
        private const string COUNTER_NAME = "[AFPSCounter]";

        public static AFPSCounter Instance { get; private set; }

        public int CountersSpacing;

        /// <summary>
        /// Creates the counter object once; later calls return the one that exists.
        /// </summary>
        public static AFPSCounter AddToScene()
        {
            if (Instance == null)
            {
                GameObject go = new GameObject(COUNTER_NAME);
                Instance = go.AddComponent<AFPSCounter>();
            }
            return Instance;
        }

        void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
        }
    }
}
