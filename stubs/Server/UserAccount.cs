// Stand-in for the game's servers: an account of the account service that the login page's
// HttpLogin calls. Its number is given by the service; a guest has no phone; Session is what its
// last login got, and what cs_login_srv must bring to the login server.
namespace StandInServer
{
    public class UserAccount
    {
        public string UserId;
        public string Phone;
        public string Pwd;
        public bool IsTourist;
        public string Session;
    }
}
