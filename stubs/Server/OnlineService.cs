// Stand-in for the game's servers: the gate/online server. It enters a logged-in role with a player
// built from what the client sent, answers keep-alive from its own clock, takes the client back on
// cs_player_reconnect (cmd 110) with its token, follows back/foreground swaps, swaps scenes, lets
// the player exit, and hands the player's own requests to PlayerRequests.
using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using onlineproto;

namespace StandInServer
{
    public class OnlineService : IFrameService
    {
        private readonly Settings _settings;
        private readonly GameState _state;
        private readonly CommandTable _commands;
        private readonly PlayerRequests _requests;

        public OnlineService(Settings settings, GameState state, CommandTable commands)
        {
            _settings = settings;
            _state = state;
            _commands = commands;
            _requests = new PlayerRequests(settings, state, commands);
        }

        public void Handle(Connection connection, uint cmd, object request)
        {
            if (request is cs_keep_live)
            {
                DateTimeOffset now = DateTimeOffset.UtcNow;
                sc_keep_live reply = new sc_keep_live();
                reply.server_time = (uint)now.ToUnixTimeSeconds();
                reply.srv_tm_ms = (uint)now.Millisecond;
                Reply(connection, reply);
            }
            else if (request is cs_enter_srv)
            {
                Enter(connection, cmd, (cs_enter_srv)request);
            }
            else if (request is cs_player_reconnect)
            {
                cs_player_reconnect reconnect = (cs_player_reconnect)request;
                Player player = _state.Reconnect(reconnect.userid, reconnect.token, connection);
                if (player == null)
                {
                    connection.Send(cmd, null, ErrorIds.SessionInvalid);
                    return;
                }
                Log.Info("online", "user " + player.Account.UserId + " reconnected after seq " + reconnect.seq);
                sc_player_reconnect reply = new sc_player_reconnect();
                reply.token = player.Token;
                Reply(connection, reply);
            }
            else if (connection.Player == null)
            {
                // Requests the client queued before a drop can reach a new connection ahead of its
                // cs_player_reconnect; they belong to no player yet and get no answer.
                Log.Info("online", "no player on this connection yet, " + request.GetType().Name + " ignored");
            }
            else if (request is cs_player_swap_backend)
            {
                connection.Player.SwapType = ((cs_player_swap_backend)request).swap_type;
                Log.Info("online", "user " + connection.Player.Account.UserId + " swap_type " + connection.Player.SwapType);
            }
            else if (request is cs_player_exit_game)
            {
                _state.Exit(connection.Player);
                connection.Player = null;
                connection.Close();
            }
            else if (request is cs_swap_scene)
            {
                SwapScene(connection, (cs_swap_scene)request);
            }
            else if (!_requests.Handle(connection, cmd, request))
            {
                Log.Info("online", "unhandled " + request.GetType().Name);
            }
        }

        private void Enter(Connection connection, uint cmd, cs_enter_srv request)
        {
            Account account = _state.BySession(request.session);
            if (account == null || account.UserId != request.userid)
            {
                connection.Send(cmd, null, ErrorIds.SessionInvalid);
                return;
            }
            if (account.Nick == null)
            {
                connection.Send(cmd, null, ErrorIds.NotLoggedIn);
                return;
            }
            if (!_settings.ServerIds.Contains(request.server_id))
            {
                connection.Send(cmd, null, ErrorIds.NoSuchServer);
                return;
            }
            Player player = _state.Enter(account, connection);
            player.ServerId = request.server_id;
            if (player.RaidId == 0)
            {
                player.RaidId = _settings.RaidId;
                player.MapId = _settings.MapId;
                player.SceneId = _settings.SceneId;
                //新角色站在场景的出生点
                XElement scene = SceneFile(player.MapId, player.SceneId);
                if (scene != null)
                {
                    string[] born = ((string)scene.Attribute("bornPosition")).Split(',');
                    player.X = float.Parse(born[0], CultureInfo.InvariantCulture);
                    player.Y = float.Parse(born[1], CultureInfo.InvariantCulture);
                }
            }
            Log.Info("online", "user " + account.UserId + " (" + account.Nick + ") entered server " + request.server_id
                + " from channel " + request.channel_id + " user " + request.channel_userid);

            DateTimeOffset now = DateTimeOffset.UtcNow;
            sc_enter_srv reply = new sc_enter_srv();
            reply.base_info = new base_info_t();
            reply.base_info.nick = account.Nick;
            reply.base_info.birthday = account.CreateTime;
            reply.base_info.signature = string.Empty;
            reply.base_info.x = player.X;
            reply.base_info.y = player.Y;
            reply.base_info.head = new head_data_t();
            reply.base_info.head.head = _settings.HeadId;
            reply.base_info.equip_list.AddRange(player.Equips);
            reply.base_info.follow_nono = player.FollowNono;
            reply.attr_list.AddRange(PlayerRequests.Attrs(player));
            reply.item_info.AddRange(player.Bag);
            reply.pet_data_list.AddRange(player.Pets);
            reply.chip_list.AddRange(player.Chips);
            reply.bit_list.AddRange(PlayerRequests.Bits(player));
            reply.server_time = (uint)now.ToUnixTimeSeconds();
            reply.srv_tm_ms = (uint)now.Millisecond;
            reply.raid_id = player.RaidId;
            reply.map_id = player.MapId;
            reply.scene_id = player.SceneId;
            reply.token = player.Token;
            Reply(connection, reply);
        }

        /// <summary>
        /// The player is in the scene it asked for, with the units the scene opens with. A swap
        /// that names no map (leaving the home for the main city) puts it back in the map and
        /// scene where it stood, which going home keeps.
        /// </summary>
        private void SwapScene(Connection connection, cs_swap_scene request)
        {
            Player player = connection.Player;
            if (request.map_id != 0)
            {
                player.RaidId = request.raid_id;
                player.MapId = request.map_id;
                player.SceneId = request.scene_id;
            }
            sc_swap_scene reply = new sc_swap_scene();
            reply.raid_id = player.RaidId;
            reply.map_id = player.MapId;
            reply.scene_id = player.SceneId;
            reply.player_data_list.Add(PlayerRequests.MapPlayer(player));
            AddSceneUnits(player, reply);
            Reply(connection, reply);
        }

        /// <summary>
        /// The units of the scene file: every object of an item born at once in a phase born at
        /// once, where the file places it, but those the player has gathered. They are the units on
        /// the player's map now.
        /// </summary>
        private void AddSceneUnits(Player player, sc_swap_scene reply)
        {
            player.MapUnits.Clear();
            XElement scene = SceneFile(reply.map_id, reply.scene_id);
            if (scene == null)
            {
                return;
            }
            foreach (XElement phase in scene.Elements("phase"))
            {
                foreach (XElement item in phase.Elements("item"))
                {
                    if ((string)phase.Attribute("bornCondition") != "INSTANTLY" || (string)item.Attribute("bornCondition") != "INSTANTLY")
                    {
                        continue;
                    }
                    foreach (XElement obj in item.Elements("object"))
                    {
                        string[] at = ((string)obj.Attribute("bornPosition")).Split(',');
                        unit_data_t unit = new unit_data_t();
                        unit.uid = reply.map_id * 1000000 + (uint)item.Attribute("id") * 1000 + (uint)obj.Attribute("id");
                        if (player.Gathered.Contains(unit.uid))
                        {
                            continue;
                        }
                        unit.id = (uint)obj.Attribute("npc");
                        unit.type = (enum_unit_type)Enum.Parse<Data.Scene.SceneObjectType>((string)obj.Attribute("type"));
                        unit.phase_id = (uint)phase.Attribute("id");
                        unit.group_id = (uint)item.Attribute("id");
                        unit.object_id = (uint)obj.Attribute("id");
                        unit.x = float.Parse(at[0], CultureInfo.InvariantCulture);
                        unit.y = float.Parse(at[1], CultureInfo.InvariantCulture);
                        reply.unit_data_list.Add(unit);
                        player.MapUnits[unit.uid] = unit;
                    }
                }
            }
        }

        /// <summary>
        /// The scene element of the scene file the client has too (Data/Scene/MAP_SCENE.xml); null
        /// when there is none.
        /// </summary>
        private XElement SceneFile(uint mapId, uint sceneId)
        {
            string file = Path.Combine(_settings.DataDir, "Data", "Scene", mapId + "_" + sceneId + ".xml");
            return File.Exists(file) ? XDocument.Load(file).Root.Element("scene") : null;
        }

        private void Reply(Connection connection, object reply)
        {
            connection.Send(_commands.IdOf(reply.GetType()), reply);
        }

        public void Closed(Connection connection)
        {
            _state.Dropped(connection);
        }
    }
}
