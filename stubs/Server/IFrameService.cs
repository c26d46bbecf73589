// Stand-in for the game's servers: what a socket server does with the messages of its clients.
namespace StandInServer
{
    public interface IFrameService
    {
        /// <summary>
        /// cmd is the frame's command number; request is the decoded message.
        /// </summary>
        void Handle(Connection connection, uint cmd, object request);

        void Closed(Connection connection);
    }
}
