// Stand-in for the Unity engine (the host program): UnityEngine.SocialPlatforms.Local, the social platform
// used when no plug-in activated one. Its user is never signed in: Authenticate answers false.
using System;

namespace UnityEngine.SocialPlatforms
{
    public class Local : ISocialPlatform, ILocalUser
    {
        public ILocalUser localUser { get { return this; } }
        public void Authenticate(Action<bool> callback) { if (callback != null) callback(false); }
        public bool authenticated { get { return false; } }
        public string id { get { return "0"; } }
        public string userName { get { return string.Empty; } }
    }
}
