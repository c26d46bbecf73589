// Stand-in for the Google Play Games plug-in: GooglePlayGames.PlayGamesPlatform.
namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
    }
}
