/*
 * Pairs an event type with an untyped payload object.
 */
namespace DefinedEvent
{
    public class GameEvent
    {
            public EventType EventType { get; set; }

            public object data { get; set; }
       }
}
