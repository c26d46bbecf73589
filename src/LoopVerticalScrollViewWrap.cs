using System;
using LuaInterface;

/// <summary>
/// Binds the members of LoopVerticalScrollView that a Lua list fills through: its cells are made
/// from a prefab and filled and taken away by Lua call-backs, with one Lua table of data a cell.
/// </summary>
public class LoopVerticalScrollViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LoopVerticalScrollView), typeof(UnityEngine.UI.LoopScrollRect), null);
		L.RegFunction("InitScrollView", InitScrollView);
		L.RegFunction("SetChangePosFun", SetChangePosFun);
		L.RegFunction("SetInitFinishedFun", SetInitFinishedFun);
		L.RegFunction("CreateLookUpTable", CreateLookUpTable);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitScrollView(IntPtr L)
	{
		try
		{
			// The list's name, the cells to make first (and, in the longer form, the most kept),
			// the data tables, the cell prefab, and the fill and take-away call-backs.
			int count = LuaDLL.lua_gettop(L);
			LoopVerticalScrollView obj = (LoopVerticalScrollView)ToLua.CheckObject<LoopVerticalScrollView>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			if (count == 7)
			{
				LuaTable[] arg2 = ToLua.CheckObjectArray<LuaTable>(L, 4);
				UnityEngine.GameObject arg3 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 5);
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 6);
				LuaFunction arg5 = ToLua.CheckLuaFunction(L, 7);
				obj.InitScrollView(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				LuaTable[] arg3 = ToLua.CheckObjectArray<LuaTable>(L, 5);
				UnityEngine.GameObject arg4 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 6);
				LuaFunction arg5 = ToLua.CheckLuaFunction(L, 7);
				LuaFunction arg6 = ToLua.CheckLuaFunction(L, 8);
				obj.InitScrollView(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LoopVerticalScrollView.InitScrollView");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetChangePosFun(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LoopVerticalScrollView obj = (LoopVerticalScrollView)ToLua.CheckObject<LoopVerticalScrollView>(L, 1);
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.SetChangePosFun(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInitFinishedFun(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LoopVerticalScrollView obj = (LoopVerticalScrollView)ToLua.CheckObject<LoopVerticalScrollView>(L, 1);
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.SetInitFinishedFun(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateLookUpTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LoopVerticalScrollView obj = (LoopVerticalScrollView)ToLua.CheckObject<LoopVerticalScrollView>(L, 1);
			LuaTable[] arg0 = ToLua.CheckObjectArray<LuaTable>(L, 2);
			obj.CreateLookUpTable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
