/// <summary>
/// Makes the MapType enum usable from Lua. Register opens an enum table on the given LuaState,
/// binds each member name to a getter callback, adds an IntToEnum converter, and closes the table.
/// Afterwards it stores CheckType and Push in the static TypeTraits and StackTraits slots for
/// MapType, so generic checking and pushing of this type route through them.
/// </summary>
public class Manager_MapManager_MapTypeWrap {
	public Manager_MapManager_MapTypeWrap () {
	}
	public static void Register (LuaInterface.LuaState L) {
		L.BeginEnum (typeof(Manager.MapManager.MapType));
		// No setter is registered, so Lua can read these fields but not assign them.
		L.RegVar ("None", get_None, null);
		L.RegVar ("Duplicate", get_Duplicate, null);
		L.RegVar ("MainCity", get_MainCity, null);
		L.RegVar ("Home", get_Home, null);
		L.RegFunction ("IntToEnum", IntToEnum);
		L.EndEnum ();
		// The hooks are assigned outside the BeginEnum/EndEnum pair because they belong to the
		// static traits, not the Lua table.
		LuaInterface.TypeTraits<Manager.MapManager.MapType>.Check = CheckType;
		LuaInterface.StackTraits<Manager.MapManager.MapType>.Push = Push;
	}
	static void Push (System.IntPtr L, Manager.MapManager.MapType arg) {
		LuaInterface.ToLua.Push (L, arg);
	}
	static bool CheckType (System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType (typeof(Manager.MapManager.MapType), L, pos);
	}
	[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.LuaCSFunction))]
	static int get_None (System.IntPtr L) {
		LuaInterface.ToLua.Push (L, Manager.MapManager.MapType.None);
		// One result is left on the Lua stack for the caller.
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.LuaCSFunction))]
	static int get_Duplicate (System.IntPtr L) {
		LuaInterface.ToLua.Push (L, Manager.MapManager.MapType.Duplicate);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.LuaCSFunction))]
	static int get_MainCity (System.IntPtr L) {
		LuaInterface.ToLua.Push (L, Manager.MapManager.MapType.MainCity);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.LuaCSFunction))]
	static int get_Home (System.IntPtr L) {
		LuaInterface.ToLua.Push (L, Manager.MapManager.MapType.Home);
		return 1;
	}
	[LuaInterface.MonoPInvokeCallback (typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum (System.IntPtr L) {
		// lua_tonumber yields 0 when slot 1 is not a number, so a missing argument gives the
		// member whose value is 0.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber (L, 1);
		// The cast checks no range, so any integer comes back as a MapType value.
		Manager.MapManager.MapType o = (Manager.MapManager.MapType)arg0;
		LuaInterface.ToLua.Push (L, o);
		return 1;
	}
}
