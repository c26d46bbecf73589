/*
 * Exposes Manager.WelfareManager to Lua through tolua. Register opens a class table and binds
 * three instance methods, a zero-argument constructor, string conversion, three uint fields with
 * getters and setters, and a read-only Instance, then closes the table. Each callback reads its
 * arguments from the Lua stack, forwards them to the managed object and returns the count of
 * values it pushed back. Every callback catches exceptions and turns them into Lua errors with
 * toluaL_exception, so a managed failure does not propagate across the native callback boundary.
 */
using System;
using LuaInterface;

public class Manager_WelfareManagerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass has to come before every RegFunction and RegVar below, and EndClass has to
		// close them; each member is bound to the class table opened here.
		L.BeginClass(typeof(Manager.WelfareManager), typeof(System.Object), null);
		L.RegFunction("GetWelfareAward", GetWelfareAward);
		L.RegFunction("CheckOnlineTime", CheckOnlineTime);
		L.RegFunction("GetOnline", GetOnline);
		L.RegFunction("New", _CreateManager_WelfareManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onlineTime", get_onlineTime, set_onlineTime);
		L.RegVar("WelfareCoin", get_WelfareCoin, set_WelfareCoin);
		L.RegVar("WelfareCoinAttr", get_WelfareCoinAttr, set_WelfareCoinAttr);
		// Passing null as the setter makes Instance read-only from Lua, while the three fields
		// above take both a getter and a setter.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateManager_WelfareManager(IntPtr L)
	{
		try
        {
			// lua_gettop gives the number of arguments on the stack. New accepts only an empty
			// call, so WelfareManager.New(x) falls through to the ctor error below.
			int argc = LuaDLL.lua_gettop(L);

			if (argc == 0)
			{
				Manager.WelfareManager obj = new Manager.WelfareManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			// luaL_throw raises the Lua error, and its return value is handed back as the callback
			// result.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.WelfareManager.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWelfareAward(IntPtr L)
	{
		try
		{
			// Slot 1 holds the receiver, as in obj:GetWelfareAward(a, b), and slots 2 and 3 hold
			// the two numbers, so exactly three values are required.
			ToLua.CheckArgsCount(L, 3);
			Manager.WelfareManager obj = (Manager.WelfareManager)ToLua.CheckObject<Manager.WelfareManager>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number. For an in-range fraction the
			// cast truncates toward zero, so 5.9 becomes 5.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.GetWelfareAward(arg0, arg1);
			// Returning 0 tells Lua that no results were pushed, so the call yields nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckOnlineTime(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so a dot call without an object fails this count
			// check.
			ToLua.CheckArgsCount(L, 1);
			Manager.WelfareManager obj = (Manager.WelfareManager)ToLua.CheckObject<Manager.WelfareManager>(L, 1);
			obj.CheckOnlineTime();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetOnline(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.WelfareManager obj = (Manager.WelfareManager)ToLua.CheckObject<Manager.WelfareManager>(L, 1);
			uint o = obj.GetOnline();
			// Every uint fits exactly in a Lua double, so the value from GetOnline reaches Lua
			// without rounding.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onlineTime(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, which may be null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. A value of the wrong type fails at the cast, a nil
			// receiver fails at the field read, and both end up in the catch.
			o = ToLua.ToObject(L, 1);
			Manager.WelfareManager obj = (Manager.WelfareManager)o;
			uint ret = obj.onlineTime;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onlineTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WelfareCoin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.WelfareManager obj = (Manager.WelfareManager)o;
			uint ret = obj.WelfareCoin;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WelfareCoin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WelfareCoinAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.WelfareManager obj = (Manager.WelfareManager)o;
			uint ret = obj.WelfareCoinAttr;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WelfareCoinAttr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// This pushes whatever the static Instance holds at call time, with no arguments read
			// from the stack.
			ToLua.PushObject(L, Manager.WelfareManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onlineTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.WelfareManager obj = (Manager.WelfareManager)o;
			// In the Lua assignment obj.onlineTime = v, the receiver is in slot 1 and v is in slot
			// 2. The same truncating cast applies, so 12.8 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.onlineTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onlineTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WelfareCoin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.WelfareManager obj = (Manager.WelfareManager)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.WelfareCoin = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WelfareCoin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WelfareCoinAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.WelfareManager obj = (Manager.WelfareManager)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.WelfareCoinAttr = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WelfareCoinAttr on a nil value");
		}
	}
}
