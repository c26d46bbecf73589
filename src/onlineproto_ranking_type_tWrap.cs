/*
 * Exposes onlineproto.ranking_type_t to Lua. Register builds an enum table whose six named entries
 * each map to a getter returning that member. There are no setters, so Lua can read these entries
 * but not reassign them. Register also adds IntToEnum for turning a plain number into the enum. It
 * stores CheckType and Push in TypeTraits and StackTraits for this type, so Register must run
 * before generic ToLua code checks or pushes it.
 */
using System;
using LuaInterface;

public class onlineproto_ranking_type_tWrap {
	public onlineproto_ranking_type_tWrap () {}
	
	public static void Register(LuaState L) {
		L.BeginEnum(typeof(onlineproto.ranking_type_t));
		L.RegVar("RANKING_TYPE_TOPLEAGUE_STAR", get_RANKING_TYPE_TOPLEAGUE_STAR, null);
		L.RegVar("RANKING_TYPE_MINITARY_TITLE", get_RANKING_TYPE_MINITARY_TITLE, null);
		L.RegVar("RANKING_TYPE_RUN_MACHINE", get_RANKING_TYPE_RUN_MACHINE, null);
		L.RegVar("RANKING_TYPE_PET_GET_TOTAL", get_RANKING_TYPE_PET_GET_TOTAL, null);
		L.RegVar("RANKING_TYPE_PET_GET_WEEK", get_RANKING_TYPE_PET_GET_WEEK, null);
		L.RegVar("RANKING_TYPE_ALDEREL_CHALLENGE", get_RANKING_TYPE_ALDEREL_CHALLENGE, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		
		// These are static field assignments, so they replace any hooks already set for
		// ranking_type_t, and a later Register call overwrites earlier ones.
		TypeTraits<onlineproto.ranking_type_t>.Check = CheckType;
		StackTraits<onlineproto.ranking_type_t>.Push = Push;
	}
	static void Push(IntPtr L, onlineproto.ranking_type_t arg) {
		ToLua.Push(L, arg);
	}
	
	static bool CheckType(IntPtr L, int pos) {
		return TypeChecker.CheckEnumType(typeof(onlineproto.ranking_type_t), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RANKING_TYPE_TOPLEAGUE_STAR(IntPtr L) {
		ToLua.Push(L, onlineproto.ranking_type_t.RANKING_TYPE_TOPLEAGUE_STAR);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RANKING_TYPE_MINITARY_TITLE(IntPtr L) {
		ToLua.Push(L, onlineproto.ranking_type_t.RANKING_TYPE_MINITARY_TITLE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RANKING_TYPE_RUN_MACHINE(IntPtr L) {
		ToLua.Push(L, onlineproto.ranking_type_t.RANKING_TYPE_RUN_MACHINE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RANKING_TYPE_PET_GET_TOTAL(IntPtr L) {
		ToLua.Push(L, onlineproto.ranking_type_t.RANKING_TYPE_PET_GET_TOTAL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RANKING_TYPE_PET_GET_WEEK(IntPtr L) {
		ToLua.Push(L, onlineproto.ranking_type_t.RANKING_TYPE_PET_GET_WEEK);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RANKING_TYPE_ALDEREL_CHALLENGE(IntPtr L) {
		ToLua.Push(L, onlineproto.ranking_type_t.RANKING_TYPE_ALDEREL_CHALLENGE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L) {
		// There is no range check: IntToEnum(42) returns 42 cast to the enum even if no member has
		// that value. A missing or non-numeric argument becomes 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		onlineproto.ranking_type_t o = (onlineproto.ranking_type_t)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
