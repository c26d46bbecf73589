// Stand-in for the Unity engine (the host program): UnityEngine.ParticleSystem; it emits nothing and keeps
// its settings (the engine's defaults: a 5 second looping system of 5 second particles).
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public float duration { get; set; } = 5f;
        public float startLifetime { get; set; } = 5f;
        public bool loop { get; set; } = true;

        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }
}
