/// <summary>
/// Exposes the CurrBossState enum to Lua through the LuaInterface binding layer. Register builds a
/// read-only enum table whose fields are served by getter callbacks and adds an IntToEnum
/// converter. It then installs check and push hooks so generic marshalling code can handle this
/// enum type.
/// </summary>
public class Manager_MapManager_CurrBossStateWrap {
	public Manager_MapManager_CurrBossStateWrap () {
	}
	public static void Register (LuaInterface.LuaState L) {
		L.BeginEnum (typeof(Manager.MapManager.CurrBossState));
		// Passing null as the setter leaves each field read-only from Lua.
		L.RegVar ("Sleep", get_Sleep, null);
		L.RegVar ("Awaken", get_Awaken, null);
		L.RegVar ("Defeat", get_Defeat, null);
		L.RegFunction ("IntToEnum", IntToEnum);
		L.EndEnum ();
		// These hooks are assigned only when Register runs.
		LuaInterface.TypeTraits<Manager.MapManager.CurrBossState>.Check = CheckType;
		LuaInterface.StackTraits<Manager.MapManager.CurrBossState>.Push = Push;
	}
	static void Push (System.IntPtr L, Manager.MapManager.CurrBossState arg) {
		LuaInterface.ToLua.Push (L, arg);
	}
	static bool CheckType (System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType (typeof(Manager.MapManager.CurrBossState), L, pos);
	}
	[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.LuaCSFunction))]
	static int get_Sleep (System.IntPtr L) {
		LuaInterface.ToLua.Push (L, Manager.MapManager.CurrBossState.Sleep);
		// Returning 1 tells Lua that one value, the pushed member, is the call's result.
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.LuaCSFunction))]
	static int get_Awaken (System.IntPtr L) {
		LuaInterface.ToLua.Push (L, Manager.MapManager.CurrBossState.Awaken);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.LuaCSFunction))]
	static int get_Defeat (System.IntPtr L) {
		LuaInterface.ToLua.Push (L, Manager.MapManager.CurrBossState.Defeat);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum (System.IntPtr L) {
		// The int cast truncates toward zero, so a Lua argument of 2.7 becomes 2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber (L, 1);
		Manager.MapManager.CurrBossState o = (Manager.MapManager.CurrBossState)arg0;
		LuaInterface.ToLua.Push (L, o);
		return 1;
	}
}
