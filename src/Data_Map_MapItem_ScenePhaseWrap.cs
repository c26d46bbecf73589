/*
 * Exposes ScenePhase to Lua with the same ToLua pattern as the SceneItemBase wrapper. Register
 * binds names to static callbacks that take the receiver from stack slot 1, call or access the
 * member, and return how many values they pushed. ScenePhase is registered with SceneItemBase as
 * its base type, so only its own members are bound here. Each callback converts thrown exceptions
 * into Lua errors.
 */
using System;
using LuaInterface;

public class Data_Map_MapItem_ScenePhaseWrap
{
	/// <summary>
	/// Reset is registered again here, so a call on a ScenePhase instance reaches this wrapper,
	/// which checks the receiver as a ScenePhase. All five properties get a getter and setter pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Data.Map.MapItem.ScenePhase), typeof(Data.Map.MapItem.SceneItemBase), null);
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("GetSceneItemById", new LuaCSFunction(GetSceneItemById));
		L.RegFunction("New", _CreateData_Map_MapItem_ScenePhase);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("items", new LuaCSFunction(get_items), new LuaCSFunction(set_items));
		L.RegVar("phaseTimeLimit", new LuaCSFunction(get_phaseTimeLimit), new LuaCSFunction(set_phaseTimeLimit));
		L.RegVar("des", new LuaCSFunction(get_des), new LuaCSFunction(set_des));
		L.RegVar("openTime", new LuaCSFunction(get_openTime), new LuaCSFunction(set_openTime));
		L.RegVar("phaseIsSucc", new LuaCSFunction(get_phaseIsSucc), new LuaCSFunction(set_phaseIsSucc));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_Map_MapItem_ScenePhase(IntPtr L)
	{
		try
		{
			// Any argument count other than zero raises the invalid-arguments error. New() returns
			// a fresh ScenePhase.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Data.Map.MapItem.ScenePhase obj = new Data.Map.MapItem.ScenePhase();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.Map.MapItem.ScenePhase.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject requires a ScenePhase, so passing a plain SceneItemBase to
			// ScenePhase.Reset raises a Lua error.
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)ToLua.CheckObject<Data.Map.MapItem.ScenePhase>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneItemById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)ToLua.CheckObject<Data.Map.MapItem.ScenePhase>(L, 1);
			// The id is truncated from the Lua double, so 2.99 searches for 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			Data.Map.MapItem.SceneItem o = obj.GetSceneItemById(arg0);
			// A null SceneItem from the lookup reaches Lua as nil.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_items(IntPtr L)
	{
		object o = null;

		try
		{
			// As in every accessor here, slot 1 is read untyped. A nil or wrong-typed receiver
			// throws at the cast or field read, and the catch reports the nil-index message with
			// the receiver.
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			System.Collections.Generic.IList<Data.Map.MapItem.SceneItem> ret = obj.items;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index items on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_phaseTimeLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			int ret = obj.phaseTimeLimit;
			// phaseTimeLimit is an int and goes out through lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index phaseTimeLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			string ret = obj.des;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			uint ret = obj.openTime;
			// openTime is a uint pushed as a double, which can hold every uint value exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index openTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_phaseIsSucc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			bool ret = obj.phaseIsSucc;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index phaseIsSucc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_items(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			// Slot 2 must hold a C# IList of SceneItem, and the checked object becomes the items
			// field.
			System.Collections.Generic.IList<Data.Map.MapItem.SceneItem> arg0 = (System.Collections.Generic.IList<Data.Map.MapItem.SceneItem>)ToLua.CheckObject<System.Collections.Generic.IList<Data.Map.MapItem.SceneItem>>(L, 2);
			obj.items = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index items on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_phaseTimeLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			// The cast truncates toward zero, so 30.8 stores 30.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.phaseTimeLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index phaseTimeLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.des = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			// Uses the same truncating uint conversion as the id lookup.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.openTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index openTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_phaseIsSucc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.ScenePhase obj = (Data.Map.MapItem.ScenePhase)o;
			// luaL_checkboolean requires slot 2 to be a Lua boolean before the flag is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.phaseIsSucc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index phaseIsSucc on a nil value");
		}
	}
}
