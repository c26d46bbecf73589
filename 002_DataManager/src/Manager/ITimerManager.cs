namespace Manager
{
    public interface ITimerManager<T>
    {
    }
}
