/*
 * Six conditions numbered 0 to 5 by order; inserting one shifts later values.
 */
namespace Data.Map.MapItem
{
    public enum TouchConditionType
    {
        NPC_DISTANCE_MORE,
        NPC_DISTANCE_LESS,
        PLAYER_DISTANCE_LESS,
        PLAYER_DISTANCE_MORE,
        RANGE_FELL_INTO_NPC_TOUCH,
        RANGE_FELL_INTO_TOUCH
    }
}
