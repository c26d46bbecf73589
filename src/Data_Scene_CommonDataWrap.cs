/*
 * Exposes the scene data class Data.Scene.CommonData to Lua scripts through the tolua binding
 * layer. Register declares the class to the Lua state and maps each Lua-visible name to a pair of
 * static callbacks, plus a "New" constructor and a tostring hook. Each getter reads the object at
 * stack slot 1 and pushes one field value back to Lua. Each setter reads the object at slot 1 and
 * the new value at slot 2, converts it and stores it into the field. Every callback catches
 * exceptions and turns them into Lua errors, so no managed exception crosses into the native Lua
 * runtime.
 */
using System;
using LuaInterface;
using Data.Scene;
using UnityEngine;

/// <summary>
/// Static-only wrapper with no state of its own; all data lives in the CommonData instances passed
/// in from Lua, so concurrent Lua calls share nothing here beyond those objects.
/// </summary>
public class Data_Scene_CommonDataWrap
{
	/// <summary>
	/// Must run once per LuaState before any script touches CommonData; until then, Lua has no
	/// table for this class and indexing its fields fails. Each of the 34 registered field names
	/// here has both a getter and a setter below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class definition with System.Object as its base type, so the calls that follow
		// attach to this class until EndClass closes it.
		L.BeginClass(typeof(Data.Scene.CommonData), typeof(System.Object));
		// Lua calls the constructor as CommonData.New(); the callback below accepts only a call
		// with no arguments.
		L.RegFunction("New", _CreateData_Scene_CommonData);
		// Maps the Lua __tostring metamethod to tolua's shared helper, so tostring(obj) in a
		// script works on these objects without a method written in this wrapper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The quoted string is the key Lua code indexes with; renaming it breaks every script that
		// uses obj.name, even if the C# field keeps its name.
		L.RegVar("name", get_name, set_name);
		L.RegVar("npcType", get_npcType, set_npcType);
		L.RegVar("tableID", get_tableID, set_tableID);
		// pos, scale and face all travel as UnityEngine.Vector2 values, converted by tolua's
		// vector helpers rather than passed as object references.
		L.RegVar("pos", get_pos, set_pos);
		L.RegVar("scale", get_scale, set_scale);
		L.RegVar("face", get_face, set_face);
		L.RegVar("isRemove", get_isRemove, set_isRemove);
		L.RegVar("isInteract", get_isInteract, set_isInteract);
		L.RegVar("ai", get_ai, set_ai);
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("isCollision", get_isCollision, set_isCollision);
		// The Lua key keeps the exact spelling of the C# field, isShoingInCamera; scripts must use
		// that spelling.
		L.RegVar("isShoingInCamera", get_isShoingInCamera, set_isShoingInCamera);
		L.RegVar("hp", get_hp, set_hp);
		L.RegVar("serverUid", get_serverUid, set_serverUid);
		// activeItem is the only array-typed field exposed; its getter and setter use tolua's
		// array helpers instead of scalar pushes.
		L.RegVar("activeItem", get_activeItem, set_activeItem);
		L.RegVar("canNotWalkOffset", get_canNotWalkOffset, set_canNotWalkOffset);
		L.RegVar("canNotWalkSize", get_canNotWalkSize, set_canNotWalkSize);
		L.RegVar("changePathType", get_changePathType, set_changePathType);
		L.RegVar("haveColliderRect", get_haveColliderRect, set_haveColliderRect);
		L.RegVar("colliderOffset", get_colliderOffset, set_colliderOffset);
		L.RegVar("colliderSize", get_colliderSize, set_colliderSize);
		L.RegVar("ownerUserId", get_ownerUserId, set_ownerUserId);
		L.RegVar("hotArea", get_hotArea, set_hotArea);
		L.RegVar("isTouchHotArea", get_isTouchHotArea, set_isTouchHotArea);
		L.RegVar("distanceToHero", get_distanceToHero, set_distanceToHero);
		L.RegVar("scenePhaseId", get_scenePhaseId, set_scenePhaseId);
		L.RegVar("sceneItemId", get_sceneItemId, set_sceneItemId);
		L.RegVar("sceneObjectId", get_sceneObjectId, set_sceneObjectId);
		L.RegVar("bossId", get_bossId, set_bossId);
		L.RegVar("isDeath", get_isDeath, set_isDeath);
		// HotFuncParameter is the only key here that begins with a capital letter; Lua keys are
		// case-sensitive, so scripts must match it exactly.
		L.RegVar("HotFuncParameter", get_HotFuncParameter, set_HotFuncParameter);
		L.RegVar("isHaveStar", get_isHaveStar, set_isHaveStar);
		L.RegVar("hotAreaStartLimit", get_hotAreaStartLimit, set_hotAreaStartLimit);
		L.RegVar("hotAreaTips", get_hotAreaTips, set_hotAreaTips);
		// Closes the class started by BeginClass; registrations made after this line would not
		// belong to CommonData.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback invoked from native code, which ahead-of-time
	/// compiled builds need so that a native entry point exists for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_Scene_CommonData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the Lua stack, which for this callback is
			// the number of arguments the script passed.
			int count = LuaDLL.lua_gettop(L);

			// Called as CommonData.New() the count is 0, so a fresh object is built; calling
			// CommonData.New(5) gives a count of 1 and takes the error branch.
			if (count == 0)
			{
				Data.Scene.CommonData obj = new Data.Scene.CommonData();
				// The new object is pushed as a Lua value and the return of 1 tells Lua that one
				// result is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message; the object is not created when
				// any argument is supplied.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.Scene.CommonData.New");
			}
		}
		catch (Exception e)
		{
			// Converts a managed exception from the constructor into a Lua error so it does not
			// unwind through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read from slot 1,
		// possibly still null, to the error helper.
		object o = null;

		try
		{
			// Slot 1 holds the object being indexed; for obj.name in Lua the object itself arrives
			// as the first argument.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type the cast throws InvalidCastException; if
			// it holds nil, obj is null and the field read on the next line throws instead. Both
			// cases end in the catch below.
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			string ret = obj.name;
			// Pushes the C# string as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			// Returning 1 tells Lua the getter left exactly one value, the field, on the stack.
			return 1;
		}
		catch (Exception e)
		{
			// Hands the exception, the object read from slot 1 and a nil-index message to tolua,
			// which raises it as a Lua error instead of returning a value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_npcType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			Data.Scene.SceneObjectType ret = obj.npcType;
			// The enum value goes through ToLua.Push, so Lua receives tolua's representation of
			// SceneObjectType rather than a plain number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tableID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.tableID;
			// A uint always fits exactly in a Lua number (a double), so every value from 0 to
			// 4294967295 reaches Lua without rounding.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tableID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 ret = obj.pos;
			// Vector2 is a struct, so ret is a copy; changing the Lua-side result does not change
			// obj.pos until it is written back through the pos setter.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 ret = obj.scale;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_face(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 ret = obj.face;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isRemove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// isRemove is a uint and reaches Lua as a number, not a boolean; in Lua both 0 and 1
			// are true in a condition, so scripts must compare it against a number.
			uint ret = obj.isRemove;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRemove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isInteract(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// isInteract is handled the same way as isRemove: a numeric field, so Lua code tests
			// it with a comparison rather than by truthiness.
			uint ret = obj.isInteract;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInteract on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ai(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.ai;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ai on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			float ret = obj.speed;
			// The float widens to a double for Lua without loss; a stored 1.5f reaches Lua as
			// exactly 1.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCollision(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			bool ret = obj.isCollision;
			// bool fields are pushed as real Lua booleans, unlike the uint flag-like fields, which
			// arrive as numbers.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCollision on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShoingInCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			bool ret = obj.isShoingInCamera;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShoingInCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			int ret = obj.hp;
			// hp is an int and uses lua_pushinteger, the only field here pushed that way; the
			// other integer fields are uints pushed with lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverUid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.serverUid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverUid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activeItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint[] ret = obj.activeItem;
			// The array is pushed through ToLua.Push for uint[] rather than as a single number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canNotWalkOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 ret = obj.canNotWalkOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canNotWalkOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canNotWalkSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 ret = obj.canNotWalkSize;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canNotWalkSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changePathType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.changePathType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index changePathType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_haveColliderRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			bool ret = obj.haveColliderRect;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index haveColliderRect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colliderOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 ret = obj.colliderOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colliderOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colliderSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 ret = obj.colliderSize;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colliderSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ownerUserId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.ownerUserId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerUserId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hotArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 ret = obj.hotArea;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hotArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isTouchHotArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			bool ret = obj.isTouchHotArea;
			// isTouchHotArea is a real bool, so Lua can test it directly in a condition.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTouchHotArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_distanceToHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			float ret = obj.distanceToHero;
			// distanceToHero goes out as a Lua number; the getter only reads the field and
			// computes nothing.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index distanceToHero on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scenePhaseId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.scenePhaseId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scenePhaseId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sceneItemId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.sceneItemId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneItemId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sceneObjectId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.sceneObjectId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObjectId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bossId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.bossId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isDeath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			bool ret = obj.isDeath;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDeath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HotFuncParameter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.HotFuncParameter;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HotFuncParameter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isHaveStar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// Despite its name, isHaveStar is a uint, so Lua receives a number here, not a
			// boolean.
			uint ret = obj.isHaveStar;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHaveStar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hotAreaStartLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint ret = obj.hotAreaStartLimit;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hotAreaStartLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hotAreaTips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// hotAreaTips, the last getter, follows the same read-and-push steps as the other uint
			// fields.
			uint ret = obj.hotAreaTips;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hotAreaTips on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// The new value is taken from slot 2, since slot 1 is the object; CheckString raises a
			// Lua argument error if slot 2 is not acceptable as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			// Setters return 0 because they leave no results on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_npcType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// CheckObject checks that slot 2 holds a SceneObjectType before the cast; a value of
			// another type fails there and the field keeps its old value.
			Data.Scene.SceneObjectType arg0 = (Data.Scene.SceneObjectType)ToLua.CheckObject(L, 2, typeof(Data.Scene.SceneObjectType));
			obj.npcType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tableID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// luaL_checknumber returns a double, and the cast to uint drops any fraction, so
			// assigning 3.7 from Lua stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.tableID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tableID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// ToVector2 builds a C# Vector2 from the Lua value in slot 2; the struct is copied
			// into the field, so later changes to the Lua value do not reach the object.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.scale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_face(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.face = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isRemove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isRemove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRemove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isInteract(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isInteract = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInteract on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ai(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ai = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ai on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// The double narrows to float, so a Lua value like 0.1 is stored as the nearest float,
			// and reading it back gives a slightly different double.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isCollision(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// The value is read with a boolean check rather than converted by Lua truthiness, so
			// scripts should pass true or false here.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isCollision = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCollision on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShoingInCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isShoingInCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShoingInCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// hp is read as a double and cast to int; a fraction is dropped, so 99.9 stores 99.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.hp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverUid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.serverUid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverUid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activeItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// The Lua value in slot 2 is converted into a uint[] that replaces the whole field;
			// the individual elements of the old array are not updated one by one.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.activeItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_canNotWalkOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.canNotWalkOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canNotWalkOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_canNotWalkSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.canNotWalkSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canNotWalkSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changePathType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// Uses the same double-to-uint truncation as the other uint setters, so only whole
			// numbers survive unchanged.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.changePathType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index changePathType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_haveColliderRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// Same boolean check as isCollision; haveColliderRect is stored as sent, and this
			// setter does not touch colliderOffset or colliderSize.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.haveColliderRect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index haveColliderRect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colliderOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.colliderOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colliderOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colliderSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// colliderSize is stored as sent; this setter does not relate it to colliderOffset or
			// haveColliderRect.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.colliderSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colliderSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ownerUserId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ownerUserId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerUserId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hotArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// hotArea is replaced as a whole Vector2; Lua cannot set only x or only y through this
			// setter.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.hotArea = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hotArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isTouchHotArea(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isTouchHotArea = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTouchHotArea on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_distanceToHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// Like speed, the incoming double narrows to float; nothing here recomputes the
			// distance, so the stored value is whatever the script assigns.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.distanceToHero = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index distanceToHero on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scenePhaseId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.scenePhaseId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scenePhaseId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sceneItemId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneItemId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneItemId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sceneObjectId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneObjectId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObjectId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bossId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.bossId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isDeath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// isDeath accepts a boolean; changing it here only stores the flag and triggers no
			// other work in this wrapper.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isDeath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDeath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HotFuncParameter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// The Lua number is truncated to uint, so 2.9 becomes 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.HotFuncParameter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HotFuncParameter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isHaveStar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// isHaveStar takes a number, not a boolean; a script assigning true fails the number
			// check and raises an error.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isHaveStar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHaveStar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hotAreaStartLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// Truncated to uint like the other numeric setters; a whole-number value such as 10 is
			// stored unchanged.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.hotAreaStartLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hotAreaStartLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hotAreaTips(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.CommonData obj = (Data.Scene.CommonData)o;
			// hotAreaTips, the last setter, follows the same read, truncate and store steps as the
			// other uint fields.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.hotAreaTips = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// As in every other callback here, a nil or wrong-typed object in slot 1 or an invalid
			// value in slot 2 ends in this handler, which raises the failure as a Lua error and
			// leaves the field unchanged.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hotAreaTips on a nil value");
		}
	}
}
