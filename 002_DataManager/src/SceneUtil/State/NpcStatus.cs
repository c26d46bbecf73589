namespace SceneUtil.State
{
    public class NpcStatus
    {
    }
}
