namespace Data.Map.MapItem
{
    public enum SceneItemActivityState
    {
        ACTIVE,
        INACTIVE,
        WAIT_CALLBACK,
        OBSOLETE
    }
}
