/*
 * Exposes the static PackbagCellCtrl helpers to Lua, so calls carry no instance slot; each wrapper
 * checks its arguments, forwards them and returns nothing, turning exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the static UI.PackbagCellCtrl.PackbagCellCtrl members that give a bag cell its Lua click
/// and drag call-backs.
/// </summary>
public class UI_PackbagCellCtrl_PackbagCellCtrlWrap
{
	public static void Register(LuaState L)
	{
		// System.Object as base means no other bound class is inherited from.
		L.BeginClass(typeof(UI.PackbagCellCtrl.PackbagCellCtrl), typeof(System.Object), null);
		L.RegFunction("AddClick", AddClick);
		L.RegFunction("AddDrag", AddDrag);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddClick(IntPtr L)
	{
		try
		{
			// Slots: the cell object, the owning panel, then the Lua function.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			UI.Base.LuaPanelBase arg1 = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 2);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			// The panel is passed along with the cell and function; nothing is returned to Lua.
			UI.PackbagCellCtrl.PackbagCellCtrl.AddClick(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDrag(IntPtr L)
	{
		try
		{
			// The cell, the drag call-back, the object dragged, the scroll view; the object to
			// hide is optional.
			int count = LuaDLL.lua_gettop(L);
			// Four or five arguments are accepted; any other count raises a Lua error before
			// anything is read.
			if (count != 4 && count != 5)
			{
				// luaL_throw raises the message as a Lua error in the calling script.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UI.PackbagCellCtrl.PackbagCellCtrl.AddDrag");
			}
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			UnityEngine.GameObject arg2 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 3);
			UnityEngine.UI.ScrollRect arg3 = (UnityEngine.UI.ScrollRect)ToLua.CheckObject<UnityEngine.UI.ScrollRect>(L, 4);
			UnityEngine.GameObject arg4 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 5);
			UI.PackbagCellCtrl.PackbagCellCtrl.AddDrag(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
