// Stand-in for the Unity engine (the host program): UnityEngine.AudioSource. Nothing is heard; it keeps its
// settings and plays for the clip's length (0 for a blank placeholder clip), or until stopped when looping.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        AudioClip m_Clip;
        float m_Volume = 1f;
        bool m_Playing;
        bool m_Paused;
        float m_Until;

        public AudioClip clip { get { return m_Clip; } set { m_Clip = value; } }
        public float volume { get { return m_Volume; } set { m_Volume = Mathf.Clamp01(value); } }
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float spatialBlend { get; set; }
        public float reverbZoneMix { get; set; } = 1f;
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public AudioRolloffMode rolloffMode { get; set; }

        public bool isPlaying
        {
            get { return m_Playing && !m_Paused && m_Clip != null && (loop || Time.time < m_Until); }
        }

        public void Play() { PlayDelayed(0f); }

        public void PlayDelayed(float delay)
        {
            m_Playing = true;
            m_Paused = false;
            m_Until = Time.time + delay + (m_Clip != null ? m_Clip.length : 0f);
        }

        public void Pause() { m_Paused = true; }

        public void Stop()
        {
            m_Playing = false;
            m_Paused = false;
        }
    }
}
