// Stand-in for the Unity engine (the host program): UnityEngine.Time, advanced by the stand-in's frame
// loop (FrameLoop.cs): frameCount counts frames, deltaTime is the real time the last frame took (at most
// a third of a second, as the engine caps it) times timeScale, time adds up deltaTime.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        internal const float MaximumDeltaTime = 1f / 3f;
        static readonly Stopwatch s_SinceStartup = Stopwatch.StartNew();
        static float s_TimeScale = 1f;

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup { get { return (float)s_SinceStartup.Elapsed.TotalSeconds; } }

        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        internal static void Advance(float unscaledDelta)
        {
            frameCount++;
            deltaTime = unscaledDelta * s_TimeScale;
            time += deltaTime;
        }

        // A new scene keeps time and frameCount going, as one run of the engine does: the game's
        // singletons keep the times of earlier scenes.
        internal static void Restart()
        {
            deltaTime = 0f;
            s_TimeScale = 1f;
        }
    }
}
