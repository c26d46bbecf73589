/*
 * Lets Lua code subscribe callbacks to attribute ids and runs them when an AttrAndData game event
 * arrives. The singleton registers itself with GameEventManager on first access. Add and Remove
 * keep a list of distinct callbacks per attribute id, and the currency helpers map a CurrencyType
 * to an attribute id before calling them. HandleMessage reads the attribute id from the event's
 * first parameter and calls every callback listed for it. Clear drops all subscriptions and the
 * singleton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DefinedEvent;
using LuaInterface;

namespace DefinedEvent
{
    //监听角色属性变化事件
    public class AttrAndDataListenerHandler : IEventHandler
    {
        /// <summary>
        /// 自定义 货币类型枚举
        /// </summary>
        public enum CurrencyType { beans = 0, silverCoin, diamonds };

        /// <summary>
        /// Created on the first subscription, so it is null until then and again after Clear.
        /// </summary>
        private DictionaryList<uint, List<LuaFunction>> _attrListiner;
        private static AttrAndDataListenerHandler _instance;

        public AttrAndDataListenerHandler()
        {
        }

        /// <summary>
        /// The first access creates the handler and registers it for AttrAndData. After Clear,
        /// the next access creates and registers a new one.
        /// </summary>
        public static AttrAndDataListenerHandler Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AttrAndDataListenerHandler();
                    GameEventManager.GetInstance().RegisterHandle(_instance, new EventType[] { EventType.AttrAndData });
                }
                return _instance;
            }
        }

        // 转换为属性Id
        private uint GetAttrIdAtCurrencyType(CurrencyType type)
        {
            // Traced mapping: diamonds gives 0, beans gives 1 and silverCoin gives 2. A value
            // outside the enum keeps 0.
            uint attrId = 0;
            switch (type)
            {
                case CurrencyType.diamonds:
                    {
                        attrId = 0;
                        break;
                    }
                case CurrencyType.silverCoin:
                    {
                        attrId = 2;
                        break;
                    }
                case CurrencyType.beans:
                    {
                        attrId = 1;
                        break;
                    }
            }

            return attrId;
        }

        //注册属性变化回调
        public void AddAttrUpdateCallback(uint attrId, LuaFunction callBack)
        {
            List<LuaFunction> funList = null;
            // Creates the table on first use, then the list for this id. A callback already in the
            // list is not added twice, so it runs once per event.
            if (this._attrListiner == null)
            {
                this._attrListiner = new DictionaryList<uint, List<LuaFunction>>();
            }
            if (!this._attrListiner.HasKey(attrId))
            {
                funList = new List<LuaFunction>();
                this._attrListiner.Add(attrId, funList);
            }
            else
            {
                funList = this._attrListiner.GetValue(attrId);
            }

            if (funList != null && !funList.Contains(callBack))
            {
                funList.Add(callBack);
            }
        }

        //注销属性变化回调
        public void RemoveAttrUpdateCallback(uint attrId, LuaFunction callBack)
        {
            // Removing an unknown id or callback does nothing.
            if (this._attrListiner != null && this._attrListiner.HasKey(attrId))
            {
                List<LuaFunction> funList = null;
                funList = this._attrListiner.GetValue(attrId);
                if (funList != null && funList.Contains(callBack))
                {
                    funList.Remove(callBack);
                }
            }
        }

        // 注册货币更新
        public void AddCurrencyUpdateCallback(CurrencyType type, LuaFunction callBack)
        {
            // CurrencyType values are not attribute ids themselves: beans is enum value 0 but
            // subscribes under attribute 1.
            uint attrId = GetAttrIdAtCurrencyType(type);
            AddAttrUpdateCallback(attrId, callBack);
        }

        // 解除货币更新注册
        public void RemoveCurrencyUpdateCallback(CurrencyType type, LuaFunction callBack)
        {
            uint attrId = GetAttrIdAtCurrencyType(type);
            RemoveAttrUpdateCallback(attrId, callBack);
        }

        //接收到消息事件
        public bool HandleMessage(GameEvent evt)
        {
            bool isProc = false;
            if (evt.EventType == EventType.AttrAndData)
            {
                if (this._attrListiner != null && evt.data != null)
                {
                    // The first parameter must be a boxed uint. The cast is an unboxing, so any
                    // other boxed type, even int, throws InvalidCastException. Events with no
                    // parameters are ignored.
                    if ((evt.data as EventData).paraList.Count > 0)
                    {
                        uint attrId = (uint)((evt.data as EventData).paraList[0]);
                        if (this._attrListiner.HasKey(attrId))
                        {
                            List<LuaFunction> funList = null;
                            funList = this._attrListiner.GetValue(attrId);
                            if (funList != null)
                            {
                                // Callbacks run from a copy, so one that removes from this list
                                // during the call does not disturb the loop.
                                LuaFunction[] callList = funList.ToArray();
                                for (int i = 0, len = callList.Length; i < len; ++i)
                                {
                                    // Callbacks get no arguments, so each one has to read the new
                                    // value itself.
                                    callList[i].Call();
                                }
                            }
                        }
                    }
                }
            }
            // Returns false whether or not any callbacks ran.
            return isProc;
        }

        //帧有效数据清除
        public void Clear()
        {
            if (this._attrListiner != null)
            {
                this._attrListiner.Clear();
                // With the table set to null, the next AddAttrUpdateCallback rebuilds it from
                // scratch.
                this._attrListiner = null;
            }

            _instance = null;
        }
    }
}
