/*
 * Routes events to handlers by event type. Handlers register for one or more types, and
 * DispatchEvent wraps a command name and its arguments into a GameEvent. It then offers that event
 * to the type's handlers in registration order until one of them returns true. All state lives in
 * the handler table of the lazily created shared instance, and Clear empties that table.
 */
using System;
using System.Collections.Generic;

namespace DefinedEvent
{
    /// <summary>
    /// 事件管理：处理者按事件类型注册，派发时按注册顺序交给该类型的处理者
    /// </summary>
    public class GameEventManager
    {
        private static GameEventManager _instance;

        /// <summary>
        /// Each list keeps registration order and holds a given handler at most once per type.
        /// </summary>
        private Dictionary<EventType, List<IEventHandler>> _handlers = new Dictionary<EventType, List<IEventHandler>>();

        public static GameEventManager GetInstance()
        {
            if (_instance == null)
            {
                _instance = new GameEventManager();
            }
            return _instance;
        }

        public void RegisterHandle(IEventHandler handler, EventType[] types)
        {
            for (int i = 0; i < types.Length; i++)
            {
                List<IEventHandler> list;
                if (!_handlers.TryGetValue(types[i], out list))
                {
                    list = new List<IEventHandler>();
                    _handlers.Add(types[i], list);
                }
                if (!list.Contains(handler))
                {
                    list.Add(handler);
                }
            }
        }

        /// <summary>
        /// 派发事件：数据为EventData，cmd为事件名，paraList为参数。一个处理者出错只打印，不影响其它处理者
        /// </summary>
        public void DispatchEvent(string cmd, EventType type, object[] args)
        {
            List<IEventHandler> list;
            // When a type has no handlers, no GameEvent is built at all.
            if (!_handlers.TryGetValue(type, out list) || list.Count == 0)
            {
                return;
            }
            EventData data = new EventData();
            data.cmd = cmd;
            // A null args array becomes an empty list, so handlers can always read paraList.
            data.paraList = args != null ? new List<object>(args) : new List<object>();
            GameEvent evt = new GameEvent();
            evt.EventType = type;
            evt.data = data;
            // The loop runs over a copy, so a handler that registers more handlers during dispatch
            // cannot break this pass.
            IEventHandler[] handlers = list.ToArray();
            for (int i = 0; i < handlers.Length; i++)
            {
                try
                {
                    if (handlers[i].HandleMessage(evt))
                    {
                        break;
                    }
                }
                catch (Exception e)
                {
                    Debuger.LogError("DispatchEvent " + cmd + " error: " + e);
                }
            }
        }

        public void Clear()
        {
            _handlers.Clear();
        }
    }
}
