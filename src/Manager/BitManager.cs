/*
 *	bit位管理器
 */

using LuaInterface;
using onlineproto;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Manager
{
	/// <summary>
	/// Singleton that caches the server's bit flags (bit_no to bit_value) and calls the Lua and C#
	/// listeners registered for each bit number.
	/// </summary>
	public class BitManager
	{
		private DictionaryList<uint, List<LuaFunction>> _bitListerLuaFunc = null;
		private DictionaryList<uint, List<Action>> _bitListerCFunc = null;

		//bit位信息
		public List<bit_data_t> bitInfoList = null;

		static private BitManager _instance = null;
		static public BitManager Instance 
		{
			get { 
				if (_instance == null) {
					_instance = new BitManager ();
				}

				return _instance; 
			}
		}

		public BitManager()
		{

		}

		//请求bit位信息
		public void GetBitInfo()
		{
			// A sync request goes out only while nothing is cached. Any update, even one bit
			// through UpdateInfoByData, stops later requests.
			if (bitInfoList == null) {
				cs_sync_bit msg = new cs_sync_bit ();
				Network.NetworkManager.Instance.SendCSharpProtoProtocal (msg);
			}
		}

		//更新所有bit位信息
		public void UpdateBitInfo(List<bit_data_t> list)
		{
			// Stores the caller's list itself and fires no listeners.
			bitInfoList = list;
		}

		//更新一个bit位
		public void UpdateInfoByData(bit_data_t data)
		{
			if (data == null)
				return;

			bool bInList = false;

			if (bitInfoList == null)
				bitInfoList = new List<bit_data_t> ();

			for (int i = 0; i < bitInfoList.Count; ++i) {
				if (bitInfoList [i].bit_no == data.bit_no) {
					bInList = true;
					bitInfoList [i] = data;
					break;
				}
			}

			if (!bInList)
				bitInfoList.Add (data);


			//bit位更新通知
			BitListerLuaCall(0);
			BitListerCCall (0);

			// The bit 0 listeners, which hear every change, have already run; now the changed
			// bit's listeners run. A change to bit 0 itself reaches its listeners twice.
			BitListerLuaCall(data.bit_no);
			BitListerCCall (data.bit_no);
		}

		//获取bit值by索引
		public bool GetBitValueByIndex(int index)
		{
			// The index is a list position, not a bit_no, and it is not range-checked.
			return bitInfoList [index].bit_value;
		}
			

		//获取bit值by编号
		public bool GetBitValueByNo(int index)
		{
			if (bitInfoList != null) {
				for (int i = 0; i < bitInfoList.Count; ++i) {
					if (bitInfoList [i].bit_no == index) {
						return bitInfoList [i].bit_value;
					}
				}
			}

			// An unknown bit, or a read before any sync, returns false, the same as a bit that is
			// off.
			return false;
		}


		public void AddBitListerLua(uint bitNo, LuaFunction func)
		{
			List<LuaFunction> list = null;

			if (_bitListerLuaFunc == null)
				_bitListerLuaFunc = new DictionaryList<uint, List<LuaFunction>>();

			if (_bitListerLuaFunc.HasKey(bitNo))
			{
				list = _bitListerLuaFunc.GetValue(bitNo);
			}
			else
			{
				list = new List<LuaFunction>();
				_bitListerLuaFunc.Add(bitNo, list);
			}

			// Registering the same function twice keeps one entry. An emptied list stays in the
			// dictionary.
			if (list != null && !list.Contains(func))
				list.Add(func);
		}

		public void RemoveBitListerLua(uint bitNo, LuaFunction func)
		{
			List<LuaFunction> list = null;

			if (func == null)
				return;

			if (_bitListerLuaFunc == null)
				return;

			if (_bitListerLuaFunc.HasKey(bitNo))
			{
				list = _bitListerLuaFunc.GetValue(bitNo);
			}
			else
			{
				return;
			}

			if (list != null && list.Contains (func))
				list.Remove (func);
		}

		public void RemoveAllBitListerLua()
		{
			if (_bitListerLuaFunc == null)
				return;

			_bitListerLuaFunc.Clear ();
		}

		public void BitListerLuaCall(uint bitNo)
		{
			if (_bitListerLuaFunc == null)
				return;

			List<LuaFunction> list = null;

			if (_bitListerLuaFunc.HasKey(bitNo))
			{
				list = _bitListerLuaFunc.GetValue(bitNo);
			}

			if (list == null)
				return;

			for (int i = 0; i < list.Count; ++i) {
				if (list [i] != null)
					list [i].Call ();
			}
		}

		public void AddBitListerC(uint bitNo, Action func)
		{
			List<Action> list = null;

			if (_bitListerCFunc == null)
				_bitListerCFunc = new DictionaryList<uint, List<Action>>();

			if (_bitListerCFunc.HasKey(bitNo))
			{
				list = _bitListerCFunc.GetValue(bitNo);
			}
			else
			{
				list = new List<Action>();
				_bitListerCFunc.Add(bitNo, list);
			}

			if (list != null && !list.Contains(func))
				list.Add(func);
		}

		public void RemoveBitListerC(uint bitNo, Action func)
		{
			List<Action> list = null;

			if (func == null)
				return;

			if (_bitListerCFunc == null)
				return;

			if (_bitListerCFunc.HasKey(bitNo))
			{
				list = _bitListerCFunc.GetValue(bitNo);
			}
			else
			{
				return;
			}

			if (list != null && list.Contains (func))
				list.Remove (func);
		}

		public void RemoveAllBitListerC()
		{
			if (_bitListerCFunc == null)
				return;

			_bitListerCFunc.Clear ();
		}

		public void BitListerCCall(uint bitNo)
		{
			if (_bitListerCFunc == null)
				return;

			List<Action> list = null;

			if (_bitListerCFunc.HasKey(bitNo))
			{
				list = _bitListerCFunc.GetValue(bitNo);
			}

			if (list == null)
				return;

			for (int i = 0; i < list.Count; ++i) {
                list[i]();
			}
		}
	}
}
