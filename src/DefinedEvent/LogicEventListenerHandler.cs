/*
 * Keeps one-shot Lua callbacks for panel open and close logic events, keyed first by event type
 * and then by a string key. The singleton registers itself for LogicEvent on first access.
 * RegisterEvent stores or replaces a callback. HandleMessage takes a type and a key from the
 * event's first two parameters, calls the matching callback once and then removes it. Clear drops
 * everything, including the singleton.
 */
using System.Collections.Generic;
using DefinedEvent;
using LuaInterface;

namespace DefinedEvent
{
    /// <summary>
    /// 逻辑事件监听
    /// </summary>
    public class LogicEventListenerHandler : IEventHandler
    {
        public enum LogicEventType { OpenPanel, ClosePanel };
        /// <summary>
        /// Holds at most one callback per key for each event type; created on the first
        /// registration.
        /// </summary>
        private DictionaryList<LogicEventType, DictionaryList<string, LuaFunction>> _eventListiner;
        private static LogicEventListenerHandler _instance;

        public LogicEventListenerHandler() { }

        public static LogicEventListenerHandler Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LogicEventListenerHandler();
                    GameEventManager.GetInstance().RegisterHandle(_instance, new EventType[] { EventType.LogicEvent });
                }
                return _instance;
            }
        }

        /// <summary>
        /// 注册事件回调
        /// </summary>
        public void RegisterEvent(LogicEventType type, string key, LuaFunction callBack)
        {
            DictionaryList<string, LuaFunction> funList = null;
            if (this._eventListiner == null)
            {
                this._eventListiner = new DictionaryList<LogicEventType, DictionaryList<string, LuaFunction>>();
            }
            if (!this._eventListiner.HasKey(type))
            {
                funList = new DictionaryList<string, LuaFunction>();
                this._eventListiner.Add(type, funList);
            }
            else
            {
                funList = this._eventListiner.GetValue(type);
            }

            // Registering an existing key replaces its callback instead of adding a second one.
            if (!funList.HasKey(key))
            {
                funList.Add(key, callBack);
            }
            else
            {
                funList.UpdateValue(key, callBack);
            }
        }

        //注销事件回调
        public void UnRegisterEvent(LogicEventType type, string key)
        {
            // Has no effect when the type or the key is unknown.
            if (this._eventListiner != null && this._eventListiner.HasKey(type))
            {
                DictionaryList<string, LuaFunction> funList = null;
                funList = this._eventListiner.GetValue(type);
                if (funList != null && funList.HasKey(key))
                {
                    funList.Remove(key);
                }
            }
        }

        /// <summary>
        /// 逻辑事件
        /// </summary>
        public bool HandleMessage(GameEvent evt)
        {
            bool isProc = false;
            if (evt.EventType == EventType.LogicEvent)
            {
                if (this._eventListiner != null && evt.data != null)
                {
                    // Needs at least two parameters: the event type first, then the key. The
                    // string cast throws if the second parameter is not a string.
                    if ((evt.data as EventData).paraList.Count >= 2)
                    {
                        LogicEventType type = (LogicEventType)((evt.data as EventData).paraList[0]);
                        string key = (string)((evt.data as EventData).paraList[1]);
                        if (this._eventListiner.HasKey(type))
                        {
                            DictionaryList<string, LuaFunction> funList = null;
                            funList = this._eventListiner.GetValue(type);

                            if (funList != null && funList.HasKey(key))
                            {
                                LuaFunction func = funList.GetValue(key);
                                if (func != null)
                                {
                                    func.Call();
                                }
                                // Removal comes after the call, so the entry is consumed even when
                                // the stored callback is null. A callback that registers the same
                                // key during its call is removed along with it.
                                funList.Remove(key);
                            }
                        }
                    }
                }
            }
            // Returns false on every path.
            return isProc;
        }
        /// <summary>
        /// 清除注册
        /// </summary>
        public void Clear()
        {
            if (this._eventListiner != null)
            {
                this._eventListiner.Clear();
                this._eventListiner = null;
            }
            // With the static reference cleared, the next Instance access creates and registers a
            // fresh handler.
            _instance = null;
        }
    }
}
