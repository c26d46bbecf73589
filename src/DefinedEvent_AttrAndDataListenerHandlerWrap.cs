/*
 * Exposes the attribute and currency listener to Lua scripts through ToLua. Register declares the
 * class, its four methods and a read-only Instance property. Each static function checks the
 * argument count and types on the Lua stack, then forwards the values to the handler. Every
 * function catches exceptions and turns them into a Lua error through toluaL_exception, so they
 * never cross into native code. The registration calls sit between BeginClass and EndClass, so
 * every member lands on this one class table.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds DefinedEvent.AttrAndDataListenerHandler for Lua: call-backs run when the server syncs an
/// attribute (by attribute id) or a currency (0 beans, 1 silverCoin, 2 diamonds).
/// </summary>
public class DefinedEvent_AttrAndDataListenerHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DefinedEvent.AttrAndDataListenerHandler), typeof(System.Object), null);
		L.RegFunction("AddAttrUpdateCallback", AddAttrUpdateCallback);
		L.RegFunction("RemoveAttrUpdateCallback", RemoveAttrUpdateCallback);
		L.RegFunction("AddCurrencyUpdateCallback", AddCurrencyUpdateCallback);
		L.RegFunction("RemoveCurrencyUpdateCallback", RemoveCurrencyUpdateCallback);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter leaves Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAttrUpdateCallback(IntPtr L)
	{
		try
		{
			// Exactly three values are expected: the handler itself (the self of a colon call),
			// the attribute id and the Lua function.
			ToLua.CheckArgsCount(L, 3);
			DefinedEvent.AttrAndDataListenerHandler obj = (DefinedEvent.AttrAndDataListenerHandler)ToLua.CheckObject<DefinedEvent.AttrAndDataListenerHandler>(L, 1);
			// The cast truncates the Lua number to uint, so 12.7 becomes 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.AddAttrUpdateCallback(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAttrUpdateCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			DefinedEvent.AttrAndDataListenerHandler obj = (DefinedEvent.AttrAndDataListenerHandler)ToLua.CheckObject<DefinedEvent.AttrAndDataListenerHandler>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.RemoveAttrUpdateCallback(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCurrencyUpdateCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			DefinedEvent.AttrAndDataListenerHandler obj = (DefinedEvent.AttrAndDataListenerHandler)ToLua.CheckObject<DefinedEvent.AttrAndDataListenerHandler>(L, 1);
			// The currency is checked against the CurrencyType type, not read with
			// luaL_checknumber as the attribute id is.
			DefinedEvent.AttrAndDataListenerHandler.CurrencyType arg0 = (DefinedEvent.AttrAndDataListenerHandler.CurrencyType)ToLua.CheckObject(L, 2, typeof(DefinedEvent.AttrAndDataListenerHandler.CurrencyType));
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.AddCurrencyUpdateCallback(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveCurrencyUpdateCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			DefinedEvent.AttrAndDataListenerHandler obj = (DefinedEvent.AttrAndDataListenerHandler)ToLua.CheckObject<DefinedEvent.AttrAndDataListenerHandler>(L, 1);
			DefinedEvent.AttrAndDataListenerHandler.CurrencyType arg0 = (DefinedEvent.AttrAndDataListenerHandler.CurrencyType)ToLua.CheckObject(L, 2, typeof(DefinedEvent.AttrAndDataListenerHandler.CurrencyType));
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.RemoveCurrencyUpdateCallback(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Pushes the shared handler; returning 1 tells Lua that one result is on the stack.
			ToLua.PushObject(L, DefinedEvent.AttrAndDataListenerHandler.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
