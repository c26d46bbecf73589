/*
 * Exposes ProcessingBinManager to Lua through the ToLua binding layer. Register opens a class
 * table, binds each Lua-visible name to a static callback, and closes the table. Each callback
 * gets the raw Lua state pointer and reads its arguments from the Lua stack by position: the
 * manager instance is at index 1 and the single argument at index 2. It forwards them to the
 * matching manager member and returns how many values it pushed back. Every callback catches C#
 * exceptions and turns them into Lua errors through toluaL_exception, so none escape across the
 * native boundary.
 */
using System;
using LuaInterface;

public class ProcessingBinManagerWrap
{
	public static void Register(LuaState L)
	{
		// The RegFunction and RegVar calls must stay between BeginClass and EndClass so they
		// attach to this class's table.
		L.BeginClass(typeof(ProcessingBinManager), typeof(object), null);
		L.RegFunction("GetCurMakeByType", GetCurMakeByType);
		L.RegFunction("GetWillGetItemByType", GetWillGetItemByType);
		L.RegFunction("UpdateProcessingBinData", UpdateProcessingBinData);
		L.RegFunction("AddProcessingBinData", AddProcessingBinData);
		L.RegFunction("GetProcessingBinDataByUid", GetProcessingBinDataByUid);
		L.RegFunction("onFinishOnceItemByUid", onFinishOnceItemByUid);
		L.RegFunction("FinishOnceItemByUid", FinishOnceItemByUid);
		L.RegFunction("SuperNonoFinishOnceItemByUid", SuperNonoFinishOnceItemByUid);
		L.RegFunction("CancelDeciveAction", CancelDeciveAction);
		L.RegFunction("CancelActionById", CancelActionById);
		// Lua's ProcessingBinManager.New() reaches the constructor wrapper below, and __tostring
		// lets Lua's tostring format an instance through ToLua.
		L.RegFunction("New", _CreateProcessingBinManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter; Instance passes a null setter, so Lua can read
		// it but not assign it.
		L.RegVar("curType", get_curType, set_curType);
		L.RegVar("canMakeNum", get_canMakeNum, set_canMakeNum);
		L.RegVar("ProcessingItem", get_ProcessingItem, set_ProcessingItem);
		L.RegVar("petHatchId", get_petHatchId, set_petHatchId);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateProcessingBinManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the argument
			// count. For example, New() has a count of 0 and builds an instance, while New(1) has
			// a count of 1 and takes the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				ProcessingBinManager obj = new ProcessingBinManager();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one result, the new object, was pushed.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ProcessingBinManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCurMakeByType(IntPtr L)
	{
		try
		{
			// The count of 2 includes the instance, so a colon call such as
			// mgr:GetCurMakeByType(3) passes. A dot call that omits the instance fails here.
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 3.7 becomes
			// 3.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GetCurMakeByType(arg0);
			// Returning 0 means nothing is pushed, so the Lua caller gets no value back from this
			// call.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetWillGetItemByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GetWillGetItemByType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UpdateProcessingBinData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			// The second argument must be a device_state_t object; a plain Lua table or number
			// fails this check and raises a Lua error.
			onlineproto.device_state_t arg0 = (onlineproto.device_state_t)ToLua.CheckObject<onlineproto.device_state_t>(L, 2);
			onlineproto.device_state_t o = obj.UpdateProcessingBinData(arg0);
			// The device_state_t that the manager returns is pushed back, and the method returns 1
			// so Lua receives it as the call's result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int AddProcessingBinData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			onlineproto.device_state_t arg0 = (onlineproto.device_state_t)ToLua.CheckObject<onlineproto.device_state_t>(L, 2);
			onlineproto.device_state_t o = obj.AddProcessingBinData(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetProcessingBinDataByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			// The uid arrives as a Lua number and is truncated to uint, so 12.0 becomes 12.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			onlineproto.device_state_t o = obj.GetProcessingBinDataByUid(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int onFinishOnceItemByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// onFinishOnceItemByUid and FinishOnceItemByUid are bound under separate names, and
			// this wrapper adds no logic to either one.
			obj.onFinishOnceItemByUid(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FinishOnceItemByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.FinishOnceItemByUid(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SuperNonoFinishOnceItemByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Like the other uid-taking calls, this one forwards the uid and pushes nothing back.
			obj.SuperNonoFinishOnceItemByUid(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CancelDeciveAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CancelDeciveAction(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CancelActionById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProcessingBinManager obj = (ProcessingBinManager)ToLua.CheckObject<ProcessingBinManager>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CancelActionById(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_curType(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception, which then
		// reports the nil-index message when index 1 held no object.
		object o = null;

		try
		{
			// Getters do not check the argument count. ToObject reads index 1 without a type
			// check, so a wrong type fails at the cast and a nil fails when the field is read, and
			// the catch turns either into a Lua error.
			o = ToLua.ToObject(L, 1);
			ProcessingBinManager obj = (ProcessingBinManager)o;
			System.Int32 ret = obj.curType;
			// The Int32 field is pushed with lua_pushinteger, while the UInt32 fields below use
			// lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_canMakeNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ProcessingBinManager obj = (ProcessingBinManager)o;
			System.UInt32 ret = obj.canMakeNum;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canMakeNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ProcessingItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ProcessingBinManager obj = (ProcessingBinManager)o;
			System.Collections.Generic.List<onlineproto.device_state_t> ret = obj.ProcessingItem;
			// The getter hands the list itself to Lua; set_ProcessingItem replaces the whole list
			// reference rather than changing its elements.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProcessingItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_petHatchId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ProcessingBinManager obj = (ProcessingBinManager)o;
			System.UInt32 ret = obj.petHatchId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petHatchId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no object is read from the stack and the getter works even
			// when it is called without a receiver.
			ToLua.PushObject(L, ProcessingBinManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_curType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ProcessingBinManager obj = (ProcessingBinManager)o;
			// A Lua assignment such as mgr.curType = 2 arrives with the object at index 1 and the
			// new value at index 2. The value is truncated to int before it is stored.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.curType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_canMakeNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ProcessingBinManager obj = (ProcessingBinManager)o;
			// A Lua value of 5.9 is stored as 5 after truncation to uint.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.canMakeNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canMakeNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ProcessingItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ProcessingBinManager obj = (ProcessingBinManager)o;
			// The value must be a List of device_state_t exactly as CheckObject is given the type;
			// any other value raises a Lua error before the field changes.
			System.Collections.Generic.List<onlineproto.device_state_t> arg0 = (System.Collections.Generic.List<onlineproto.device_state_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.device_state_t>));
			obj.ProcessingItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProcessingItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_petHatchId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ProcessingBinManager obj = (ProcessingBinManager)o;
			// The same truncation rule applies here as in the other UInt32 setters.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.petHatchId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petHatchId on a nil value");
		}
	}
}
