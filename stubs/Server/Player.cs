// Stand-in for the game's servers: a role that entered the online server. It outlives a dropped
// connection, so the client can come back with cs_player_reconnect and its token.
namespace StandInServer
{
    public class Player
    {
        public Account Account;
        public ulong Token;
        public Connection Connection;
        public uint ServerId;
        public uint RaidId;
        public uint MapId;
        public uint SceneId;
        public float X;
        public float Y;
        public uint SwapType;
    }
}
