namespace DefinedEvent
{
    public interface IEventHandler
    {
    }
}
