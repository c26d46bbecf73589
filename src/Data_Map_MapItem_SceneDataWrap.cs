/*
 * Exposes the C# type Data.Map.MapItem.SceneData to Lua scripts through the ToLua binding layer.
 * Register must run on a LuaState before any Lua code can use the type. It opens a class table and
 * binds six methods, a parameterless constructor named New, a __tostring metamethod and seventeen
 * getter/setter pairs, then closes the table. Each callback receives the raw Lua state pointer and
 * reads its arguments from the Lua stack, with the SceneData instance at index 1. It then calls
 * the matching C# member, pushes any result, and returns how many values it left for Lua. Every
 * callback catches exceptions and hands them to toluaL_exception, so they surface as Lua errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static callbacks and the Register entry point; it keeps no state of its own, so every
/// call works purely on the Lua stack it is given.
/// </summary>
public class Data_Map_MapItem_SceneDataWrap
{
	/// <summary>
	/// Must be called once per LuaState while that state is registering types, because BeginClass
	/// and EndClass bracket every RegFunction and RegVar call that belongs to this class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers System.Object as the base type, so members not found on this table are looked
		// up the way ToLua resolves any object.
		L.BeginClass(typeof(Data.Map.MapItem.SceneData), typeof(System.Object));
		L.RegFunction("Reset", Reset);
		L.RegFunction("GetSceneItemById", GetSceneItemById);
		L.RegFunction("GetSceneObject", GetSceneObject);
		L.RegFunction("GetPhaseById", GetPhaseById);
		L.RegFunction("AddPhase", AddPhase);
		L.RegFunction("RemovePhase", RemovePhase);
		// Lua constructs instances by calling SceneData.New(), which is routed to
		// _CreateData_Map_MapItem_SceneData rather than to a method of the C# type.
		L.RegFunction("New", _CreateData_Map_MapItem_SceneData);
		// Lets Lua's tostring() on a SceneData value use the shared ToLua string conversion
		// instead of a type-specific one.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar links a Lua field name to a getter and a setter here, so reading scene.id in
		// Lua runs get_id and assigning scene.id = 5 runs set_id with the new value at stack index
		// 2.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("sceneObjectItem", get_sceneObjectItem, set_sceneObjectItem);
		L.RegVar("positionX", get_positionX, set_positionX);
		L.RegVar("positionY", get_positionY, set_positionY);
		L.RegVar("scaleX", get_scaleX, set_scaleX);
		L.RegVar("scaleY", get_scaleY, set_scaleY);
		L.RegVar("vectorX", get_vectorX, set_vectorX);
		L.RegVar("vectorY", get_vectorY, set_vectorY);
		L.RegVar("RecoverPositions", get_RecoverPositions, set_RecoverPositions);
		L.RegVar("weatherList", get_weatherList, set_weatherList);
		L.RegVar("bgmID", get_bgmID, set_bgmID);
		L.RegVar("playerLimits", get_playerLimits, set_playerLimits);
		L.RegVar("dayNightType", get_dayNightType, set_dayNightType);
		L.RegVar("phases", get_phases, set_phases);
		L.RegVar("cameraScale", get_cameraScale, set_cameraScale);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled Mono and IL2CPP builds need before the Lua runtime can invoke it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateData_Map_MapItem_SceneData(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the number of
			// arguments Lua passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so SceneData.New() succeeds and a call
			// such as SceneData.New(1) falls through to the error branch.
			if (count == 0)
			{
				Data.Map.MapItem.SceneData obj = new Data.Map.MapItem.SceneData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message instead of returning a value
				// count.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.Map.MapItem.SceneData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance itself, is expected; calling scene:Reset() in Lua
			// passes scene as that argument, and any extra argument makes CheckArgsCount fail.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that stack slot 1 holds a SceneData, unlike the getters below,
			// which use ToObject and a plain cast.
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)ToLua.CheckObject<Data.Map.MapItem.SceneData>(L, 1);
			obj.Reset();
			// Returning 0 tells Lua that Reset produces no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneItemById(IntPtr L)
	{
		try
		{
			// Two arguments are required: the instance and a numeric id.
			ToLua.CheckArgsCount(L, 2);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)ToLua.CheckObject<Data.Map.MapItem.SceneData>(L, 1);
			// luaL_checknumber raises a Lua error for non-numbers and returns a double; the uint
			// cast drops any fraction, so an id of 3.9 is looked up as 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			Data.Map.MapItem.SceneItem o = obj.GetSceneItemById(arg0);
			// The SceneItem found by id is pushed as the single return value for Lua.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneObject(IntPtr L)
	{
		try
		{
			// GetSceneObject has two C# overloads, and the argument count, which includes the
			// instance, selects between them.
			int count = LuaDLL.lua_gettop(L);

			// Three stack values mean the instance plus two ids, as in scene:GetSceneObject(1, 2),
			// which calls the two-parameter overload.
			if (count == 3)
			{
				Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)ToLua.CheckObject<Data.Map.MapItem.SceneData>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				Data.Map.MapItem.SceneObject o = obj.GetSceneObject(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)ToLua.CheckObject<Data.Map.MapItem.SceneData>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				Data.Map.MapItem.SceneObject o = obj.GetSceneObject(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other count, for example a call with only one id, raises a Lua error rather
				// than guessing an overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Data.Map.MapItem.SceneData.GetSceneObject");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPhaseById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)ToLua.CheckObject<Data.Map.MapItem.SceneData>(L, 1);
			// The phase id arrives as a Lua number and is truncated to uint in the same way as in
			// GetSceneItemById.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			Data.Map.MapItem.ScenePhase o = obj.GetPhaseById(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPhase(IntPtr L)
	{
		try
		{
			// Two arguments are required: the instance and the ScenePhase to add.
			ToLua.CheckArgsCount(L, 2);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)ToLua.CheckObject<Data.Map.MapItem.SceneData>(L, 1);
			// The phase must be a ScenePhase object already known to ToLua; a plain Lua table or
			// number fails this check and is reported as a Lua error.
			Data.Map.MapItem.ScenePhase arg0 = (Data.Map.MapItem.ScenePhase)ToLua.CheckObject<Data.Map.MapItem.ScenePhase>(L, 2);
			obj.AddPhase(arg0);
			// No value is returned to Lua, so any result of the C# AddPhase call is not visible to
			// scripts.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemovePhase(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)ToLua.CheckObject<Data.Map.MapItem.SceneData>(L, 1);
			// As in AddPhase, the second argument must be a ScenePhase userdata, and it is passed
			// to RemovePhase unchanged.
			Data.Map.MapItem.ScenePhase arg0 = (Data.Map.MapItem.ScenePhase)ToLua.CheckObject<Data.Map.MapItem.ScenePhase>(L, 2);
			obj.RemovePhase(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception, which
		// uses it to choose between reporting the caught exception and reporting the nil-index
		// message.
		object o = null;

		try
		{
			// ToObject fetches slot 1 without type-checking; if it holds some other type, the cast
			// on the next line throws and the catch turns that into a Lua error.
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			uint ret = obj.id;
			// The uint id is widened to double because Lua numbers are pushed as doubles here;
			// every uint value fits exactly.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			string ret = obj.name;
			// The name string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			string[] ret = obj.resource;
			// The string array is pushed through ToLua's general Push for arrays, so Lua receives
			// the array object and not a Lua table built here.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sceneObjectItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			string[] ret = obj.sceneObjectItem;
			// sceneObjectItem is pushed the same way as resource, since both fields are string
			// arrays.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObjectItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_positionX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float ret = obj.positionX;
			// The float is implicitly widened to double when pushed, so Lua sees the float's exact
			// value.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index positionX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_positionY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float ret = obj.positionY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index positionY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scaleX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float ret = obj.scaleX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scaleY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float ret = obj.scaleY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vectorX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float ret = obj.vectorX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vectorX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vectorY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float ret = obj.vectorY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vectorY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RecoverPositions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// The list of Unity Vector2 positions is read directly from the field.
			List<Vector2> ret = obj.RecoverPositions;
			// PushSealed is used for this generic List type, as for every List field in this
			// wrapper.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RecoverPositions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weatherList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// weatherList is a list of integer lists, pushed as one object through PushSealed.
			List<List<int>> ret = obj.weatherList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weatherList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bgmID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			uint ret = obj.bgmID;
			// bgmID follows the same uint-to-double path as id.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerLimits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// playerLimits holds items of the PlayerLimitITem type nested under
			// ScreenPlayerLimitItem, and the name is used exactly as spelled there.
			List<Data.Map.ScreenPlayerLimitItem.PlayerLimitITem> ret = obj.playerLimits;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerLimits on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dayNightType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			DataManager.SceneTimeItem ret = obj.dayNightType;
			// SceneTimeItem is pushed with PushObject rather than PushSealed, the path also used
			// for SceneItem and SceneObject results.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dayNightType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_phases(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// The phases list read here is the same field that the C# AddPhase and RemovePhase
			// calls act on.
			List<Data.Map.MapItem.ScenePhase> ret = obj.phases;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index phases on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// cameraScale is pushed as a number in the same way as the position and scale floats.
			float ret = obj.cameraScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraScale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the instance from slot 1 without a type check, just as the getters do,
			// and read the new value from slot 2.
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// The value is checked to be a number, then truncated to uint, so assigning scene.id =
			// 12.7 stores 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			// Setters return 0 because an assignment in Lua expects no result.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// CheckString raises a Lua error if slot 2 cannot be read as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// CheckStringArray accepts only a value ToLua can convert to string[], and the
			// converted array replaces the field.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sceneObjectItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// sceneObjectItem is validated and assigned in the same way as resource.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.sceneObjectItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneObjectItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_positionX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// The Lua double is narrowed to float, so values beyond float precision are rounded
			// when stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.positionX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index positionX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_positionY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.positionY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index positionY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scaleX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scaleX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scaleY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scaleY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vectorX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.vectorX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vectorX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vectorY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.vectorY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vectorY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RecoverPositions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// CheckObject with an explicit Type requires slot 2 to hold a List<Vector2> object; a
			// Lua table of vectors does not pass this check.
			List<Vector2> arg0 = (List<Vector2>)ToLua.CheckObject(L, 2, typeof(List<Vector2>));
			obj.RecoverPositions = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RecoverPositions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weatherList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// Only a List<List<int>> object passes this check, so each inner list must already be
			// a C# List<int> and not a Lua table.
			List<List<int>> arg0 = (List<List<int>>)ToLua.CheckObject(L, 2, typeof(List<List<int>>));
			obj.weatherList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weatherList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bgmID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// bgmID uses the same check-and-truncate path as id.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.bgmID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bgmID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playerLimits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// The value must already be a C# List of PlayerLimitITem; the check fails for anything
			// else, including a list of another element type.
			List<Data.Map.ScreenPlayerLimitItem.PlayerLimitITem> arg0 = (List<Data.Map.ScreenPlayerLimitItem.PlayerLimitITem>)ToLua.CheckObject(L, 2, typeof(List<Data.Map.ScreenPlayerLimitItem.PlayerLimitITem>));
			obj.playerLimits = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerLimits on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dayNightType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// The generic CheckObject requires a SceneTimeItem in slot 2, matching the PushObject
			// path the getter uses.
			DataManager.SceneTimeItem arg0 = (DataManager.SceneTimeItem)ToLua.CheckObject<DataManager.SceneTimeItem>(L, 2);
			obj.dayNightType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dayNightType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_phases(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// Assigning phases replaces the whole list that GetPhaseById, AddPhase and RemovePhase
			// work with on the C# side.
			List<Data.Map.MapItem.ScenePhase> arg0 = (List<Data.Map.MapItem.ScenePhase>)ToLua.CheckObject(L, 2, typeof(List<Data.Map.MapItem.ScenePhase>));
			obj.phases = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index phases on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneData obj = (Data.Map.MapItem.SceneData)o;
			// As with the other float setters, the number is narrowed from double to float before
			// it is stored in cameraScale.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.cameraScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraScale on a nil value");
		}
	}
}
