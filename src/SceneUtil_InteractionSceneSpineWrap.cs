/*
 * Exposes SceneUtil.InteractionSceneSpine to Lua through ToLua callbacks. Each static callback
 * reads its arguments from the Lua stack L, calls the matching instance member, pushes any result,
 * and returns how many values it pushed. Register must run once against a LuaState to bind these
 * callbacks into a class table whose base is SceneUtil.BaseSceneSpine, bracketed by BeginClass and
 * EndClass. Any C# exception thrown inside a callback is caught and turned into a Lua error by
 * toluaL_exception, so nothing unwinds into the native Lua runtime. Methods check the instance
 * type with CheckObject, while property accessors fetch it with ToObject and a plain cast.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only private static callbacks plus the public Register that binds them, so Lua can reach
/// these members only after Register has run.
/// </summary>
public class SceneUtil_InteractionSceneSpineWrap
{
	/// <summary>
	/// The attribute marks the method as a native-callable callback, which ahead-of-time builds
	/// need for delegates handed to the Lua runtime as LuaCSFunction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSceneUtil_InteractionSceneSpine(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments on the stack; Lua code calling
			// InteractionSceneSpine.New() with no arguments yields 0, the only count this
			// constructor accepts.
			int num = LuaDLL.lua_gettop(L);
			SceneUtil.InteractionSceneSpine o;
			if (num == 0)
			{
				o = new SceneUtil.InteractionSceneSpine();
				// Pushes the new instance as userdata, and the return value of 1 tells Lua that
				// one result is on the stack.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error with this message instead
				// of constructing anything.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneUtil.InteractionSceneSpine.New");
			}
		}
		catch (Exception e)
		{
			// No instance exists yet, so null is passed in place of an object for the error
			// report.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemovePetFollow(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly one argument, the instance itself, which a Lua colon call such as
			// obj:RemovePetFollow() supplies at index 1; a dot call with no self fails this check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that index 1 holds an InteractionSceneSpine and raises a Lua
			// error otherwise, before any member is called.
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
			interactionSceneSpine.RemovePetFollow();
			// Returning 0 means nothing was pushed, so the Lua call yields no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveNonoFollow(IntPtr L)
	{
		int result;
		try
		{
			// Same single-argument shape as RemovePetFollow: only the instance at index 1, no
			// return values.
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
			interactionSceneSpine.RemoveNonoFollow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPetFollow(IntPtr L)
	{
		int result;
		try
		{
			// Same shape as the other no-argument methods; the instance is the only stack entry
			// allowed.
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
			interactionSceneSpine.AddPetFollow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNonoFollow(IntPtr L)
	{
		int result;
		try
		{
			// Picks an overload by argument count: 1 uses defaults for both parameters, 2 takes
			// the action string, 3 takes the action and the eye id. For example
			// obj:AddNonoFollow("idle") reaches AddNonoFollow("idle", 500).
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
				// With only the instance given, the wrapper supplies string.Empty as the action
				// and 500 as the eye id.
				interactionSceneSpine.AddNonoFollow(string.Empty, 500u);
				result = 0;
			}
			else if (num == 2)
			{
				SceneUtil.InteractionSceneSpine interactionSceneSpine2 = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
				string defaultAction = ToLua.CheckString(L, 2);
				// The eye id still defaults to 500 when only the action string is passed.
				interactionSceneSpine2.AddNonoFollow(defaultAction, 500u);
				result = 0;
			}
			else if (num == 3)
			{
				SceneUtil.InteractionSceneSpine interactionSceneSpine3 = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
				string defaultAction2 = ToLua.CheckString(L, 2);
				// luaL_checknumber returns a double and the cast truncates any fraction, so a Lua
				// value of 3.7 becomes eye id 3.
				uint eyeId = (uint)LuaDLL.luaL_checknumber(L, 3);
				interactionSceneSpine3.AddNonoFollow(defaultAction2, eyeId);
				result = 0;
			}
			else
			{
				// Zero arguments or more than three land here and raise a Lua error rather than
				// calling the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.InteractionSceneSpine.AddNonoFollow");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFrameUpDate(IntPtr L)
	{
		int result;
		try
		{
			// Takes exactly the instance and a frame delta; the Lua number, a double, is narrowed
			// to float before the call.
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			interactionSceneSpine.OnFrameUpDate(deltaTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnCollisionEnter2D(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments: the instance and a boolean at index 2, which luaL_checkboolean
			// requires before the method is called.
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
			bool isUp = LuaDLL.luaL_checkboolean(L, 2);
			interactionSceneSpine.OnCollisionEnter2D(isUp);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AfterDeathClear(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is passed; nothing is returned to Lua.
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
			interactionSceneSpine.AfterDeathClear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExecuteDeath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
			// The source type is an enum that ToLua carries as an object, so it is fetched with
			// CheckObject against the enum type and then unboxed by the cast.
			Data.Scene.ExecuteDeathSourceType sourceType = (Data.Scene.ExecuteDeathSourceType)ToLua.CheckObject(L, 2, typeof(Data.Scene.ExecuteDeathSourceType));
			interactionSceneSpine.ExecuteDeath(sourceType);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Death(IntPtr L)
	{
		int result;
		try
		{
			// One argument, the instance; the call returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
			interactionSceneSpine.Death();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTimeByActoin(IntPtr L)
	{
		int result;
		try
		{
			// Takes the instance and an action name string; the float result is widened to a Lua
			// number and one value is returned.
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
			string actionName = ToLua.CheckString(L, 2);
			float timeByActoin = interactionSceneSpine.GetTimeByActoin(actionName);
			LuaDLL.lua_pushnumber(L, timeByActoin);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FixedOrder(IntPtr L)
	{
		int result;
		try
		{
			// Overloads by count: 2 passes sortingOrder 0 and isForward false, 3 supplies the
			// order, 4 supplies both. For example obj:FixedOrder(true, 5) reaches FixedOrder(true,
			// 5, false).
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
				bool isOn = LuaDLL.luaL_checkboolean(L, 2);
				interactionSceneSpine.FixedOrder(isOn, 0, false);
				result = 0;
			}
			else if (num == 3)
			{
				SceneUtil.InteractionSceneSpine interactionSceneSpine2 = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
				bool isOn2 = LuaDLL.luaL_checkboolean(L, 2);
				// The Lua number is truncated toward zero by the cast, so 2.9 gives sorting order
				// 2.
				int sortingOrder = (int)LuaDLL.luaL_checknumber(L, 3);
				interactionSceneSpine2.FixedOrder(isOn2, sortingOrder, false);
				result = 0;
			}
			else if (num == 4)
			{
				SceneUtil.InteractionSceneSpine interactionSceneSpine3 = (SceneUtil.InteractionSceneSpine)ToLua.CheckObject<SceneUtil.InteractionSceneSpine>(L, 1);
				bool isOn3 = LuaDLL.luaL_checkboolean(L, 2);
				int sortingOrder2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool isForward = LuaDLL.luaL_checkboolean(L, 4);
				interactionSceneSpine3.FixedOrder(isOn3, sortingOrder2, isForward);
				result = 0;
			}
			else
			{
				// Any count outside 2 to 4, the instance included, raises this Lua error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.InteractionSceneSpine.FixedOrder");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VechilePlayer(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever ToObject returned, possibly
		// null, to toluaL_exception along with the nil-index message.
		object stack = null;
		int result;
		try
		{
			// ToObject does no type check: a nil argument gives null, which makes the member read
			// throw, and a wrong type makes the cast throw; the catch turns either into a Lua
			// error.
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			UnityEngine.GameObject vechilePlayer = interactionSceneSpine.VechilePlayer;
			// GameObject is pushed with PushSealed, ToLua's push helper for sealed types.
			ToLua.PushSealed<UnityEngine.GameObject>(L, vechilePlayer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index VechilePlayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NpcStatus(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			SceneUtil.State.NpcStatus npcStatus = interactionSceneSpine.NpcStatus;
			// The status object is pushed as userdata so Lua keeps a reference to the same C#
			// object.
			ToLua.PushObject(L, npcStatus);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index NpcStatus on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VechileData(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			Assets.Scripts.Data.Vechile.VechileData vechileData = interactionSceneSpine.VechileData;
			// The vehicle data is returned as an object reference through PushObject.
			ToLua.PushObject(L, vechileData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index VechileData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsOnVechile(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			bool isOnVechile = interactionSceneSpine.IsOnVechile;
			// The bool becomes a native Lua boolean rather than userdata.
			LuaDLL.lua_pushboolean(L, isOnVechile);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index IsOnVechile on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrBehaviorStatus(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			Data.Scene.BehaviorStatus currBehaviorStatus = interactionSceneSpine.CurrBehaviorStatus;
			// ToLua.Push is used for the enum value, mirroring how the setter reads it back as an
			// object.
			ToLua.Push(L, currBehaviorStatus);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index CurrBehaviorStatus on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrActionStatus(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			SceneUtil.InteractionSceneSpine.ActionStatus currActionStatus = interactionSceneSpine.CurrActionStatus;
			// Same enum push as CurrBehaviorStatus, for the nested ActionStatus type.
			ToLua.Push(L, currActionStatus);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index CurrActionStatus on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PetFollow(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			SceneUtil.PetFollow petFollow = interactionSceneSpine.PetFollow;
			// Returns the follow component as userdata through PushObject.
			ToLua.PushObject(L, petFollow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index PetFollow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NonoFollow(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			SceneUtil.NonoFollow nonoFollow = interactionSceneSpine.NonoFollow;
			// Same userdata push as PetFollow, for the NonoFollow member.
			ToLua.PushObject(L, nonoFollow);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index NonoFollow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Action(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			SceneUtil.ActionDeal.SpineAction action = interactionSceneSpine.Action;
			// The spine action handler is exposed to Lua as userdata; no setter is registered for
			// it.
			ToLua.PushObject(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index Action on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AnimaEvent(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			SceneUtil.AnimaEvent animaEvent = interactionSceneSpine.AnimaEvent;
			// AnimaEvent is also read-only from Lua and pushed as userdata.
			ToLua.PushObject(L, animaEvent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index AnimaEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrActionName(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			string currActionName = interactionSceneSpine.CurrActionName;
			// The current action name is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, currActionName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index CurrActionName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GrabNpcUid(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			uint grabNpcUid = interactionSceneSpine.GrabNpcUid;
			// A uint always fits exactly in the double that Lua numbers use, so no precision is
			// lost.
			LuaDLL.lua_pushnumber(L, grabNpcUid);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index GrabNpcUid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OffsetY(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			float offsetY = interactionSceneSpine.OffsetY;
			// The float offset is widened to a Lua number; there is no setter, so Lua can only
			// read it.
			LuaDLL.lua_pushnumber(L, offsetY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index OffsetY on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OffsetX(IntPtr L)
	{
		object stack = null;
		int result;
		try
		{
			stack = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)stack;
			float offsetX = interactionSceneSpine.OffsetX;
			LuaDLL.lua_pushnumber(L, offsetX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, stack, "attempt to index OffsetX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VechilePlayer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters receive the instance at index 1 and the new value at index 2, as in Lua
			// obj.VechilePlayer = go.
			obj = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)obj;
			// The value is checked against GameObject by Type and cast before assignment.
			UnityEngine.GameObject vechilePlayer = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			interactionSceneSpine.VechilePlayer = vechilePlayer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index VechilePlayer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VechileData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)obj;
			// The value is validated with the generic CheckObject before it replaces the
			// instance's vehicle data.
			Assets.Scripts.Data.Vechile.VechileData vechileData = (Assets.Scripts.Data.Vechile.VechileData)ToLua.CheckObject<Assets.Scripts.Data.Vechile.VechileData>(L, 2);
			interactionSceneSpine.VechileData = vechileData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index VechileData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurrBehaviorStatus(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)obj;
			// The enum arrives as an object checked against BehaviorStatus and is unboxed by the
			// cast.
			Data.Scene.BehaviorStatus currBehaviorStatus = (Data.Scene.BehaviorStatus)ToLua.CheckObject(L, 2, typeof(Data.Scene.BehaviorStatus));
			interactionSceneSpine.CurrBehaviorStatus = currBehaviorStatus;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrBehaviorStatus on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurrActionStatus(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)obj;
			// Same enum handling as CurrBehaviorStatus, for the nested ActionStatus type.
			SceneUtil.InteractionSceneSpine.ActionStatus currActionStatus = (SceneUtil.InteractionSceneSpine.ActionStatus)ToLua.CheckObject(L, 2, typeof(SceneUtil.InteractionSceneSpine.ActionStatus));
			interactionSceneSpine.CurrActionStatus = currActionStatus;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrActionStatus on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PetFollow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)obj;
			// Assigning replaces the instance's PetFollow reference with the checked value from
			// index 2.
			SceneUtil.PetFollow petFollow = (SceneUtil.PetFollow)ToLua.CheckObject<SceneUtil.PetFollow>(L, 2);
			interactionSceneSpine.PetFollow = petFollow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PetFollow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NonoFollow(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)obj;
			// Assigning replaces the instance's NonoFollow reference with the checked value from
			// index 2.
			SceneUtil.NonoFollow nonoFollow = (SceneUtil.NonoFollow)ToLua.CheckObject<SceneUtil.NonoFollow>(L, 2);
			interactionSceneSpine.NonoFollow = nonoFollow;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NonoFollow on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GrabNpcUid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SceneUtil.InteractionSceneSpine interactionSceneSpine = (SceneUtil.InteractionSceneSpine)obj;
			// The Lua number is cast to uint, which drops any fraction, so 12.5 becomes uid 12.
			uint grabNpcUid = (uint)LuaDLL.luaL_checknumber(L, 2);
			interactionSceneSpine.GrabNpcUid = grabNpcUid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GrabNpcUid on a nil value");
		}
		return result;
	}

	public static void Register(LuaState L)
	{
		// Opens the class table with BaseSceneSpine as its base, so Lua lookups of members not
		// registered here go to the base class bindings.
		L.BeginClass(typeof(SceneUtil.InteractionSceneSpine), typeof(SceneUtil.BaseSceneSpine), null);
		L.RegFunction("RemovePetFollow", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.RemovePetFollow));
		L.RegFunction("RemoveNonoFollow", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.RemoveNonoFollow));
		L.RegFunction("AddPetFollow", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.AddPetFollow));
		L.RegFunction("AddNonoFollow", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.AddNonoFollow));
		L.RegFunction("OnFrameUpDate", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.OnFrameUpDate));
		L.RegFunction("OnCollisionEnter2D", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.OnCollisionEnter2D));
		L.RegFunction("AfterDeathClear", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.AfterDeathClear));
		L.RegFunction("ExecuteDeath", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.ExecuteDeath));
		L.RegFunction("Death", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.Death));
		L.RegFunction("GetTimeByActoin", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.GetTimeByActoin));
		L.RegFunction("FixedOrder", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.FixedOrder));
		// New is bound to the zero-argument constructor callback, so Lua creates instances with
		// InteractionSceneSpine.New().
		L.RegFunction("New", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap._CreateSceneUtil_InteractionSceneSpine));
		// The __tostring metamethod routes Lua tostring calls through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar binds a getter and a setter; the seven entries given a null setter (NpcStatus,
		// IsOnVechile, Action, AnimaEvent, CurrActionName, OffsetY, OffsetX) have no write path
		// here.
		L.RegVar("VechilePlayer", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_VechilePlayer), new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.set_VechilePlayer));
		L.RegVar("NpcStatus", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_NpcStatus), null);
		L.RegVar("VechileData", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_VechileData), new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.set_VechileData));
		L.RegVar("IsOnVechile", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_IsOnVechile), null);
		L.RegVar("CurrBehaviorStatus", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_CurrBehaviorStatus), new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.set_CurrBehaviorStatus));
		L.RegVar("CurrActionStatus", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_CurrActionStatus), new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.set_CurrActionStatus));
		L.RegVar("PetFollow", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_PetFollow), new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.set_PetFollow));
		L.RegVar("NonoFollow", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_NonoFollow), new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.set_NonoFollow));
		L.RegVar("Action", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_Action), null);
		L.RegVar("AnimaEvent", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_AnimaEvent), null);
		L.RegVar("CurrActionName", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_CurrActionName), null);
		L.RegVar("GrabNpcUid", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_GrabNpcUid), new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.set_GrabNpcUid));
		L.RegVar("OffsetY", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_OffsetY), null);
		L.RegVar("OffsetX", new LuaCSFunction(SceneUtil_InteractionSceneSpineWrap.get_OffsetX), null);
		// EndClass closes the table opened by BeginClass; every registration above must happen
		// between the two calls.
		L.EndClass();
	}
}
