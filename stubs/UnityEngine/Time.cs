// Stand-in for the Unity engine (the host program): UnityEngine.Time, advanced by the stand-in's frame
// loop (FrameLoop.cs): frameCount counts frames, deltaTime is the real time the last frame took (capped
// at maximumDeltaTime) times timeScale, time adds up deltaTime.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_SinceStartup = Stopwatch.StartNew();
        static float s_TimeScale = 1f;

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static int frameCount { get; private set; }
        public static float maximumDeltaTime { get; set; } = 1f / 3f;
        public static float realtimeSinceStartup { get { return (float)s_SinceStartup.Elapsed.TotalSeconds; } }

        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        internal static void Advance(float unscaledDelta)
        {
            frameCount++;
            unscaledDeltaTime = unscaledDelta;
            unscaledTime += unscaledDelta;
            deltaTime = unscaledDelta * s_TimeScale;
            time += deltaTime;
        }

        internal static void Restart()
        {
            frameCount = 0;
            time = deltaTime = unscaledTime = unscaledDeltaTime = 0f;
            s_TimeScale = 1f;
        }
    }
}
