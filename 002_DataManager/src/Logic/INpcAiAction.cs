namespace Logic
{
    public interface INpcAiAction
    {
    }
}
