/*
 * Exposes the panel logic-event listener to Lua through ToLua with one method, RegisterEvent, and
 * a read-only Instance property. The binding checks four stack values, converts them to the event
 * type, the key string and the Lua function, and forwards them to the handler. Any exception
 * becomes a Lua error rather than escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds DefinedEvent.LogicEventListenerHandler for Lua: a panel script registers a call-back for a
/// panel opening or closing (type 0 OpenPanel, 1 ClosePanel) under a key.
/// </summary>
public class DefinedEvent_LogicEventListenerHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DefinedEvent.LogicEventListenerHandler), typeof(System.Object), null);
		L.RegFunction("RegisterEvent", RegisterEvent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterEvent(IntPtr L)
	{
		try
		{
			// Four values are expected: the handler as self, the event type, the key string and
			// the callback.
			ToLua.CheckArgsCount(L, 4);
			DefinedEvent.LogicEventListenerHandler obj = (DefinedEvent.LogicEventListenerHandler)ToLua.CheckObject<DefinedEvent.LogicEventListenerHandler>(L, 1);
			DefinedEvent.LogicEventListenerHandler.LogicEventType arg0 = (DefinedEvent.LogicEventListenerHandler.LogicEventType)ToLua.CheckObject(L, 2, typeof(DefinedEvent.LogicEventListenerHandler.LogicEventType));
			string arg1 = ToLua.CheckString(L, 3);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.RegisterEvent(arg0, arg1, arg2);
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
			ToLua.PushObject(L, DefinedEvent.LogicEventListenerHandler.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
