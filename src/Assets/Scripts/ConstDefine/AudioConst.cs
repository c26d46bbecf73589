/*
 * Holds five string constants naming audio categories, so callers share one spelling for each
 * category instead of repeating literals.
 */
namespace Assets.Scripts.ConstDefine
{
    class AudioConst
    {
        public const string SceneAudioType = "SceneAudioType";
        public const string AnimationAudioType = "AnimationAudioType";
        public const string EffectAudioType = "EffectAudioType";
        public const string WeatherAudioType = "WeatherAudioType";
        public const string MovieAudioType = "MovieAudioType";
    }
}
