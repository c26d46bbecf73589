/*
 * Keeps the main character's equipped head and owned heads in step with incoming data, and
 * notifies listeners when the equipped head changes. ChangeHead only sends a request and changes
 * nothing locally. UpdateHeadData stores the head, shows a tip unless initialising, and calls
 * HandleUpdateCall. Listeners live in two registries keyed by a string, one of Lua functions and
 * one of C# actions. Each registry is created on its first add, and its listeners run in insertion
 * order.
 */
using UnityEngine;
using System.Collections.Generic;
using DataManager;
using Data.Scene;
using Utils;

namespace Manager
{
    public class HeadManager
    {
        /// <summary>
        /// Created lazily in AddBitListerLua; removals and calls return early while it is null.
        /// </summary>
        private DictionaryList<string, List<LuaInterface.LuaFunction>> _headListerLuaFunc;
        /// <summary>
        /// Created lazily in AddBitListerC, with the same null handling as the Lua registry.
        /// </summary>
        private DictionaryList<string, List<System.Action>> _headListerCFunc;

        private static HeadManager _instance;

        public static HeadManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new HeadManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// 更换头部（装备头部）
        /// </summary>
        /// <param name="id"></param>
        public void ChangeHead(uint id)
        {
            var arg = new onlineproto.cs_change_head();
            var head = new onlineproto.head_data_t();
            head.head = id;
            arg.head = head;
            // Local data is untouched here; the stored head changes only when UpdateHeadData runs.
            Network.NetworkManager.Instance.SendCSharpProtoProtocal<onlineproto.cs_change_head>(arg);
        }

        /// <summary>
        /// 更新头部信息
        /// </summary>
        public void UpdateHeadData(onlineproto.head_data_t data, bool isInit = false)
        {
            // No tip is shown on the first assignment, when no head is stored yet, nor whenever
            // isInit is set.
            if (Utils.Util.MainCharacterData.headData != null)
            {
                var headInfo = TableManager.GetInstance().GetSeerheadDataByKey(data.head);
                string headName = headInfo.name;
                if (!isInit)
                {
                    // Language entry 2273 is prefixed to the head's table name to build the tip.
                    headName = Utils.Util.Concat(Utils.Util.GetLanguage(2273), headName);
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(headName);
                }
            }

            // Stored before HandleUpdateCall so listeners read the new head.
            Util.MainCharacterData.headData = data;

            //更换头部后执行对应方法
            HandleUpdateCall();
        }
        /// <summary>
        /// 更新头部列表
        /// </summary>
        /// <param name="data"></param>
        public void UpdateHeadList(List<onlineproto.head_data_t> data)
        {
            // Replaces the whole list with the given reference.
            Util.MainCharacterData.headList = data;
        }

        /// <summary>
        /// 更新头部列表
        /// </summary>
        /// <param name="data"></param>
        public void UpdateHeadList(onlineproto.head_data_t data)
        {
            // Announces and appends one head without checking for duplicates; headList must
            // already be set.
            var headInfo = TableManager.GetInstance().GetSeerheadDataByKey(data.head);
            string headName = headInfo.name;
            headName = Utils.Util.Concat(Utils.Util.GetLanguage(2274), headName);
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(headName);
            Util.MainCharacterData.headList.Add(data);
        }
        /// <summary>
        /// 头属性索引
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int GetHead(int id)
        {
            // Returns the id itself, not a position, when any owned head matches, and -1
            // otherwise, so the result works as an ownership check.
            for (int i = 0; i < Utils.Util.MainCharacterData.headList.Count; ++i)
            {
                if (Utils.Util.MainCharacterData.headList[i].head == id)
                {
                    return id;
                }
            }

            return -1;
        }

        public void HandleUpdateCall()
        {
            // Lua listeners run before C# ones, both under the fixed "MYHead" key.
            BitListerLuaCall("MYHead");
            BitListerCCall("MYHead");
        }

        #region Head lua lister
        public void AddBitListerLua(LuaInterface.LuaFunction func, string bitNo = "MYHead")
        {
            // Adds func under bitNo once, and repeat adds are ignored. A null func can be stored,
            // but BitListerLuaCall skips null entries.
            List<LuaInterface.LuaFunction> luaList = null;
            if (_headListerLuaFunc == null)
            {
                _headListerLuaFunc = new DictionaryList<string, List<LuaInterface.LuaFunction>>();
            }
            if (_headListerLuaFunc.HasKey(bitNo))
            {
                luaList = _headListerLuaFunc.GetValue(bitNo);
            }
            else
            {
                luaList = new List<LuaInterface.LuaFunction>();
                _headListerLuaFunc.Add(bitNo, luaList);
            }

            if (luaList != null && !luaList.Contains(func))
            {
                luaList.Add(func);
            }
        }

        public void RemoveBitListerLua(LuaInterface.LuaFunction func, string bitNo = "MYHead")
        {
            List<LuaInterface.LuaFunction> luaList = null;
            // A null func, an uncreated registry or an unknown key returns quietly. A list emptied
            // here stays registered under its key.
            if (func == null)
            {
                return;
            }
            if (_headListerLuaFunc == null)
            {
                return;
            }

            if (_headListerLuaFunc.HasKey(bitNo))
            {
                luaList = _headListerLuaFunc.GetValue(bitNo);
            }
            else
            {
                return;
            }

            if (luaList != null && luaList.Contains(func))
            {
                luaList.Remove(func);
            }
        }

        public void RemoveAllBitListerLua()
        {
            if (_headListerLuaFunc == null)
            {
                return;
            }
            // Drops every key and list, leaving the registry allocated but empty.
            _headListerLuaFunc.Clear();
        }

        public void BitListerLuaCall(string bitNo)
        {
            if (_headListerLuaFunc == null)
            {
                return;
            }
            List<LuaInterface.LuaFunction> luaList = null;
            if (_headListerLuaFunc.HasKey(bitNo))
            {
                luaList = _headListerLuaFunc.GetValue(bitNo);
            }

            if (luaList == null)
            {
                return;
            }

            // The count is re-read each pass over the live list, so a listener added to this key
            // during the loop also runs in it.
            for (int i = 0; i < luaList.Count; i++)
            {
                if (luaList[i] != null)
                {
                    luaList[i].Call();
                }
            }

        }

        #endregion

        #region Head c# lister

        public void AddBitListerC(System.Action func, string bitNo = "MYHead")
        {
            // Adds func under bitNo once; a repeat of the same delegate is ignored because
            // delegates compare equal by target and method.
            List<System.Action> cList = null;
            if (_headListerCFunc == null)
            {
                _headListerCFunc = new DictionaryList<string, List<System.Action>>();
            }
            if (_headListerCFunc.HasKey(bitNo))
            {
                cList = _headListerCFunc.GetValue(bitNo);
            }
            else
            {
                cList = new List<System.Action>();
                _headListerCFunc.Add(bitNo, cList);
            }

            if (cList != null && !cList.Contains(func))
            {
                cList.Add(func);
            }
        }

        public void RemoveBitListerC(System.Action func, string bitNo = "MYHead")
        {
            List<System.Action> cList = null;
            // Same early returns as RemoveBitListerLua, and an emptied list also stays under its
            // key.
            if (func == null)
            {
                return;
            }
            if (_headListerCFunc == null)
            {
                return;
            }

            if (_headListerCFunc.HasKey(bitNo))
            {
                cList = _headListerCFunc.GetValue(bitNo);
            }
            else
            {
                return;
            }

            if (cList != null && cList.Contains(func))
            {
                cList.Remove(func);
            }
        }

        public void RemoveAllBitListerC()
        {
            if (_headListerCFunc == null)
            {
                return;
            }
            // Drops every key and list but keeps the registry allocated.
            _headListerCFunc.Clear();
        }

        public void BitListerCCall(string bitNo)
        {
            if (_headListerCFunc == null)
            {
                return;
            }
            List<System.Action> cList = null;
            if (_headListerCFunc.HasKey(bitNo))
            {
                cList = _headListerCFunc.GetValue(bitNo);
            }

            if (cList == null)
            {
                return;
            }

            // Runs actions in registration order and reads the count each pass, as the Lua loop
            // does.
            for (int i = 0; i < cList.Count; i++)
            {
                cList[i]();
            }
        }
        #endregion
    }

}
