// Stand-in for the game's servers: an account the login server has seen in this run, keyed by
// channel and channel user. Nick stays null until the client creates its role.
namespace StandInServer
{
    public class Account
    {
        public string Key;
        public uint UserId;
        public string Session;
        public string Nick;
        public uint CreateTime;
    }
}
