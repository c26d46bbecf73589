/*
 * Exposes the onlineproto.ranking_order_t enum to Lua as two read-only constants plus IntToEnum.
 * It also installs this enum's check and push hooks in ToLua's generic TypeTraits and StackTraits,
 * so other bindings can accept or return it.
 */
using System;
using LuaInterface;

public class onlineproto_ranking_order_tWrap {
	public onlineproto_ranking_order_tWrap () {}
	
	public static void Register(LuaState L) {
		L.BeginEnum(typeof(onlineproto.ranking_order_t));
		L.RegVar("RANKING_ORDER_ASC", get_RANKING_ORDER_ASC, null);
		L.RegVar("RANKING_ORDER_DESC", get_RANKING_ORDER_DESC, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		
		TypeTraits<onlineproto.ranking_order_t>.Check = CheckType;
		StackTraits<onlineproto.ranking_order_t>.Push = Push;
	}
	static void Push(IntPtr L, onlineproto.ranking_order_t arg) {
		ToLua.Push(L, arg);
	}
	
	static bool CheckType(IntPtr L, int pos) {
		return TypeChecker.CheckEnumType(typeof(onlineproto.ranking_order_t), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RANKING_ORDER_ASC(IntPtr L) {
		ToLua.Push(L, onlineproto.ranking_order_t.RANKING_ORDER_ASC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RANKING_ORDER_DESC(IntPtr L) {
		ToLua.Push(L, onlineproto.ranking_order_t.RANKING_ORDER_DESC);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L) {
		// lua_tonumber gives 0 for a non-numeric argument, and the int cast truncates, so
		// IntToEnum(1.8) yields the value for 1. The enum cast accepts any int, whether or not it
		// names a member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		onlineproto.ranking_order_t o = (onlineproto.ranking_order_t)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
