// Stand-in for the Google Play Games plug-in: GooglePlayGames.PlayGamesLocalUser. There is no Google
// Play service here, so nobody gets signed in: Authenticate answers false and the user stays empty.
using System;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesLocalUser : ILocalUser
    {
        public void Authenticate(Action<bool> callback)
        {
            if (callback != null)
            {
                callback(false);
            }
        }

        public bool authenticated { get { return false; } }

        public string id { get { return string.Empty; } }

        public string userName { get { return string.Empty; } }

        public string Email { get { return string.Empty; } }

        public string GetIdToken()
        {
            return string.Empty;
        }
    }
}
