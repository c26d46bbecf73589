// Stand-in for the game's servers: the error codes it answers with, as Data/errno.xml names them.
namespace StandInServer
{
    public static class ErrorIds
    {
        public const uint SessionInvalid = 1001;
        public const uint NickTaken = 1002;
        public const uint NotLoggedIn = 1003;
        public const uint RoleExists = 1004;
        public const uint NoSuchServer = 1005;
        public const uint NickEmpty = 1006;
        public const uint NotFound = 1007;
        public const uint AlreadyTaken = 1008;
    }
}
