/*
 * Lists the event kinds that handlers register for and that events are dispatched under.
 */
namespace DefinedEvent
{
    public enum EventType
    {
        LogicEvent,
        AttrAndData,
        AttribDataChange
    }
}
