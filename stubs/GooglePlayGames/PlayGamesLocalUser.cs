// Stand-in for the Google Play Games plug-in: GooglePlayGames.PlayGamesLocalUser.
namespace GooglePlayGames
{
    public class PlayGamesLocalUser
    {
    }
}
