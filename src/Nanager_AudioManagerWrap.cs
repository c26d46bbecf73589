/*
 * Exposes Nanager.AudioManager to Lua through ToLua. Register adds StopBgmSlow, __tostring, the
 * resetLuaPlayFunc property and the read-only Instance to the class table. Each static function
 * reads its arguments from the Lua stack, calls the C# member, pushes any result and returns how
 * many values it pushed. Exceptions are turned into Lua errors by toluaL_exception instead of
 * escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Nanager.AudioManager for Lua: fading the music out with a Lua call-back at its end
/// (StopBgmSlow), and that call-back itself (resetLuaPlayFunc).
/// </summary>
public class Nanager_AudioManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Nanager.AudioManager), typeof(System.Object), null);
		L.RegFunction("StopBgmSlow", StopBgmSlow);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("resetLuaPlayFunc", get_resetLuaPlayFunc, set_resetLuaPlayFunc);
		// Instance has no setter, so Lua can read it but not assign it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopBgmSlow(IntPtr L)
	{
		try
		{
			// Both parameters are optional: the C# call-back (a Lua function becomes one) and the
			// Lua call-back.
			int count = LuaDLL.lua_gettop(L);
			Nanager.AudioManager obj = (Nanager.AudioManager)ToLua.CheckObject<Nanager.AudioManager>(L, 1);
			// Dispatches on the number of stack values, including the object. A count of 1 calls
			// StopBgmSlow(), 2 adds the C# call-back, 3 adds the Lua call-back as well, and any
			// other count raises a Lua error.
			if (count == 1)
			{
				obj.StopBgmSlow();
				return 0;
			}
			else if (count == 2)
			{
				System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 2);
				obj.StopBgmSlow(arg0);
				return 0;
			}
			else if (count == 3)
			{
				System.Action arg0 = ToLua.CheckDelegate<System.Action>(L, 2);
				LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
				obj.StopBgmSlow(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Nanager.AudioManager.StopBgmSlow");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resetLuaPlayFunc(IntPtr L)
	{
		object o = null;
		try
		{
			// ToObject does no type check, so a nil or wrong object fails in the cast or member
			// access and is reported as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			Nanager.AudioManager obj = (Nanager.AudioManager)o;
			ToLua.Push(L, obj.resetLuaPlayFunc);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resetLuaPlayFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resetLuaPlayFunc(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Nanager.AudioManager obj = (Nanager.AudioManager)o;
			obj.resetLuaPlayFunc = ToLua.CheckLuaFunction(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resetLuaPlayFunc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Nanager.AudioManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
