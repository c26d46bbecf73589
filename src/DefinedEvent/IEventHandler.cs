/*
 * Declares the contract GameEventManager calls for each dispatched event.
 */
namespace DefinedEvent
{
    /// <summary>
    /// 事件处理者：返回true表示事件已处理完，不再交给后面的处理者
    /// </summary>
    public interface IEventHandler
    {
        bool HandleMessage(GameEvent evt);
    }
}
