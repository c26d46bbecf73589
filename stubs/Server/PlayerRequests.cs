// Stand-in for the game's servers: the online server's answers to the player's own requests that a
// job waits for (going home and changing its furniture, the home's device and greenhouse poll, an
// exchange, the treadmill, a welfare award, friends, equipping, a pet's skin, the nono's follow, a
// chip, bits, picking up an item, pushing a box, gathering), each the reply that command.xml pairs with the
// request, built from the request and from what the server keeps of the player (Player). A request
// it cannot meet gets the errno.xml code saying why. Orders and purchases (cs_get_order_id,
// cs_iap_validate) are not answered: the billing stand-in never pays.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using onlineproto;

namespace StandInServer
{
    public class PlayerRequests
    {
        private readonly Settings _settings;
        private readonly GameState _state;
        private readonly CommandTable _commands;

        public PlayerRequests(Settings settings, GameState state, CommandTable commands)
        {
            _settings = settings;
            _state = state;
            _commands = commands;
        }

        /// <summary>
        /// False for a request that is not one of these.
        /// </summary>
        public bool Handle(Connection connection, uint cmd, object request)
        {
            Player player = connection.Player;
            uint error = 0;
            if (request is cs_switch_home)
            {
                error = SwitchHome(connection, (cs_switch_home)request);
            }
            else if (request is cs_home_fitment_change)
            {
                ChangeFitments(connection, (cs_home_fitment_change)request);
                Reply(connection, new sc_home_fitment_change());
            }
            else if (request is cs_get_home_device_state)
            {
                // No device of the home is making anything.
                Reply(connection, new sc_get_home_device_state());
            }
            else if (request is cs_get_green_house_info)
            {
                // No seed is planted in the greenhouse.
                sc_get_green_house_info reply = new sc_get_green_house_info();
                reply.uid = ((cs_get_green_house_info)request).uid;
                Reply(connection, reply);
            }
            else if (request is cs_exchange)
            {
                error = Exchange(connection, (cs_exchange)request);
            }
            else if (request is cs_init_run_machine)
            {
                cs_init_run_machine init = (cs_init_run_machine)request;
                Player host = init.userid == 0 ? player : _state.FindPlayer(init.userid);
                if (host == null || !host.Fitments.ContainsKey(init.device_uid))
                {
                    error = ErrorIds.NotFound;
                }
                else
                {
                    // The treadmill placed at that index, with no pet running on it.
                    sc_init_run_machine reply = new sc_init_run_machine();
                    reply.userid = host.Account.UserId;
                    reply.base_data = new run_machine_base_data_t();
                    reply.base_data.userid = host.Account.UserId;
                    reply.base_data.device_uid = init.device_uid;
                    Reply(connection, reply);
                }
            }
            else if (request is cs_collect_item)
            {
                error = CollectItem(connection, (cs_collect_item)request);
            }
            else if (request is cs_start_push_item)
            {
                error = StartPush(connection, (cs_start_push_item)request);
            }
            else if (request is cs_start_cut_tree || request is cs_finish_cut_tree || request is cs_cancel_cut_tree)
            {
                error = Gather(connection, request);
            }
            else if (request is cs_get_welfare_award)
            {
                error = WelfareAward(connection, (cs_get_welfare_award)request);
            }
            else if (request is cs_get_friend_data)
            {
                sc_get_friend_data reply = new sc_get_friend_data();
                foreach (KeyValuePair<uint, string> friend in player.Friends)
                {
                    reply.friend_list.Add(FriendData(friend.Key, friend.Value));
                }
                Reply(connection, reply);
            }
            else if (request is cs_add_friend)
            {
                cs_add_friend add = (cs_add_friend)request;
                //type 1 按昵称，否则按用户id
                Player friend = add.type == 1 ? _state.FindPlayerByNick(add.nick) : _state.FindPlayer(add.userid);
                if (friend == null || friend == player)
                {
                    error = ErrorIds.NotFound;
                }
                else
                {
                    player.Friends[friend.Account.UserId] = friend.Account.Nick;
                    sc_add_friend reply = new sc_add_friend();
                    reply.friend_info = FriendData(friend.Account.UserId, friend.Account.Nick);
                    Reply(connection, reply);
                }
            }
            else if (request is cs_equip_item)
            {
                error = Equip(connection, (cs_equip_item)request);
            }
            else if (request is cs_put_on_pet_skin)
            {
                cs_put_on_pet_skin put = (cs_put_on_pet_skin)request;
                pet_data_t pet = player.Pets.Find(p => p.catch_time == put.catch_time);
                if (pet == null)
                {
                    error = ErrorIds.NotFound;
                }
                else
                {
                    pet.skin_id = put.skin_id;
                    sc_sync_pet sync = new sc_sync_pet();
                    sync.reason = syncpet_reason_t.SYNCPET_REASON_SKIN;
                    sync.pet_data = pet;
                    Reply(connection, sync);
                    Reply(connection, new sc_put_on_pet_skin());
                }
            }
            else if (request is cs_set_follow_nono_status)
            {
                cs_set_follow_nono_status follow = (cs_set_follow_nono_status)request;
                player.FollowNono = follow.op_type == set_follow_nono_status_t.NONO_STATUS_SHOW ? 1u : 0u;
                Reply(connection, new sc_set_follow_nono_status());
                //同场景的玩家（这里只有自己）看到诺诺跟随的变化
                sc_inform_follow_nono_change change = new sc_inform_follow_nono_change();
                change.userid = player.Account.UserId;
                change.follow_nono = player.FollowNono;
                Reply(connection, change);
            }
            else if (request is cs_use_enhance_chip)
            {
                cs_use_enhance_chip use = (cs_use_enhance_chip)request;
                enhance_chip_info_t chip = player.Chips.Find(c => c.uid == use.uid);
                if (chip == null)
                {
                    error = ErrorIds.NotFound;
                }
                else
                {
                    chip.loc = use.loc;
                    sc_update_enhance_chip_info reply = new sc_update_enhance_chip_info();
                    reply.chip_info = chip;
                    Reply(connection, reply);
                }
            }
            else if (request is cs_set_bit)
            {
                cs_set_bit set = (cs_set_bit)request;
                player.Bits[set.bit_no] = set.set_or_clear;
                sc_set_bit reply = new sc_set_bit();
                reply.bit = new bit_data_t();
                reply.bit.bit_no = set.bit_no;
                reply.bit.bit_value = set.set_or_clear;
                Reply(connection, reply);
            }
            else if (request is cs_sync_bit)
            {
                sc_sync_bit reply = new sc_sync_bit();
                reply.bit_set.AddRange(Bits(player));
                Reply(connection, reply);
            }
            else
            {
                return false;
            }
            if (error != 0)
            {
                connection.Send(cmd, null, error);
            }
            return true;
        }

        /// <summary>
        /// The player as the others in its scene see it, with the role's hp and speed.
        /// </summary>
        public static map_player_data_t MapPlayer(Player player)
        {
            map_player_data_t data = new map_player_data_t();
            data.userid = player.Account.UserId;
            data.nick = player.Account.Nick;
            data.hp = player.Hp;
            data.speed = player.Speed;
            data.x = player.X;
            data.y = player.Y;
            data.equip_list.AddRange(player.Equips);
            data.follow_nono = player.FollowNono;
            return data;
        }

        public static List<bit_data_t> Bits(Player player)
        {
            return player.Bits.Select(b => new bit_data_t { bit_no = b.Key, bit_value = b.Value }).ToList();
        }

        public static List<attr_data_t> Attrs(Player player)
        {
            return player.Attrs.Select(a => new attr_data_t { attr_id = a.Key, attr_value = a.Value }).ToList();
        }

        /// <summary>
        /// The home scene (the Instance table's home, type 3), then the home of the host asked for
        /// (0 is the player's own) with its open rooms and the furniture placed so far. The player
        /// enters at the home's origin, where the client fixes the home's camera; the map, scene
        /// and place where it stood stay kept for its way back.
        /// </summary>
        private uint SwitchHome(Connection connection, cs_switch_home request)
        {
            Player player = connection.Player;
            Player host = request.hostid == 0 || request.hostid == player.Account.UserId ? player : _state.FindPlayer(request.hostid);
            if (host == null)
            {
                return ErrorIds.NotFound;
            }
            map_player_data_t self = MapPlayer(player);
            self.x = 0;
            self.y = 0;
            sc_swap_scene scene = new sc_swap_scene();
            scene.raid_id = Rows<DataManager.InstanceItem>("Instance").First(i => i.type == 3).id;
            scene.player_data_list.Add(self);
            player.MapUnits.Clear();
            Reply(connection, scene);

            sc_switch_home reply = new sc_switch_home();
            reply.hostid = host.Account.UserId;
            reply.host_nick = host.Account.Nick;
            reply.fitment_list.AddRange(host.Fitments.Values);
            reply.room_open_state = host.RoomOpenState;
            reply.player_data_list.Add(self);
            Reply(connection, reply);
            return 0;
        }

        /// <summary>
        /// Each change places or moves the furniture of its index, or takes it off (is_off); a
        /// device placed anew is the item the Device table gives it. The index is the bag grid of
        /// the piece: placing it puts the grid in use (begin_use_time) and taking it off frees the
        /// grid, told with the item update, so the client picks a free grid for the next piece.
        /// </summary>
        private void ChangeFitments(Connection connection, cs_home_fitment_change request)
        {
            Player player = connection.Player;
            sc_update_item_noti items = new sc_update_item_noti();
            foreach (fitment_chg_t change in request.fitment_chg)
            {
                grid_data_t grid = player.Bag.Find(g => g.location_type == enum_item_location_type.enum_item_location_type_normal
                    && g.index == change.index);
                if (grid != null && (grid.begin_use_time == 0) != change.is_off)
                {
                    grid.begin_use_time = change.is_off ? 0 : (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                    items.data_list.Add(grid);
                }
                if (change.is_off)
                {
                    player.Fitments.Remove(change.index);
                    continue;
                }
                fitment_info_t fitment;
                if (!player.Fitments.TryGetValue(change.index, out fitment))
                {
                    fitment = new fitment_info_t();
                    fitment.index = change.index;
                    player.Fitments.Add(change.index, fitment);
                }
                if (change.device_id != 0)
                {
                    fitment.device_id = change.device_id;
                    DataManager.DeviceItem device = Rows<DataManager.DeviceItem>("Device").FirstOrDefault(d => d.id == change.device_id);
                    fitment.item_id = device == null ? 0 : device.itemid;
                }
                fitment.x = change.x;
                fitment.y = change.y;
                fitment.room_no = change.room_no;
            }
            if (items.data_list.Count > 0)
            {
                Reply(connection, items);
            }
        }

        /// <summary>
        /// The Exchange table's exchange, count times: its inputs (getIn) leave the bag's grids
        /// not in use and its gold (needGold, attribute 1) is paid, its outputs (putOut) come into
        /// the bag, and an exchange of a home room (10000 plus the room's index, as the client's
        /// HomeManager asks it) opens that room. Refused when the bag or the gold falls short.
        /// </summary>
        private uint Exchange(Connection connection, cs_exchange request)
        {
            Player player = connection.Player;
            DataManager.ExchangeItem row = Rows<DataManager.ExchangeItem>("Exchange").FirstOrDefault(e => e.id == request.exchange_id);
            if (row == null)
            {
                return ErrorIds.NotFound;
            }
            List<uint[]> inputs = ItemCounts(row.getIn, request.count);
            uint gold = row.needGold * request.count;
            uint beans;
            player.Attrs.TryGetValue(1, out beans);
            if (beans < gold || inputs.Any(input => FreeGrids(player, input[0]).Sum(g => (long)g.item_count) < input[1]))
            {
                return ErrorIds.NotFound;
            }
            sc_update_item_noti items = new sc_update_item_noti();
            items.reason = sync_item_reason_t.SYNC_REASON_ADD_TIPS;
            foreach (uint[] input in inputs)
            {
                uint left = input[1];
                foreach (grid_data_t grid in FreeGrids(player, input[0]).TakeWhile(g => left > 0))
                {
                    uint taken = Math.Min(left, grid.item_count);
                    grid.item_count -= taken;
                    left -= taken;
                    if (grid.item_count == 0)
                    {
                        //空出的格子告诉客户端时没有道具
                        player.Bag.Remove(grid);
                        grid.item_id = 0;
                    }
                    items.data_list.Add(grid);
                }
            }
            foreach (uint[] output in ItemCounts(row.putOut, request.count))
            {
                AddToBag(player, output[0], output[1], items);
            }
            if (row.id > HomeRoomExchange && row.id < HomeRoomExchange + 9)
            {
                player.RoomOpenState |= 1u << (int)(row.id - HomeRoomExchange);
            }
            if (items.data_list.Count > 0)
            {
                Reply(connection, items);
            }
            if (gold > 0)
            {
                player.Attrs[1] = beans - gold;
                sc_sync_attr attrs = new sc_sync_attr();
                attrs.attr_list.Add(new attr_data_t { attr_id = 1, attr_value = beans - gold });
                Reply(connection, attrs);
            }
            sc_exchange reply = new sc_exchange();
            reply.exchange_id = row.id;
            Reply(connection, reply);
            return 0;
        }

        /// <summary>
        /// The exchange of home room N is 10000 + N (rooms 0 to 8).
        /// </summary>
        private const uint HomeRoomExchange = 10000;

        /// <summary>
        /// The "item,count[,rate];..." of an Exchange row ("0" for none) as item and count times
        /// times.
        /// </summary>
        private static List<uint[]> ItemCounts(string list, uint times)
        {
            List<uint[]> result = new List<uint[]>();
            if (list == "0")
            {
                return result;
            }
            foreach (string entry in list.Split(';'))
            {
                string[] fields = entry.Split(',');
                result.Add(new[] { uint.Parse(fields[0]), uint.Parse(fields[1]) * times });
            }
            return result;
        }

        /// <summary>
        /// The bag's grids of the item that are not in use (no piece of them placed).
        /// </summary>
        private static List<grid_data_t> FreeGrids(Player player, uint itemId)
        {
            return player.Bag.FindAll(g => g.item_id == itemId && g.begin_use_time == 0);
        }

        /// <summary>
        /// An item on the player's map goes into the bag and leaves the map.
        /// </summary>
        private uint CollectItem(Connection connection, cs_collect_item request)
        {
            Player player = connection.Player;
            unit_data_t unit;
            if (!player.MapUnits.TryGetValue(request.uid, out unit) || unit.type != enum_unit_type.unit_type_item)
            {
                return ErrorIds.NotFound;
            }
            player.MapUnits.Remove(unit.uid);
            sc_update_item_noti items = new sc_update_item_noti();
            items.reason = sync_item_reason_t.SYNC_REASON_ADD_TIPS;
            AddToBag(player, unit.id, 1, items);
            Reply(connection, items);
            sc_collect_item reply = new sc_collect_item();
            reply.uid = unit.uid;
            reply.userid = player.Account.UserId;
            Reply(connection, reply);
            return 0;
        }

        /// <summary>
        /// The unit pushed moves to the next map path point in the push direction (1 up, 2 down,
        /// 3 left, 4 right, as the client's PushboxManager numbers them) when that point is
        /// walkable, and else stays where it is.
        /// </summary>
        private uint StartPush(Connection connection, cs_start_push_item request)
        {
            Player player = connection.Player;
            unit_data_t unit;
            if (!player.MapUnits.TryGetValue(request.uid, out unit) || request.direction < 1 || request.direction > 4)
            {
                return ErrorIds.NotFound;
            }
            float step = ConstDefine.AppConst.GRID_SIZE_UNITY;
            float x = unit.x + (request.direction == 3 ? -step : request.direction == 4 ? step : 0);
            float y = unit.y + (request.direction == 1 ? step : request.direction == 2 ? -step : 0);
            if (Walkable(player.MapId, x, y))
            {
                unit.x = x;
                unit.y = y;
            }
            sc_start_push_item reply = new sc_start_push_item();
            reply.userid = player.Account.UserId;
            reply.uid = unit.uid;
            reply.direction = request.direction;
            reply.x = unit.x;
            reply.y = unit.y;
            Reply(connection, reply);
            return 0;
        }

        /// <summary>
        /// A gather starts on a unit on the player's map and is kept under way until it finishes,
        /// when the unit leaves the map for good (star_id 0: no star energy), or is cancelled, when
        /// the hero walks off. A start on a unit not there, and a finish or cancel with no gather
        /// under way, are refused.
        /// </summary>
        private uint Gather(Connection connection, object request)
        {
            Player player = connection.Player;
            cs_start_cut_tree start = request as cs_start_cut_tree;
            uint uid = start != null ? start.uid : player.GatherUid;
            if (uid == 0 || !player.MapUnits.ContainsKey(uid))
            {
                return ErrorIds.NotFound;
            }
            player.GatherUid = start != null ? uid : 0;
            if (start != null)
            {
                Reply(connection, new sc_start_cut_tree { userid = player.Account.UserId, uid = uid });
            }
            else if (request is cs_finish_cut_tree)
            {
                player.MapUnits.Remove(uid);
                player.Gathered.Add(uid);
                Reply(connection, new sc_finish_cut_tree { userid = player.Account.UserId, uid = uid, star_id = 0 });
            }
            else
            {
                Reply(connection, new sc_cancel_cut_tree { userid = player.Account.UserId, uid = uid });
            }
            return 0;
        }

        /// <summary>
        /// Whether the map path point under this place (Data/MapPath/MapN.xml, one point every
        /// GRID_SIZE_UNITY, reckoned as the client's PositionUtil does) is of a walkable MapPath
        /// type; a point the file lacks is off the map (99999).
        /// </summary>
        private bool Walkable(uint mapId, float x, float y)
        {
            string at = Math.Floor(x / ConstDefine.AppConst.GRID_SIZE_UNITY) + "," + Math.Floor(y / ConstDefine.AppConst.GRID_SIZE_UNITY);
            XElement point = XDocument.Load(DataFile("MapPath/Map" + mapId + ".xml")).Root.Element("pos").Elements("Item")
                .FirstOrDefault(i => (string)i.Attribute("position") == at);
            uint type = point == null ? 99999 : (uint)point.Attribute("type");
            DataManager.MapPathItem path = Rows<DataManager.MapPathItem>("MapPath").FirstOrDefault(p => p.pathTypeId == type);
            return path != null && path.walkAble == 1;
        }

        /// <summary>
        /// The prize (Data/Prize.xml) of the welfare's item (Data/Welfare.xml), once: its items go
        /// into the bag and its attributes are added to.
        /// </summary>
        private uint WelfareAward(Connection connection, cs_get_welfare_award request)
        {
            Player player = connection.Player;
            XElement item = XDocument.Load(DataFile("Welfare.xml")).Root.Elements("welfare")
                .Where(w => (uint)w.Attribute("id") == request.welfare_id).Elements("item")
                .FirstOrDefault(i => (uint)i.Attribute("id") == request.sub_task_id);
            if (item == null)
            {
                return ErrorIds.NotFound;
            }
            XElement prize = XDocument.Load(DataFile("Prize.xml")).Root.Elements("Prize")
                .FirstOrDefault(p => (uint)p.Attribute("ID") == (uint)item.Attribute("prizeID"));
            if (prize == null)
            {
                return ErrorIds.NotFound;
            }
            if (!player.WelfaresTaken.Add(request.welfare_id + "_" + request.sub_task_id))
            {
                return ErrorIds.AlreadyTaken;
            }
            sc_update_item_noti items = new sc_update_item_noti();
            items.reason = sync_item_reason_t.SYNC_REASON_ADD_TIPS;
            sc_sync_attr attrs = new sc_sync_attr();
            foreach (XElement gain in prize.Element("Out").Elements())
            {
                uint id = (uint)gain.Attribute("ID");
                uint count = (uint)gain.Attribute("Count");
                if (gain.Name == "Item")
                {
                    AddToBag(player, id, count, items);
                }
                else if (gain.Name == "Attr")
                {
                    uint value;
                    player.Attrs.TryGetValue(id, out value);
                    player.Attrs[id] = value + count;
                    attrs.attr_list.Add(new attr_data_t { attr_id = id, attr_value = value + count });
                }
            }
            if (items.data_list.Count > 0)
            {
                Reply(connection, items);
            }
            if (attrs.attr_list.Count > 0)
            {
                Reply(connection, attrs);
            }
            Reply(connection, new sc_get_welfare_award());
            return 0;
        }

        /// <summary>
        /// Onto the bag's grid of the same item, else into the first free grid from the bag's first
        /// index (GlobalSet 37); an item that is a device (the Device table's item) takes a grid of
        /// its own for each piece, as a placed piece is known by its grid. The grids filled go
        /// into the item update.
        /// </summary>
        private void AddToBag(Player player, uint itemId, uint count, sc_update_item_noti items)
        {
            bool device = Rows<DataManager.DeviceItem>("Device").Any(d => d.itemid == itemId);
            for (uint piece = 0; piece < (device ? count : 1); piece++)
            {
                grid_data_t grid = device ? null : player.Bag.Find(g => g.item_id == itemId);
                if (grid == null)
                {
                    uint index = uint.Parse(Rows<DataManager.GlobalSetItem>("GlobalSet").First(g => g.id == 37).name);
                    while (player.Bag.Exists(g => g.index == index))
                    {
                        index++;
                    }
                    grid = new grid_data_t();
                    grid.location_type = enum_item_location_type.enum_item_location_type_normal;
                    grid.index = index;
                    grid.item_id = itemId;
                    player.Bag.Add(grid);
                }
                grid.item_count += device ? 1 : count;
                grid.obtain_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                items.data_list.Add(grid);
            }
        }

        /// <summary>
        /// The items at the bag indexes asked for become the player's equipment; each must be an
        /// equipment item (Item table type 9, as the client's SuitManager picks them).
        /// </summary>
        private uint Equip(Connection connection, cs_equip_item request)
        {
            Player player = connection.Player;
            List<uint> items = new List<uint>();
            DataManager.ItemItem[] rows = Rows<DataManager.ItemItem>("Item");
            foreach (uint index in request.item_index_list)
            {
                grid_data_t grid = player.Bag.Find(g => g.index == index);
                if (grid == null || !rows.Any(r => r.id == grid.item_id && r.type == 9))
                {
                    return ErrorIds.NotFound;
                }
                items.Add(grid.item_id);
            }
            player.Equips = items;
            sc_equip_item reply = new sc_equip_item();
            reply.userid = player.Account.UserId;
            reply.item_id_list.AddRange(items);
            Reply(connection, reply);
            return 0;
        }

        private friend_data_t FriendData(uint userId, string nick)
        {
            Player friend = _state.FindPlayer(userId);
            friend_data_t data = new friend_data_t();
            data.userid = userId;
            data.nick = nick;
            data.is_online = friend != null && friend.Connection != null;
            return data;
        }

        private string DataFile(string name)
        {
            return Path.Combine(_settings.DataDir, "Data", name);
        }

        /// <summary>
        /// The rows of the client's table Data/Table/NAME.dat.
        /// </summary>
        private T[] Rows<T>(string name)
        {
            using (FileStream file = File.OpenRead(Path.Combine(_settings.DataDir, "Data", "Table", name + ".dat")))
            {
                object table = ProtoBuf.Serializer.NonGeneric.Deserialize(typeof(T), file);
                return (T[])typeof(T).GetField("ProtoList").GetValue(table);
            }
        }

        private void Reply(Connection connection, object reply)
        {
            connection.Send(_commands.IdOf(reply.GetType()), reply);
        }
    }
}
