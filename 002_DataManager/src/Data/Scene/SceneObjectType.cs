namespace Data.Scene
{
    public enum SceneObjectType
    {
        Npc,
        PLAYER,
        PET_FOLLOW,
        Item,
        NONE,
        Effect,
        Pet,
        Sound,
        Npc_BOSS
    }
}
