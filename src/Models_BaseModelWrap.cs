/*
 * Exposes Models.BaseModel to Lua with a Reset method, string conversion and a read-only ModelName
 * string. No New is registered, so Lua cannot construct a BaseModel through this binding.
 */
using System;
using LuaInterface;

public class Models_BaseModelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Models.BaseModel), typeof(System.Object), null);
		L.RegFunction("Reset", Reset);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setter makes ModelName read-only from Lua.
		L.RegVar("ModelName", get_ModelName, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Models.BaseModel obj = (Models.BaseModel)ToLua.CheckObject<Models.BaseModel>(L, 1);
			// Reset is called on the type-checked receiver, and the callback pushes nothing back.
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ModelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.BaseModel obj = (Models.BaseModel)o;
			string ret = obj.ModelName;
			// ModelName is returned to Lua as a string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelName on a nil value");
		}
	}
}
