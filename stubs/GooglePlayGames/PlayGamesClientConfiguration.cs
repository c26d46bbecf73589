// Stand-in for the Google Play Games plug-in: GooglePlayGames.BasicApi.PlayGamesClientConfiguration,
// the sign-in options built with its Builder. There is no Google Play service here to read them.
namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public Builder RequestEmail()
            {
                return this;
            }

            public Builder RequestIdToken()
            {
                return this;
            }

            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }
}
