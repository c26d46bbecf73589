// Stand-in for the Google Play Games plug-in: GooglePlayGames.BasicApi.PlayGamesClientConfiguration.
namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
    }
}
