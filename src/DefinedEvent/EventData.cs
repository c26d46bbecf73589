/*
 * Holds a command string paired with a list of untyped parameters.
 */
using System.Collections.Generic;

namespace DefinedEvent
{
    public class EventData
    {
        public string cmd;
        public List<object> paraList;
    }
}
