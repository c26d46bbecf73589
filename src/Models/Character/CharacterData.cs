/*
 * Plain data holder for a character: id (starting at 1), session, channel user id, name, pet data,
 * hit points and a token.
 */
using DataManager;
using LuaInterface;
using SceneUtil.Objects;
using Utils;

namespace Models.Character
{
    public class CharacterData
    {
        public uint charid = 1;

        public string session;

        public string channelUserID = string.Empty;

        public string name = string.Empty;

        public uint nonoFollow;

        public onlineproto.pet_data_t petData;

        public int hp;

        public int maxHp;

        public ulong token;
    }
}
