/*
 * Exposes the PetPanelCellCtrl class to Lua through ToLua bindings. Register must run against a
 * LuaState to build the class table. Each static callback then reads its arguments from the Lua
 * stack, calls the matching static C# method, pushes any result and returns the number of values
 * pushed. Any exception thrown inside a callback is caught and turned into a Lua error by
 * toluaL_exception instead of escaping into native code.
 */
using System;
using LuaInterface;

public class UI_PetPanelCell_PetPanelCellCtrlWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass is attached to this
		// class table, with object as the base type, so these calls must stay inside that pair.
		L.BeginClass(typeof(global::UI.PetPanelCell.PetPanelCellCtrl), typeof(object), null);
		L.RegFunction("CreatePetPanelCell", new LuaCSFunction(UI_PetPanelCell_PetPanelCellCtrlWrap.CreatePetPanelCell));
		L.RegFunction("DestoryPetPanelCell", new LuaCSFunction(UI_PetPanelCell_PetPanelCellCtrlWrap.DestoryPetPanelCell));
		L.RegFunction("CleanPackbagCell", new LuaCSFunction(UI_PetPanelCell_PetPanelCellCtrlWrap.CleanPackbagCell));
		L.RegFunction("New", new LuaCSFunction(UI_PetPanelCell_PetPanelCellCtrlWrap._CreateUI_PetPanelCell_PetPanelCellCtrl));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Only a getter is registered and the setter is null, so Lua can read PREFAB_NAME and
		// POOL_NAME but cannot assign them.
		L.RegVar("PREFAB_NAME", new LuaCSFunction(UI_PetPanelCell_PetPanelCellCtrlWrap.get_PREFAB_NAME), null);
		L.RegVar("POOL_NAME", new LuaCSFunction(UI_PetPanelCell_PetPanelCellCtrlWrap.get_POOL_NAME), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUI_PetPanelCell_PetPanelCellCtrl(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// New accepts only a call with no arguments. Passing any argument raises a Lua error
			// instead of building the object.
			if (num == 0)
			{
				global::UI.PetPanelCell.PetPanelCellCtrl o = new global::UI.PetPanelCell.PetPanelCellCtrl();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UI.PetPanelCell.PetPanelCellCtrl.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreatePetPanelCell(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are required: a string name in slot 1 and a Transform parent
			// in slot 2. The created GameObject is pushed as the single return value.
			ToLua.CheckArgsCount(L, 2);
			string name = ToLua.CheckString(L, 1);
			global::UnityEngine.Transform parentTrans = (global::UnityEngine.Transform)ToLua.CheckObject<global::UnityEngine.Transform>(L, 2);
			global::UnityEngine.GameObject o = global::UI.PetPanelCell.PetPanelCellCtrl.CreatePetPanelCell(name, parentTrans);
			ToLua.PushSealed<global::UnityEngine.GameObject>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestoryPetPanelCell(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The overload is chosen by stack depth. With one argument, the panel is passed as
			// null. With two, slot 2 must be a LuaPanelBase. Any other count raises a Lua error.
			if (num == 1)
			{
				global::UnityEngine.GameObject obj = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
				global::UI.PetPanelCell.PetPanelCellCtrl.DestoryPetPanelCell(obj, null);
				// Returning 0 tells Lua that this call produces no results.
				result = 0;
			}
			else if (num == 2)
			{
				global::UnityEngine.GameObject obj2 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
				global::UI.Base.LuaPanelBase panel = (global::UI.Base.LuaPanelBase)ToLua.CheckObject<global::UI.Base.LuaPanelBase>(L, 2);
				global::UI.PetPanelCell.PetPanelCellCtrl.DestoryPetPanelCell(obj2, panel);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UI.PetPanelCell.PetPanelCellCtrl.DestoryPetPanelCell");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CleanPackbagCell(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Uses the same one-or-two-argument dispatch as DestoryPetPanelCell, with null
			// standing in for the panel when only the cell is given.
			if (num == 1)
			{
				global::UnityEngine.GameObject packbagCell = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
				global::UI.PetPanelCell.PetPanelCellCtrl.CleanPackbagCell(packbagCell, null);
				result = 0;
			}
			else if (num == 2)
			{
				global::UnityEngine.GameObject packbagCell2 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
				global::UI.Base.LuaPanelBase panel = (global::UI.Base.LuaPanelBase)ToLua.CheckObject<global::UI.Base.LuaPanelBase>(L, 2);
				global::UI.PetPanelCell.PetPanelCellCtrl.CleanPackbagCell(packbagCell2, panel);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UI.PetPanelCell.PetPanelCellCtrl.CleanPackbagCell");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PREFAB_NAME(IntPtr L)
	{
		int result;
		try
		{
			// The constant is pushed fresh on each read. These string literals exist only in the
			// getters, so changing the prefab or pool name means editing them here.
			LuaDLL.lua_pushstring(L, "PetbagCell");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_POOL_NAME(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "PetPanelCell_Pool");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
