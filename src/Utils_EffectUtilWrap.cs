/*
 * Exposes the static members of Utils.EffectUtil to Lua through ToLua. Register fills a Lua class
 * table that maps each Lua-visible name to one of the static callbacks below. Each callback reads
 * its arguments from the Lua stack, converts them to C# types, calls the matching EffectUtil
 * overload and pushes any result. Where several overloads share an argument count, the Lua types
 * of the later arguments pick one, tested in source order so the first match wins. Each callback
 * turns a managed exception into a Lua error and returns how many values it left on the stack.
 */
using System;
using UnityEngine;
using LuaInterface;
using Utils;

public class Utils_EffectUtilWrap
{
	/// <summary>
	/// Every RegFunction call must sit between BeginClass and EndClass so it lands in the
	/// EffectUtil class table; a name added after EndClass would not be part of that table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The class is registered with System.Object as its base type.
		L.BeginClass(typeof(Utils.EffectUtil), typeof(System.Object), null);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("DestroyEffect", DestroyEffect);
		L.RegFunction("AddEffect", AddEffect);
		L.RegFunction("ParticleSystemLength", ParticleSystemLength);
		L.RegFunction("AnimatorSystemLength", AnimatorSystemLength);
		L.RegFunction("SetEffect", SetEffect);
		L.RegFunction("AddUIDepth", AddUIDepth);
		L.RegFunction("PlayOrStopEffect", PlayOrStopEffect);
		// Lua code creates instances by calling New, which is routed to the constructor wrapper
		// below.
		L.RegFunction("New", _CreateUtils_EffectUtil);
		// Binding the __tostring metamethod lets tostring() on an EffectUtil userdata use ToLua's
		// generic conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to the native Lua runtime as a callback on
	/// AOT platforms such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUtils_EffectUtil(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so any argument makes the call invalid.
			if (count == 0)
			{
				Utils.EffectUtil obj = new Utils.EffectUtil();
				// Returning 1 tells Lua that exactly one value, the new object, was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// The mismatch is reported to Lua as an error carrying this message, not as a
				// managed exception.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Utils.EffectUtil.New");
			}
		}
		catch(Exception e)
		{
			// Converting the exception here keeps it from unwinding through the native Lua call
			// frame.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			// EffectUtil.Destroy takes no parameters, so a call with any argument is rejected
			// before it runs.
			ToLua.CheckArgsCount(L, 0);
			Utils.EffectUtil.Destroy();
			// Nothing is pushed, so Lua receives no return values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyEffect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// luaL_checknumber raises a Lua error if the argument is not a number. The double
				// is truncated by the uint cast, so 12.7 becomes 12.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Utils.EffectUtil.DestroyEffect(arg0);
				return 0;
			}
			else if (count == 2)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				// CheckObject raises a Lua error if argument 2 is not a Transform, so the overload
				// is never called with a wrong type.
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Utils.EffectUtil.DestroyEffect(arg0,arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Utils.EffectUtil.DestroyEffect");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEffect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Arities 1 to 3 each map to a single overload, so no type test is needed; the checked
			// readers reject wrong types themselves.
			if (count == 1)
			{
				Utils.EffectLoadData arg0 = (Utils.EffectLoadData)ToLua.CheckObject<Utils.EffectLoadData>(L, 1);
				Utils.EffectUtil.AddEffect(arg0);
				return 0;
			}
			else if (count == 2)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Utils.EffectUtil.AddEffect(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<uint>(L, 4))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				// An unchecked read is enough here because CheckTypes has already confirmed that
				// argument 4 is a number.
				uint arg3 = (uint)LuaDLL.lua_tonumber(L, 4);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<bool>(L, 4))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				// CheckTypes<bool> has already confirmed a real boolean, so Lua truthiness rules
				// never come into play.
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<Action<GameObject>, bool, bool>(L, 3))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				// ToObject is used instead of CheckDelegate because the branch condition already
				// validated argument 3.
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.ToObject(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				bool arg4 = LuaDLL.lua_toboolean(L, 5);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<Action<GameObject>, string, int>(L, 3))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.ToObject(L, 3);
				string arg3 = ToLua.ToString(L, 4);
				// The int cast truncates toward zero, so 3.9 is passed as 3.
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<LuaFunction, bool, bool>(L, 3))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				// The Lua function is wrapped as a LuaFunction reference rather than converted to
				// a C# delegate.
				LuaFunction arg2 = ToLua.ToLuaFunction(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				bool arg4 = LuaDLL.lua_toboolean(L, 5);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else if (count == 5 && TypeChecker.CheckTypes<Action<GameObject>, bool, string>(L, 3))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.ToObject(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				string arg4 = ToLua.ToString(L, 5);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<Action<GameObject>, bool, string, Action<Transform>>(L, 3))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.ToObject(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				string arg4 = ToLua.ToString(L, 5);
				Action<Transform> arg5 = (Action<Transform>)ToLua.ToObject(L, 6);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<LuaFunction, bool, bool, bool>(L, 3))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				LuaFunction arg2 = ToLua.ToLuaFunction(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				bool arg4 = LuaDLL.lua_toboolean(L, 5);
				bool arg5 = LuaDLL.lua_toboolean(L, 6);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5);
				return 0;
			}
			else if (count == 6 && TypeChecker.CheckTypes<Action<GameObject>, string, int, bool>(L, 3))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.ToObject(L, 3);
				string arg3 = ToLua.ToString(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				bool arg5 = LuaDLL.lua_toboolean(L, 6);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<string, int, bool, bool>(L, 4))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				string arg3 = ToLua.ToString(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				bool arg5 = LuaDLL.lua_toboolean(L, 6);
				bool arg6 = LuaDLL.lua_toboolean(L, 7);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
				return 0;
			}
			else if (count == 7 && TypeChecker.CheckTypes<bool, string, Action<Transform>, uint>(L, 4))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				string arg4 = ToLua.ToString(L, 5);
				Action<Transform> arg5 = (Action<Transform>)ToLua.ToObject(L, 6);
				// The uint cast truncates the Lua number in the same way as argument 1.
				uint arg6 = (uint)LuaDLL.lua_tonumber(L, 7);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<string, int, bool, bool, uint>(L, 4))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				string arg3 = ToLua.ToString(L, 4);
				int arg4 = (int)LuaDLL.lua_tonumber(L, 5);
				bool arg5 = LuaDLL.lua_toboolean(L, 6);
				bool arg6 = LuaDLL.lua_toboolean(L, 7);
				uint arg7 = (uint)LuaDLL.lua_tonumber(L, 8);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7);
				return 0;
			}
			else if (count == 8 && TypeChecker.CheckTypes<bool, string, Action<Transform>, uint, bool>(L, 4))
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				bool arg3 = LuaDLL.lua_toboolean(L, 4);
				string arg4 = ToLua.ToString(L, 5);
				Action<Transform> arg5 = (Action<Transform>)ToLua.ToObject(L, 6);
				uint arg6 = (uint)LuaDLL.lua_tonumber(L, 7);
				bool arg7 = LuaDLL.lua_toboolean(L, 8);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7);
				return 0;
			}
			else if (count == 9)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				Action<Transform> arg5 = (Action<Transform>)ToLua.CheckDelegate<Action<Transform>>(L, 6);
				uint arg6 = (uint)LuaDLL.luaL_checknumber(L, 7);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 8);
				string arg8 = ToLua.CheckString(L, 9);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8);
				return 0;
			}
			else if (count == 10)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				Action<Transform> arg5 = (Action<Transform>)ToLua.CheckDelegate<Action<Transform>>(L, 6);
				uint arg6 = (uint)LuaDLL.luaL_checknumber(L, 7);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 8);
				string arg8 = ToLua.CheckString(L, 9);
				// Each longer arity repeats the previous argument list and appends one parameter,
				// here an int read from argument 10.
				int arg9 = (int)LuaDLL.luaL_checknumber(L, 10);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9);
				return 0;
			}
			else if (count == 11)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				Action<Transform> arg5 = (Action<Transform>)ToLua.CheckDelegate<Action<Transform>>(L, 6);
				uint arg6 = (uint)LuaDLL.luaL_checknumber(L, 7);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 8);
				string arg8 = ToLua.CheckString(L, 9);
				int arg9 = (int)LuaDLL.luaL_checknumber(L, 10);
				bool arg10 = LuaDLL.luaL_checkboolean(L, 11);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,arg10);
				return 0;
			}
			else if (count == 12)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				Transform arg1 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				Action<GameObject> arg2 = (Action<GameObject>)ToLua.CheckDelegate<Action<GameObject>>(L, 3);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				string arg4 = ToLua.CheckString(L, 5);
				Action<Transform> arg5 = (Action<Transform>)ToLua.CheckDelegate<Action<Transform>>(L, 6);
				uint arg6 = (uint)LuaDLL.luaL_checknumber(L, 7);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 8);
				string arg8 = ToLua.CheckString(L, 9);
				int arg9 = (int)LuaDLL.luaL_checknumber(L, 10);
				bool arg10 = LuaDLL.luaL_checkboolean(L, 11);
				uint arg11 = (uint)LuaDLL.luaL_checknumber(L, 12);
				Utils.EffectUtil.AddEffect(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7,arg8,arg9,arg10,arg11);
				return 0;
			}
			else
			{
				// Reached for zero arguments, more than twelve, or a 4 to 8 argument call whose
				// types match none of the listed shapes.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Utils.EffectUtil.AddEffect");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParticleSystemLength(IntPtr L)
	{
		try
		{
			// Exactly one argument, a Transform, is required.
			ToLua.CheckArgsCount(L, 1);
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
			float o = Utils.EffectUtil.ParticleSystemLength(arg0);
			// The float result is widened to a Lua number, and the return value of 1 reports that
			// one value was pushed.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AnimatorSystemLength(IntPtr L)
	{
		try
		{
			// Follows the same single-Transform, single-number contract as ParticleSystemLength.
			ToLua.CheckArgsCount(L, 1);
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 1);
			float o = Utils.EffectUtil.AnimatorSystemLength(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The non-generic CheckObject form validates argument 1 against typeof(GameObject).
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			// luaL_checkboolean requires an actual boolean, so passing nil or a number raises an
			// error instead of being treated as false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Utils.EffectUtil.SetEffect(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUIDepth(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With two arguments, the type of argument 2 picks the overload. A string is tested
			// before a Transform, and any other value falls through to the error.
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				GameObject arg0 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				string arg1 = ToLua.ToString(L, 2);
				Utils.EffectUtil.AddUIDepth(arg0,arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Transform>(L, 2))
			{
				GameObject arg0 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				Transform arg1 = (Transform)ToLua.ToObject(L, 2);
				Utils.EffectUtil.AddUIDepth(arg0,arg1);
				return 0;
			}
			else if (count == 3)
			{
				GameObject arg0 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				string arg1 = ToLua.CheckString(L, 2);
				// The depth argument is truncated to an int, so 2.5 becomes 2.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				Utils.EffectUtil.AddUIDepth(arg0,arg1,arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Utils.EffectUtil.AddUIDepth");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayOrStopEffect(IntPtr L)
	{
		try
		{
			// Exactly two arguments, a GameObject and a boolean, are required; any other count is
			// rejected before the call.
			ToLua.CheckArgsCount(L, 2);
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Utils.EffectUtil.PlayOrStopEffect(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
