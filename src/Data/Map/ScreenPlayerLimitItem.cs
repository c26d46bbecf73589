/*
 * Nests a value-type record of a player count plus a minimum and maximum level.
 */
namespace Data.Map
{
    public class ScreenPlayerLimitItem
    {
        public struct PlayerLimitITem
        {
            public uint playerCounts;
            public uint minLevel;
            public uint maxLevel;
        }
    }
}
