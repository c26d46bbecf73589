/*
 * Lists what a search-path click hit: nothing, an NPC, or the ground.
 */
namespace Manager
{
    public enum SearchPathClickType
    {
        None,
        Npc,
        Ground
    }
}
