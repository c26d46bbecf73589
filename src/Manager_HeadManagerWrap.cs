/*
 * Exposes Manager.HeadManager to Lua scripts: Register builds a Lua class table whose entries
 * point at the static callbacks below, plus a constructor, a string conversion and a read-only
 * Instance property. Each callback reads its arguments from the Lua stack, with slot 1 holding the
 * HeadManager instance for method calls, converts them to C# types and forwards to the matching
 * HeadManager member. It returns the count of values it pushed back for Lua. Any C# exception is
 * caught and turned into a Lua error, so none of them crosses into the native Lua runtime.
 */
using System;
using LuaInterface;

public class Manager_HeadManagerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass lands in this class
		// table, so EndClass must come after all of them.
		L.BeginClass(typeof(Manager.HeadManager), typeof(System.Object));
		L.RegFunction("ChangeHead", ChangeHead);
		L.RegFunction("UpdateHeadData", UpdateHeadData);
		L.RegFunction("UpdateHeadList", UpdateHeadList);
		L.RegFunction("GetHead", GetHead);
		L.RegFunction("HandleUpdateCall", HandleUpdateCall);
		L.RegFunction("AddBitListerLua", AddBitListerLua);
		L.RegFunction("RemoveBitListerLua", RemoveBitListerLua);
		L.RegFunction("RemoveAllBitListerLua", RemoveAllBitListerLua);
		L.RegFunction("BitListerLuaCall", BitListerLuaCall);
		L.RegFunction("AddBitListerC", AddBitListerC);
		L.RegFunction("RemoveBitListerC", RemoveBitListerC);
		L.RegFunction("RemoveAllBitListerC", RemoveAllBitListerC);
		L.RegFunction("BitListerCCall", BitListerCCall);
		L.RegFunction("New", _CreateManager_HeadManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter is null, so Lua can read Instance but cannot assign it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the native Lua runtime call this static method as a callback under
	/// ahead-of-time compilation; every callback in this class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateManager_HeadManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed; New accepts only zero, so
			// HeadManager.New() pushes one object and returns 1 as its result count.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Manager.HeadManager obj = new Manager.HeadManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.HeadManager.New");
			}
		}
		catch(Exception e)
		{
			// toluaL_exception raises the caught C# exception as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeHead(IntPtr L)
	{
		try
		{
			// The count includes self, so a colon call such as obj:ChangeHead(7) has two stack
			// slots.
			ToLua.CheckArgsCount(L, 2);
			Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
			// luaL_checknumber yields a double, and the cast drops any fraction, so 5.9 becomes 5.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeHead(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateHeadData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The argument count picks the overload: 2 means data only, and 3 adds a boolean taken
			// from slot 3.
			if (count == 2)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				onlineproto.head_data_t arg0 = (onlineproto.head_data_t)ToLua.CheckObject<onlineproto.head_data_t>(L, 2);
				obj.UpdateHeadData(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				onlineproto.head_data_t arg0 = (onlineproto.head_data_t)ToLua.CheckObject<onlineproto.head_data_t>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.UpdateHeadData(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.HeadManager.UpdateHeadData");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateHeadList(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both branches expect the same count, so the runtime type of slot 2 decides between
			// them: a single head_data_t is tested first, then a List of them. ToObject is used
			// without a further check because CheckTypes has already matched the type.
			if (count == 2 && TypeChecker.CheckTypes<onlineproto.head_data_t>(L, 2))
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				onlineproto.head_data_t arg0 = (onlineproto.head_data_t)ToLua.ToObject(L, 2);
				obj.UpdateHeadList(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<onlineproto.head_data_t>>(L, 2))
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				System.Collections.Generic.List<onlineproto.head_data_t> arg0 = (System.Collections.Generic.List<onlineproto.head_data_t>)ToLua.ToObject(L, 2);
				obj.UpdateHeadList(arg0);
				return 0;
			}
			else
			{
				// Reached for any other count, or when slot 2 is neither a head_data_t nor a List
				// of them.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.HeadManager.UpdateHeadList");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
			// The index is truncated like the other numeric arguments, so 2.5 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			var ret =  obj.GetHead(arg0);
			// The integer result is pushed onto the stack, and returning 1 tells Lua that one
			// value came back.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HandleUpdateCall(IntPtr L)
	{
		try
		{
			// Only self is accepted, so obj:HandleUpdateCall() with any extra argument fails the
			// count check.
			ToLua.CheckArgsCount(L, 1);
			Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
			obj.HandleUpdateCall();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddBitListerLua(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A third argument selects the overload that also takes a string, read from slot 3;
			// with only two arguments the string overload is not used.
			if (count == 2)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				obj.AddBitListerLua(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.AddBitListerLua(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.HeadManager.AddBitListerLua");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveBitListerLua(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// This accepts the same argument shapes as AddBitListerLua, so a registration made
			// with a string is removed by passing the same form of call.
			if (count == 2)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				obj.RemoveBitListerLua(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.RemoveBitListerLua(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.HeadManager.RemoveBitListerLua");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAllBitListerLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
			obj.RemoveAllBitListerLua();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BitListerLuaCall(IntPtr L)
	{
		try
		{
			// The string in slot 2 is passed straight to BitListerLuaCall; the call needs exactly
			// self plus this one argument.
			ToLua.CheckArgsCount(L, 2);
			Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.BitListerLuaCall(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddBitListerC(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				// CheckDelegate turns the Lua value in slot 2 into a System.Action, so HeadManager
				// receives a C# delegate here rather than a LuaFunction as in AddBitListerLua.
				System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 2);
				obj.AddBitListerC(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.AddBitListerC(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.HeadManager.AddBitListerC");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveBitListerC(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				// The delegate passed for removal is built from slot 2 in the same way as in
				// AddBitListerC.
				System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 2);
				obj.RemoveBitListerC(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
				System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.RemoveBitListerC(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.HeadManager.RemoveBitListerC");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAllBitListerC(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Like RemoveAllBitListerLua, this takes no arguments besides self, but it calls the
			// System.Action counterpart.
			Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
			obj.RemoveAllBitListerC();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BitListerCCall(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.HeadManager obj = (Manager.HeadManager)ToLua.CheckObject<Manager.HeadManager>(L, 1);
			// This mirrors BitListerLuaCall: self plus one string, forwarded to the C# delegate
			// counterpart.
			string arg0 = ToLua.CheckString(L, 2);
			obj.BitListerCCall(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// No self is read here, because this getter backs the Instance property read as
			// HeadManager.Instance; it pushes the current value of the static property.
			ToLua.PushObject(L, Manager.HeadManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
