/*
 * Exposes the onlineproto.enum_item_type enum to Lua scripts through the tolua runtime. Register
 * builds a Lua table in which each named member is a field backed by a getter that pushes that
 * value, plus an IntToEnum function that turns a Lua number into the enum. It then installs Push
 * and CheckType as the type's push and check hooks, so generic binding code can move this enum
 * across the Lua stack.
 */
using System;

using LuaInterface;

public class onlineproto_enum_item_typeWrap
{
	/// <summary>
	/// Every RegVar and RegFunction call has to stay between BeginEnum and EndEnum so it lands in
	/// this enum's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(onlineproto.enum_item_type));
		// Passing null as the setter gives the field no write path from Lua.
		L.RegVar("enum_item_type_none", get_enum_item_type_none, null);
		L.RegVar("enum_item_type_res", get_enum_item_type_res, null);
		L.RegVar("enum_item_type_tool", get_enum_item_type_tool, null);
		L.RegVar("enum_item_type_pet_item", get_enum_item_type_pet_item, null);
		L.RegVar("enum_item_type_pet_drug", get_enum_item_type_pet_drug, null);
		L.RegVar("enum_item_type_carry", get_enum_item_type_carry, null);
		L.RegVar("enum_item_type_fitment", get_enum_item_type_fitment, null);
		L.RegVar("enum_item_type_egg", get_enum_item_type_egg, null);
		L.RegVar("enum_item_type_nono", get_enum_item_type_nono, null);
		L.RegVar("enum_item_type_decorate", get_enum_item_type_decorate, null);
		L.RegVar("enum_item_type_gift_package", get_enum_item_type_gift_package, null);
		L.RegVar("enum_item_type_max", get_enum_item_type_max, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These are static generic fields shared by every LuaState, so the most recent Register
		// call decides which delegates they hold.
		TypeTraits<onlineproto.enum_item_type>.Check = CheckType;
		StackTraits<onlineproto.enum_item_type>.Push = Push;
	}

	static void Push(IntPtr L, onlineproto.enum_item_type arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Reports whether the value at stack index pos counts as this enum type, leaving the test to
	/// TypeChecker.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(onlineproto.enum_item_type), L, pos);
	}

	/// <summary>
	/// The attribute marks the getter as a native callback so ahead-of-time builds keep an entry
	/// for it; returning 1 tells Lua one result was pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_none(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_none);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_res(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_res);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_tool(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_tool);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_pet_item(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_pet_item);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_pet_drug(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_pet_drug);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_carry(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_carry);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_fitment(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_fitment);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_egg(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_egg);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_nono(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_nono);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_decorate(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_decorate);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_gift_package(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_gift_package);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enum_item_type_max(IntPtr L)
	{
		ToLua.Push(L, onlineproto.enum_item_type.enum_item_type_max);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double and the cast truncates toward zero, so 2.7 becomes 2 and
		// -1.5 becomes -1.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// The cast does no range check, so any integer gives an enum value, including ones with no
		// named member.
		onlineproto.enum_item_type o = (onlineproto.enum_item_type)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
