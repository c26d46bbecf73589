/*
 * Exposes SceneUtil.Move.SpineMove to Lua scripts through the ToLua binding layer. Register builds
 * the Lua class table, mapping method names, the constructor "New" and property accessors to the
 * static callbacks below. Each callback reads its arguments from the Lua stack, checks their count
 * and types, calls the matching C# member, pushes any result and returns how many values it
 * pushed. Exceptions thrown inside a callback are caught and turned into Lua errors with
 * toluaL_exception rather than left to unwind into native code. Lua can use none of these bindings
 * until Register has run on the LuaState.
 */
using System;
using LuaInterface;

public class SceneUtil_Move_SpineMoveWrap
{
	public static void Register(LuaState L)
	{
		// The base type is object, so no parent wrapper is chained in; every registration between
		// here and EndClass lands on this one class table.
		L.BeginClass(typeof(SceneUtil.Move.SpineMove), typeof(object));
		L.RegFunction("Reset", Reset);
		L.RegFunction("RegisterStartMoveCallback", RegisterStartMoveCallback);
		L.RegFunction("RemoveStartMoveCallback", RemoveStartMoveCallback);
		L.RegFunction("InterruptWalk", InterruptWalk);
		L.RegFunction("TargetPos", TargetPos);
		L.RegFunction("WalkToPath", WalkToPath);
		L.RegFunction("OnFrameUpDate", OnFrameUpDate);
		L.RegFunction("ChangeDirection", ChangeDirection);
		// Lua builds instances with SpineMove.New(spine); the name "New" is routed to the
		// constructor callback.
		L.RegFunction("New", _CreateSceneUtil_Move_SpineMove);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("_storageCapacity", get__storageCapacity, set__storageCapacity);
		L.RegVar("Speed", get_Speed, set_Speed);
		// A null getter leaves IsLockDirection write-only from Lua, and the null setter below
		// leaves Direction read-only.
		L.RegVar("IsLockDirection", null, set_IsLockDirection);
		L.RegVar("VMove", get_VMove, set_VMove);
		L.RegVar("Direction", get_Direction, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time builds need
	/// before a managed method can be handed to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSceneUtil_Move_SpineMove(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor accepts exactly one stack value, the WalkInteractionSceneSpine; any
			// other count goes to the "invalid arguments" error.
			if (count == 1)
			{
				SceneUtil.WalkInteractionSceneSpine arg0 = (SceneUtil.WalkInteractionSceneSpine)ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
				SceneUtil.Move.SpineMove obj = new SceneUtil.Move.SpineMove(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneUtil.Move.SpineMove.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			// Only the instance is expected, so Lua must call this with colon syntax, obj:Reset().
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterStartMoveCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The count of 2 is the instance plus the callback. The first branch whose type check
			// passes is the one used, so the System.Action check runs before the LuaFunction
			// check.
			if (count == 2 && TypeChecker.CheckTypes<Action>(L, 2))
			{
				SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
				System.Action arg0 = (System.Action)ToLua.ToObject(L, 2);
				obj.RegisterStartMoveCallback(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<LuaFunction>(L, 2))
			{
				SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
				// A plain Lua function reaches this branch and is wrapped as a LuaFunction for the
				// overload that takes one.
				LuaInterface.LuaFunction arg0 = ToLua.ToLuaFunction(L, 2);
				obj.RegisterStartMoveCallback(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.Move.SpineMove.RegisterStartMoveCallback");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveStartMoveCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch matches RegisterStartMoveCallback, so a callback is removed through the
			// same overload form that registered it.
			if (count == 2 && TypeChecker.CheckTypes<Action>(L, 2))
			{
				SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
				System.Action arg0 = (System.Action)ToLua.ToObject(L, 2);
				obj.RemoveStartMoveCallback(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<LuaFunction>(L, 2))
			{
				SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
				LuaInterface.LuaFunction arg0 = ToLua.ToLuaFunction(L, 2);
				obj.RemoveStartMoveCallback(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.Move.SpineMove.RemoveStartMoveCallback");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InterruptWalk(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
			obj.InterruptWalk();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TargetPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
			// The Vector2 result is pushed as one return value, hence the return of 1.
			UnityEngine.Vector2 o = obj.TargetPos();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WalkToPath(IntPtr L)
	{
		try
		{
			// Five stack slots: the instance, the path list, two Vector2 values and a boolean.
			ToLua.CheckArgsCount(L, 5);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
			// The path must already be a C# List<Vector2> object on the Lua side; CheckObject
			// raises a Lua error for other values, such as a plain Lua table.
			System.Collections.Generic.List<UnityEngine.Vector2> arg0 = (System.Collections.Generic.List<UnityEngine.Vector2>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
			// luaL_checkboolean raises an error for a value that is not a boolean, so a number
			// such as 0 does not stand in for false here.
			System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 5);
			obj.WalkToPath(arg0, arg1, arg2, arg3);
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
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
			// The Lua number is a double and is narrowed to float; for example 0.0166 becomes the
			// nearest float value before OnFrameUpDate sees it.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OnFrameUpDate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeDirection(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The Direction enum overload is tried first, and the float overload only when the
			// argument is not that enum.
			if (count == 2 && TypeChecker.CheckTypes<ConstDefine.PlayerConst.Direction>(L, 2))
			{
				SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
				ConstDefine.PlayerConst.Direction arg0 = (ConstDefine.PlayerConst.Direction)ToLua.ToObject(L, 2);
				obj.ChangeDirection(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Single>(L, 2))
			{
				SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)ToLua.CheckObject<SceneUtil.Move.SpineMove>(L, 1);
				// lua_tonumber is used without a check because CheckTypes<System.Single> has
				// already confirmed the value is numeric.
				System.Single arg0 = (float)LuaDLL.lua_tonumber(L, 2);
				obj.ChangeDirection(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.Move.SpineMove.ChangeDirection");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__storageCapacity(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject is used instead of CheckObject, so a nil instance gives null here and the
			// field access on the next line throws.
			o = ToLua.ToObject(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)o;
			System.Boolean ret = obj._storageCapacity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The instance and a message naming the member are passed on so the Lua error can
			// report indexing a nil value instead of a bare exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _storageCapacity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)o;
			System.Single ret = obj.Speed;
			// The float Speed goes back to Lua as a plain number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)o;
			UnityEngine.Vector2 ret = obj.VMove;
			// The Vector2 goes back through ToLua.Push, which turns it into Lua's Vector2 form, so
			// changing the Lua value does not change VMove until set_VMove is called.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VMove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Direction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)o;
			ConstDefine.PlayerConst.Direction ret = obj.Direction;
			// The Direction enum is pushed through ToLua.Push, the same form that
			// ChangeDirection's enum branch checks for.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__storageCapacity(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters take the instance at index 1 and the new value at index 2, the order Lua
			// uses for assignments such as obj.Speed = 3.
			o = ToLua.ToObject(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._storageCapacity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _storageCapacity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)o;
			// A non-numeric value raises a Lua error through luaL_checknumber; a valid one is
			// narrowed from double to float before it is stored.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsLockDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)o;
			// Setting this is the only access Lua has to IsLockDirection, since no getter is
			// registered.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsLockDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLockDirection on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Move.SpineMove obj = (SceneUtil.Move.SpineMove)o;
			// Unlike the boolean and number setters, this converts the value with ToLua.ToVector2
			// and calls no check function first.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.VMove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VMove on a nil value");
		}
	}
}
