// Stand-in for the Unity engine (the host program): UnityEngine.Social. Active is the social platform a
// plug-in activated (the Google Play stand-in sets it); with none, a local platform whose user never gets
// signed in (Authenticate answers false).
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        static ISocialPlatform s_Active;

        public static ISocialPlatform Active
        {
            get { return s_Active ?? (s_Active = new Local()); }
            set { s_Active = value; }
        }

        public static ILocalUser localUser { get { return Active.localUser; } }
    }
}
