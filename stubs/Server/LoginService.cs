// Stand-in for the game's servers: the login server. It logs accounts in (an account it has not
// seen gets no avatar, so the client creates a role; a user of the account service only with the
// session it got there), makes roles and random nicks, and lists the gate and the online servers,
// all on this machine.
using System.Collections.Generic;
using loginproto;

namespace StandInServer
{
    public class LoginService : IFrameService
    {
        private readonly Settings _settings;
        private readonly GameState _state;
        private readonly CommandTable _commands;
        private readonly AccountService _accounts;

        public LoginService(Settings settings, GameState state, CommandTable commands, AccountService accounts)
        {
            _settings = settings;
            _state = state;
            _commands = commands;
            _accounts = accounts;
        }

        public void Handle(Connection connection, uint cmd, object request)
        {
            if (request is cs_login_srv)
            {
                Login(connection, cmd, (cs_login_srv)request);
            }
            else if (request is cs_random_nick)
            {
                sc_random_nick reply = new sc_random_nick();
                reply.nick = _state.RandomNick();
                Reply(connection, reply);
            }
            else if (request is cs_create_role)
            {
                CreateRole(connection, cmd, (cs_create_role)request);
            }
            else if (connection.Account == null)
            {
                connection.Send(cmd, null, ErrorIds.NotLoggedIn);
            }
            else if (request is cs_get_recommend_gate_list)
            {
                sc_get_recommend_gate_list reply = new sc_get_recommend_gate_list();
                gate_server_info_t gate = new gate_server_info_t();
                gate.ip = _settings.Host;
                gate.port = (uint)_settings.OnlinePort;
                reply.gate_list.Add(gate);
                Reply(connection, reply);
            }
            else if (request is cs_get_recommend_svr_list)
            {
                sc_get_recommend_svr_list reply = new sc_get_recommend_svr_list();
                AddServers(reply.srv_list, 0, uint.MaxValue);
                reply.srv_count = (uint)reply.srv_list.Count;
                Reply(connection, reply);
            }
            else if (request is cs_get_all_svr_list)
            {
                cs_get_all_svr_list range = (cs_get_all_svr_list)request;
                sc_get_all_svr_list reply = new sc_get_all_svr_list();
                AddServers(reply.srv_list, range.start_id, range.end_id);
                Reply(connection, reply);
            }
            else
            {
                Log.Info("login", "unhandled " + request.GetType().Name);
            }
        }

        /// <summary>
        /// The account is the channel's user: the same channel user gets the same userid back. A
        /// user of the account service must bring the session its last login there got.
        /// </summary>
        private void Login(Connection connection, uint cmd, cs_login_srv request)
        {
            if (_accounts.Refuses(request.channel_userid, request.session))
            {
                connection.Send(cmd, null, ErrorIds.SessionInvalid);
                return;
            }
            string user = string.IsNullOrEmpty(request.channel_userid) ? request.userid.ToString() : request.channel_userid;
            Account account = _state.Login(request.channel_id + "_" + user);
            connection.Account = account;
            sc_login_srv reply = new sc_login_srv();
            reply.userid = account.UserId;
            reply.session = account.Session;
            if (account.Nick != null)
            {
                reply.avatar_data = new avatar_data_t();
                reply.avatar_data.name = account.Nick;
            }
            Reply(connection, reply);
        }

        private void CreateRole(Connection connection, uint cmd, cs_create_role request)
        {
            Account account = _state.BySession(request.session);
            if (account == null)
            {
                connection.Send(cmd, null, ErrorIds.NotLoggedIn);
                return;
            }
            uint error = _state.CreateRole(account, request.nick);
            if (error != 0)
            {
                connection.Send(cmd, null, error);
                return;
            }
            Log.Info("login", "role " + account.Nick + " for user " + account.UserId);
            sc_create_role reply = new sc_create_role();
            reply.userid = account.UserId;
            Reply(connection, reply);
        }

        /// <summary>
        /// user_num 0 would mark a server that cannot be entered; these all can.
        /// </summary>
        private void AddServers(List<online_server_info_t> list, uint startId, uint endId)
        {
            foreach (uint id in _settings.ServerIds)
            {
                if (id >= startId && id <= endId)
                {
                    online_server_info_t server = new online_server_info_t();
                    server.id = id;
                    server.user_num = 1;
                    list.Add(server);
                }
            }
        }

        private void Reply(Connection connection, object reply)
        {
            connection.Send(_commands.IdOf(reply.GetType()), reply);
        }

        public void Closed(Connection connection)
        {
        }
    }
}
