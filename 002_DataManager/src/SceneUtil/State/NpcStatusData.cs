namespace SceneUtil.State
{
    public class NpcStatusData
    {
    }
}
