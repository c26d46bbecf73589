/*
 * Registers three Lua entries on the UIManager class: ShowPanel and DestroyPanel as methods, and a
 * read-only Instance. Each callback takes the UIManager from stack slot 1, which is Lua's self,
 * and reads its other arguments from the slots after it. It then calls the C# method and returns
 * how many values it left on the Lua stack. Exceptions are turned into Lua errors so they do not
 * escape into the native caller.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Manager.UIManager to Lua: the game's Lua shows and closes its panels through it (the
/// Manager.UILayerType it passes is bound beside it).
/// </summary>
public class Manager_UIManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Manager.UIManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("ShowPanel", ShowPanel);
		L.RegFunction("DestroyPanel", DestroyPanel);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter is null, so Lua can read Instance but cannot assign it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowPanel(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch is by stack size: self, ctrl name and isLua; or self, ctrl name, layer and
			// isLua.
			if (count == 3 && TypeChecker.CheckTypes<string, bool>(L, 2))
			{
				Manager.UIManager obj = (Manager.UIManager)ToLua.CheckObject<Manager.UIManager>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.ShowPanel(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, Manager.UILayerType, bool>(L, 2))
			{
				Manager.UIManager obj = (Manager.UIManager)ToLua.CheckObject<Manager.UIManager>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				Manager.UILayerType arg1 = (Manager.UILayerType)ToLua.ToObject(L, 3);
				bool arg2 = LuaDLL.lua_toboolean(L, 4);
				obj.ShowPanel(arg0, arg1, arg2);
				return 0;
			}

			// Any other argument count, or arguments of the wrong types, ends here as a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.UIManager.ShowPanel");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyPanel(IntPtr L)
	{
		try
		{
			// DestroyPanel has one form only: exactly three stack values, otherwise a Lua error.
			ToLua.CheckArgsCount(L, 3);
			Manager.UIManager obj = (Manager.UIManager)ToLua.CheckObject<Manager.UIManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.DestroyPanel(arg0, arg1);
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
			// Returns 1 because exactly one value, the current singleton, is pushed.
			ToLua.PushObject(L, Manager.UIManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
