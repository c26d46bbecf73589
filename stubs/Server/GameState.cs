// Stand-in for the game's servers: what one run remembers (accounts, sessions, players), in memory
// only and shared by the login and online servers.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace StandInServer
{
    public class GameState
    {
        private readonly object _lock = new object();
        private readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>();
        private readonly Dictionary<string, Account> _sessions = new Dictionary<string, Account>();
        private readonly Dictionary<uint, Player> _players = new Dictionary<uint, Player>();
        private readonly HashSet<string> _nicks = new HashSet<string>();
        private uint _nextUserId = 100001;

        private static readonly string[] NickHeads = { "星", "月", "云", "风", "海", "光", "雷", "雪" };
        private static readonly string[] NickTails = { "旅人", "船长", "探险家", "精灵", "骑士", "小鱼", "守望者", "飞鸟" };

        /// <summary>
        /// The account of this channel user, made on first sight; every login gets a fresh session.
        /// </summary>
        public Account Login(string key)
        {
            lock (_lock)
            {
                Account account;
                if (!_accounts.TryGetValue(key, out account))
                {
                    account = new Account { Key = key, UserId = _nextUserId++ };
                    _accounts.Add(key, account);
                }
                if (account.Session != null)
                {
                    _sessions.Remove(account.Session);
                }
                account.Session = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
                _sessions.Add(account.Session, account);
                return account;
            }
        }

        public Account BySession(string session)
        {
            lock (_lock)
            {
                Account account = null;
                if (session != null)
                {
                    _sessions.TryGetValue(session, out account);
                }
                return account;
            }
        }

        public string RandomNick()
        {
            lock (_lock)
            {
                for (int i = 0; ; i++)
                {
                    string nick = NickHeads[RandomNumberGenerator.GetInt32(NickHeads.Length)]
                        + NickTails[RandomNumberGenerator.GetInt32(NickTails.Length)];
                    if (i >= 8)
                    {
                        nick += RandomNumberGenerator.GetInt32(1000, 10000);
                    }
                    if (!_nicks.Contains(nick))
                    {
                        return nick;
                    }
                }
            }
        }

        /// <summary>
        /// 0 when the role was made, else the errno.xml code saying why not.
        /// </summary>
        public uint CreateRole(Account account, string nick)
        {
            lock (_lock)
            {
                if (string.IsNullOrWhiteSpace(nick))
                {
                    return ErrorIds.NickEmpty;
                }
                if (account.Nick != null)
                {
                    return ErrorIds.RoleExists;
                }
                if (!_nicks.Add(nick))
                {
                    return ErrorIds.NickTaken;
                }
                account.Nick = nick;
                account.CreateTime = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                return 0;
            }
        }

        /// <summary>
        /// The player of this account, entering anew or again, on this connection with a new token.
        /// </summary>
        public Player Enter(Account account, Connection connection)
        {
            lock (_lock)
            {
                Player player;
                if (!_players.TryGetValue(account.UserId, out player))
                {
                    player = new Player { Account = account };
                    _players.Add(account.UserId, player);
                }
                Attach(player, connection);
                return player;
            }
        }

        /// <summary>
        /// The player this token belongs to, now on this connection with a new token; null when the
        /// user or token is unknown.
        /// </summary>
        public Player Reconnect(uint userId, ulong token, Connection connection)
        {
            lock (_lock)
            {
                Player player;
                if (!_players.TryGetValue(userId, out player) || player.Token != token)
                {
                    return null;
                }
                Attach(player, connection);
                return player;
            }
        }

        private static void Attach(Player player, Connection connection)
        {
            if (player.Connection != null && player.Connection != connection)
            {
                player.Connection.Player = null;
                player.Connection.Close();
            }
            player.Connection = connection;
            connection.Player = player;
            player.Token = BitConverter.ToUInt64(RandomNumberGenerator.GetBytes(8), 0);
        }

        public Player FindPlayer(uint userId)
        {
            lock (_lock)
            {
                Player player;
                _players.TryGetValue(userId, out player);
                return player;
            }
        }

        /// <summary>
        /// The player in the game with this nick; null when there is none.
        /// </summary>
        public Player FindPlayerByNick(string nick)
        {
            lock (_lock)
            {
                foreach (Player player in _players.Values)
                {
                    if (player.Account.Nick == nick)
                    {
                        return player;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The connection went away: the player stays for a reconnect.
        /// </summary>
        public void Dropped(Connection connection)
        {
            lock (_lock)
            {
                if (connection.Player != null && connection.Player.Connection == connection)
                {
                    connection.Player.Connection = null;
                }
            }
        }

        /// <summary>
        /// The player left the game: it can no longer reconnect.
        /// </summary>
        public void Exit(Player player)
        {
            lock (_lock)
            {
                _players.Remove(player.Account.UserId);
                player.Connection = null;
            }
        }
    }
}
