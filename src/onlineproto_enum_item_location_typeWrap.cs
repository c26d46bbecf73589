/*
 * Publishes the onlineproto.enum_item_location_type enum to Lua with its four named values as
 * read-only fields and an IntToEnum converter. It then sets this type's TypeTraits check and
 * StackTraits push hooks. Register must run before Lua code or other bindings rely on these names
 * or hooks.
 */
using System;
using LuaInterface;

public class onlineproto_enum_item_location_typeWrap
{
	public onlineproto_enum_item_location_typeWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(onlineproto.enum_item_location_type));
		L.RegVar("enum_item_location_type_normal", get_enum_item_location_type_normal, null);
		L.RegVar("enum_item_location_type_ui", get_enum_item_location_type_ui, null);
		L.RegVar("enum_item_location_type_store", get_enum_item_location_type_store, null);
		L.RegVar("enum_item_location_type_nono", get_enum_item_location_type_nono, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These are static fields of closed generic types, so the assigned CheckType and Push
		// apply to this enum process-wide, not per LuaState.
		TypeTraits<onlineproto.enum_item_location_type>.Check = CheckType;
		StackTraits<onlineproto.enum_item_location_type>.Push = Push;
	}

	static void Push(IntPtr L, onlineproto.enum_item_location_type arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(onlineproto.enum_item_location_type), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enum_item_location_type_normal(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_location_type.enum_item_location_type_normal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enum_item_location_type_ui(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_location_type.enum_item_location_type_ui);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enum_item_location_type_store(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_location_type.enum_item_location_type_store);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enum_item_location_type_nono(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_location_type.enum_item_location_type_nono);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// A non-number argument reads as 0 through lua_tonumber, and a fraction is truncated, so
		// 2.5 becomes 2. Integers outside the named values still cast to the enum without an
		// error.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		var o = (onlineproto.enum_item_location_type)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
