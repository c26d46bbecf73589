/*
 * Exposes the onlineproto.conditional_evolution_reason_t enum to Lua, with EVOLUTION_NORMAL as a
 * read-only value and an IntToEnum converter. It also installs Push and CheckType as the ToLua
 * stack hooks for this enum type.
 */
using System;
using LuaInterface;

public class onlineproto_conditional_evolution_reason_tWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(onlineproto.conditional_evolution_reason_t));
		L.RegVar("EVOLUTION_NORMAL", get_EVOLUTION_NORMAL, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Assigning these hooks makes generic ToLua code that pushes or checks this enum go
		// through Push and CheckType.
		LuaInterface.TypeTraits<onlineproto.conditional_evolution_reason_t>.Check = CheckType;
		LuaInterface.StackTraits<onlineproto.conditional_evolution_reason_t>.Push = Push;
	}

	static void Push(IntPtr L, onlineproto.conditional_evolution_reason_t arg)
	{
        ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
        return TypeChecker.CheckEnumType(typeof(onlineproto.conditional_evolution_reason_t), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EVOLUTION_NORMAL(IntPtr L)
	{
		ToLua.Push(L, onlineproto.conditional_evolution_reason_t.EVOLUTION_NORMAL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number argument. The cast from int to the enum is
		// unchecked, so IntToEnum(7) returns the value 7 even if no member has that value.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		onlineproto.conditional_evolution_reason_t o = (onlineproto.conditional_evolution_reason_t)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
