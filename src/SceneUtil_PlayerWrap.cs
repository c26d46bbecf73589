/*
 * Exposes SceneUtil.Player to Lua scripts through ToLua: Register installs one static callback per
 * method, constructor and property into the class table, and each callback reads its arguments off
 * the Lua stack, calls the matching member on the C# object and pushes any result back. In every
 * callback, stack slot 1 holds the Player instance and later slots hold the arguments. The int
 * each callback returns is the number of values it left on the stack for the Lua caller. Any C#
 * exception is caught and turned into a Lua error rather than escaping into native code.
 */
using System;
using LuaInterface;

public class SceneUtil_PlayerWrap
{
	public static void Register(LuaState L)
	{
		// Registration must happen between BeginClass and EndClass; the second type makes Lua
		// lookups that miss here fall through to the WalkInteractionSceneSpine bindings.
		L.BeginClass(typeof(SceneUtil.Player), typeof(SceneUtil.WalkInteractionSceneSpine), null);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		L.RegFunction("ResetNpcItem", ResetNpcItem);
		L.RegFunction("ChangeModel", ChangeModel);
		L.RegFunction("ResetModel", ResetModel);
		L.RegFunction("SetGameObjectName", SetGameObjectName);
		L.RegFunction("OnFrameUpDate", OnFrameUpDate);
		L.RegFunction("LoadPrefab", LoadPrefab);
		L.RegFunction("ReductionPlayerModel", ReductionPlayerModel);
		L.RegFunction("New", _CreateSceneUtil_Player);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter, as for PlayerMove and WalkEffect below, makes those
		// properties read-only from Lua.
		L.RegVar("IsPrefebChangeing", get_IsPrefebChangeing, set_IsPrefebChangeing);
		L.RegVar("IsSeerModel", get_IsSeerModel, set_IsSeerModel);
		L.RegVar("PlayerMove", get_PlayerMove, null);
		L.RegVar("WalkEffect", get_WalkEffect, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSceneUtil_Player(IntPtr L)
	{
		try
		{
			// Player.New() from Lua arrives with an empty stack, so only a count of zero builds an
			// instance; any argument raises the error below.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				SceneUtil.Player obj = new SceneUtil.Player();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneUtil.Player.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		try
		{
			// Takes exactly the instance and nothing else; an extra or missing argument raises a
			// Lua error before Show runs.
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
			obj.Show();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Hide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
			obj.Hide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetNpcItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
			// The Lua number is read as a double and cast to uint, so a fractional id such as 12.9
			// becomes 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ResetNpcItem(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeModel(IntPtr L)
	{
		try
		{
			// With method-call syntax the count includes self, so p:ChangeModel(x) gives 2 and
			// p:ChangeModel(x, cb) gives 3.
			int count = LuaDLL.lua_gettop(L);
			// Branches are tried in order and the first whose type check passes wins, so for a
			// two-slot call the string form is tested before the uint form.
			if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				// The one-argument overloads pass a null callback explicitly.
				obj.ChangeModel(arg0, (System.Action<SceneUtil.Player>)null);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<uint>(L, 2))
			{
				SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				obj.ChangeModel(arg0, (System.Action<SceneUtil.Player>)null);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint, System.Action<SceneUtil.Player>>(L, 2))
			{
				SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				// ToObject is enough here because CheckTypes already confirmed slot 3 holds a
				// compatible delegate.
				System.Action<SceneUtil.Player> arg1 = (System.Action<SceneUtil.Player>)ToLua.ToObject(L, 3);
				obj.ChangeModel(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, System.Action<SceneUtil.Player>>(L, 2))
			{
				SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				System.Action<SceneUtil.Player> arg1 = (System.Action<SceneUtil.Player>)ToLua.ToObject(L, 3);
				obj.ChangeModel(arg0, arg1);
				return 0;
			}
			// Reached when no branch matched, for example a table as the model argument or four
			// slots.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.Player.ChangeModel");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetModel(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
				obj.ResetModel();
				return 0;
			}
			else if (count == 2)
			{
				SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
				// Unlike ChangeModel, this branch does no type check up front; CheckDelegate
				// raises a Lua error itself if slot 2 is not a usable delegate.
				System.Action<SceneUtil.Player> arg0 = (System.Action<SceneUtil.Player>)ToLua.CheckDelegate<System.Action<SceneUtil.Player>>(L, 2);
				obj.ResetModel(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.Player.ResetModel");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGameObjectName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
			obj.SetGameObjectName();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFrameUpDate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
			// The double from Lua is narrowed to float before the per-frame update runs.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OnFrameUpDate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadPrefab(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
				// Calling p:LoadPrefab() with no argument behaves like p:LoadPrefab(false).
				bool result = obj.LoadPrefab(false);
				// The boolean result is pushed, so this callback reports one return value to Lua.
				LuaDLL.lua_pushboolean(L, result);
				return 1;
			}
			else if (count == 2)
			{
				SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
				// luaL_checkboolean rejects a non-boolean second argument with a Lua error.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool result = obj.LoadPrefab(arg0);
				LuaDLL.lua_pushboolean(L, result);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.Player.LoadPrefab");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReductionPlayerModel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 1);
			obj.ReductionPlayerModel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsPrefebChangeing(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception and
		// report a nil instance.
		object o = null;
		try
		{
			// Getters use ToObject rather than CheckObject, so a nil self reaches the property
			// read as null, throws there, and is reported with the nil-value message in the catch.
			o = ToLua.ToObject(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)o;
			bool ret = obj.IsPrefebChangeing;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPrefebChangeing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSeerModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)o;
			bool ret = obj.IsSeerModel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSeerModel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayerMove(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)o;
			// The MyPlayerMove reference is pushed as a Lua userdata, so scripts work on the same
			// C# object.
			SceneUtil.MyPlayerMove ret = obj.PlayerMove;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerMove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WalkEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)o;
			// The WalkEffect is pushed the same way; there is no setter, so Lua can use it but not
			// replace it.
			SceneUtil.Effect.WalkEffect ret = obj.WalkEffect;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WalkEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsPrefebChangeing(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)o;
			// The new value is the second stack slot, after the instance.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPrefebChangeing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPrefebChangeing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsSeerModel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Player obj = (SceneUtil.Player)o;
			// A non-boolean value raises a Lua error before IsSeerModel is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSeerModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSeerModel on a nil value");
		}
	}
}
