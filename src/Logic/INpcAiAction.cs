namespace Logic
{
    /// <summary>
    /// An NPC behaviour that can be started and stopped; GetAiType tells which one it is (0
    /// patrol, 1 pet follow).
    /// </summary>
    public interface INpcAiAction
    {
        void StartAction();
        void StopAction();
        void Dispose();
        uint GetAiType();
    }
}
