// Stand-in for the Google Play Games plug-in: GooglePlayGames.PlayGamesPlatform, the social platform
// that Activate makes Social.Active. Its local user never gets signed in.
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        private static PlayGamesPlatform _instance;
        private readonly PlayGamesLocalUser _localUser = new PlayGamesLocalUser();

        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PlayGamesPlatform();
                }
                return _instance;
            }
        }

        public ILocalUser localUser
        {
            get { return _localUser; }
        }

        /// <summary>
        /// The configuration is ignored here, while the plug-in builds its client from it.
        /// </summary>
        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            _instance = new PlayGamesPlatform();
        }

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        /// <summary>
        /// This does nothing here, while the plug-in signs the player out.
        /// </summary>
        public void SignOut()
        {
        }
    }
}
