namespace Data.Scene
{
    public enum BehaviorStatus
    {
        SeerThrow,
        None,
        SearchPosPushBox,
        PushBox,
        CutTree,
        Sea_Up_Down,
        KickTheJar
    }
}
