namespace SceneUtil
{
    public enum SceneUtilType
    {
        Npc,
        Item,
        Effect,
        Spine
    }
}
