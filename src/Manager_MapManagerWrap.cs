/*
 * Lets Lua scripts drive Manager.MapManager through ToLua. Register declares the Lua class and
 * binds each Lua-visible name to one static function below. Each of those functions reads its
 * arguments off the Lua stack, calls the matching MapManager member and pushes any result back.
 * Instance members expect the MapManager object at stack index 1, so Lua must call them with colon
 * syntax; Instance, GetMaxPlayerNum and the five static strings read no self. Overloads are picked
 * by the argument count from lua_gettop, and in two methods also by runtime type probes. Every
 * function catches C# exceptions and turns them into Lua errors.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static and works only on the Lua state it is handed.
/// </summary>
public class Manager_MapManagerWrap
{
	/// <summary>
	/// Builds the Lua class table for MapManager. Every RegFunction and RegVar call has to sit
	/// between BeginClass and EndClass to land on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Manager.MapManager), typeof(System.Object));
		// The quoted names are what Lua scripts call. Renaming one here breaks every script that
		// uses the old name, even if the C# method keeps its name.
		L.RegFunction("ChangeSceneShowState", ChangeSceneShowState);
		L.RegFunction("RegisterEnterStateCallBack", RegisterEnterStateCallBack);
		L.RegFunction("ChangeMapPathTypeInfo", ChangeMapPathTypeInfo);
		L.RegFunction("ChangeMap", ChangeMap);
		L.RegFunction("HeroInitialData", HeroInitialData);
		L.RegFunction("HeroInitialPos", HeroInitialPos);
		L.RegFunction("EnterMap", EnterMap);
		L.RegFunction("IsInMainCity", IsInMainCity);
		L.RegFunction("IsInHome", IsInHome);
		L.RegFunction("AddShipIn", AddShipIn);
		L.RegFunction("UpdatePhaseInfo", UpdatePhaseInfo);
		L.RegFunction("MoveSceneObject", MoveSceneObject);
		L.RegFunction("AddRecordServerCreateNpc", AddRecordServerCreateNpc);
		L.RegFunction("RemoveRecordServerCreateNpc", RemoveRecordServerCreateNpc);
		L.RegFunction("RemoveClientIDDic", RemoveClientIDDic);
		L.RegFunction("GetServerCreateNpcDataByUid", GetServerCreateNpcDataByUid);
		L.RegFunction("GetServerCreateDataList", GetServerCreateDataList);
		L.RegFunction("GetServerCreateNpcDataByConfig", GetServerCreateNpcDataByConfig);
		L.RegFunction("RemoveSceneObjectItems", RemoveSceneObjectItems);
		L.RegFunction("RemoveSceneObjectByUid", RemoveSceneObjectByUid);
		L.RegFunction("UpdateSceneObjectItems", UpdateSceneObjectItems);
		L.RegFunction("UpdateEntityDisplay", UpdateEntityDisplay);
		L.RegFunction("UpdateSpineBysServer", UpdateSpineBysServer);
		L.RegFunction("UpdateEffectByServer", UpdateEffectByServer);
		L.RegFunction("ShowOtherPlayers", ShowOtherPlayers);
		L.RegFunction("ShowPlayerEnter", ShowPlayerEnter);
		L.RegFunction("SetHeroVis", SetHeroVis);
		L.RegFunction("GetMapItemByLayer", GetMapItemByLayer);
		L.RegFunction("PushMapItemByLayer", PushMapItemByLayer);
		L.RegFunction("AddSceneSound", AddSceneSound);
		L.RegFunction("PlaySceneBgm", PlaySceneBgm);
		L.RegFunction("SetSprieRenderSortingLayerName", SetSprieRenderSortingLayerName);
		L.RegFunction("RegisterPrefabLoadCompleteCallback", RegisterPrefabLoadCompleteCallback);
		L.RegFunction("RegisterDeathCallbackCallback", RegisterDeathCallbackCallback);
		L.RegFunction("RegisterServerDelCallback", RegisterServerDelCallback);
		L.RegFunction("RemoveServerDelCallback", RemoveServerDelCallback);
		L.RegFunction("ServerDelCallback", ServerDelCallback);
		L.RegFunction("PrefabLoadCompleteCallback", PrefabLoadCompleteCallback);
		L.RegFunction("DeathCallback", DeathCallback);
		L.RegFunction("AddMapObject", AddMapObject);
		L.RegFunction("AddSpecialSpine", AddSpecialSpine);
		L.RegFunction("DelSpecialSpine", DelSpecialSpine);
		L.RegFunction("DeathFall", DeathFall);
		L.RegFunction("GetSceneObjectTypeByOnlyId", GetSceneObjectTypeByOnlyId);
		L.RegFunction("GetNPCForScene", GetNPCForScene);
		L.RegFunction("GetNPCForSceneAndShowInCamera", GetNPCForSceneAndShowInCamera);
		L.RegFunction("GetNearestNPC", GetNearestNPC);
		L.RegFunction("GetGameObjectByUid", GetGameObjectByUid);
		L.RegFunction("GetSceneUtilByUid", GetSceneUtilByUid);
		L.RegFunction("GameGameObjectByOnlyId", GameGameObjectByOnlyId);
		L.RegFunction("GetSceneUtilByOnlyId", GetSceneUtilByOnlyId);
		L.RegFunction("GetUnitDataByClientOnlyId", GetUnitDataByClientOnlyId);
		L.RegFunction("GetNPCItem", GetNPCItem);
		L.RegFunction("GetNpcGatherPoint", GetNpcGatherPoint);
		L.RegFunction("ChangeOnBecame", ChangeOnBecame);
		L.RegFunction("AddFallNpc", AddFallNpc);
		L.RegFunction("IsInFallNpc", IsInFallNpc);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Update", Update);
		L.RegFunction("TryCheckMapPathType", TryCheckMapPathType);
		L.RegFunction("InitSpineMapPathInfo", InitSpineMapPathInfo);
		L.RegFunction("GetMaxPlayerNum", GetMaxPlayerNum);
		// __tostring is the Lua metamethod behind tostring() and print, routed to ToLua's shared
		// op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a Lua field with a getter and a setter. A null setter, as for these five
		// static strings, leaves the field read-only from Lua.
		L.RegVar("MAP_Geometry_POOL_NAME", get_MAP_Geometry_POOL_NAME, null);
		L.RegVar("MAP_Transparent_POOL_NAME", get_MAP_Transparent_POOL_NAME, null);
		L.RegVar("PLAYER_POOL_NAME", get_PLAYER_POOL_NAME, null);
		L.RegVar("SEER_MODEL_NAME", get_SEER_MODEL_NAME, null);
		L.RegVar("TRANSFORM_ITEM", get_TRANSFORM_ITEM, null);
		// These three fields have setters, so a Lua assignment writes straight into the MapManager
		// instance, with no range or value checks in this layer beyond the type conversion.
		L.RegVar("_maxPlayerNum", get__maxPlayerNum, set__maxPlayerNum);
		L.RegVar("_enterDayTime", get__enterDayTime, set__enterDayTime);
		L.RegVar("isHeroShipFlag", get_isHeroShipFlag, set_isHeroShipFlag);
		// Instance is static and read-only; its getter ignores the stack, and the object it
		// returns is the kind the colon-called methods require at index 1.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("IsCurrentVersion", get_IsCurrentVersion, set_IsCurrentVersion);
		L.RegVar("IsSeaMoveOldNew", get_IsSeaMoveOldNew, set_IsSeaMoveOldNew);
		L.RegVar("IsSeaMoveNew", get_IsSeaMoveNew, set_IsSeaMoveNew);
		// From here on, only WillCreatePlayers, EnterState, PowerNpcInfoList, BossState,
		// PhaseInfoList, SceneWeatherType and Recalculation have setters. Every other property in
		// this block can only be read from Lua.
		L.RegVar("CurrMapType", get_CurrMapType, null);
		L.RegVar("MaxPlayerNum", get_MaxPlayerNum, null);
		L.RegVar("MapId", get_MapId, null);
		L.RegVar("PlanetId", get_PlanetId, null);
		L.RegVar("SceneId", get_SceneId, null);
		L.RegVar("IsClear", get_IsClear, null);
		L.RegVar("SelectImage", get_SelectImage, null);
		L.RegVar("WillCreatePlayers", get_WillCreatePlayers, set_WillCreatePlayers);
		L.RegVar("NotUseActionFusionNpcId", get_NotUseActionFusionNpcId, null);
		L.RegVar("EnterState", get_EnterState, set_EnterState);
		L.RegVar("SceneShowing", get_SceneShowing, null);
		L.RegVar("PowerNpcInfoList", get_PowerNpcInfoList, set_PowerNpcInfoList);
		L.RegVar("BossState", get_BossState, set_BossState);
		L.RegVar("PhaseInfoList", get_PhaseInfoList, set_PhaseInfoList);
		L.RegVar("MapParent", get_MapParent, null);
		L.RegVar("Scene", get_Scene, null);
		L.RegVar("IsHideMapCamera", get_IsHideMapCamera, null);
		L.RegVar("WeatherEffect", get_WeatherEffect, null);
		L.RegVar("Shadow", get_Shadow, null);
		L.RegVar("PlayerParent", get_PlayerParent, null);
		L.RegVar("ItemParent", get_ItemParent, null);
		L.RegVar("CameraParent", get_CameraParent, null);
		L.RegVar("MapCamera", get_MapCamera, null);
		L.RegVar("SceneWeatherType", get_SceneWeatherType, set_SceneWeatherType);
		L.RegVar("IsSeaPlanet", get_IsSeaPlanet, null);
		L.RegVar("IsCloudPlanet", get_IsCloudPlanet, null);
		L.RegVar("IsCecilliaPlanet", get_IsCecilliaPlanet, null);
		L.RegVar("IsHelkaPlanet", get_IsHelkaPlanet, null);
		L.RegVar("Recalculation", get_Recalculation, set_Recalculation);
		// EndClass closes the table opened by BeginClass, so any further MapManager registration
		// has to go above this line.
		L.EndClass();
	}

	/// <summary>
	/// Called from Lua as mgr:ChangeSceneShowState(flag). CheckArgsCount counts the self slot, so
	/// exactly two stack slots are required, and a dot-syntax call with one argument fails the
	/// check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeSceneShowState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua error when index 1 is not a MapManager, which also catches
			// most calls that lost their self by using a dot.
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			// luaL_checkboolean requires an actual Lua boolean; numbers and nil are rejected
			// instead of being treated as truthy.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ChangeSceneShowState(arg0);
			// Returning 0 tells Lua the call left no results, so a Lua expression using it sees
			// nothing.
			return 0;
		}
		catch(Exception e)
		{
			// Converts the managed exception into a Lua error, so it does not unwind through the
			// native Lua frames that called this function.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint id and a Lua function. The LuaFunction reference is handed to MapManager and is
	/// not disposed here, so releasing it is left to MapManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterEnterStateCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			// luaL_checknumber yields a double and the cast drops any fraction, so 7.9 arrives as
			// 7. Outside a checked context, negative or over-range numbers give an unspecified
			// uint.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			// CheckLuaFunction raises unless index 3 holds a Lua function, so nil cannot be passed
			// to clear a callback through this binding.
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.RegisterEnterStateCallBack(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint and a strictly checked boolean; a Lua number in the boolean slot raises a Lua
	/// error instead of being read as true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeMapPathTypeInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.ChangeMapPathTypeInfo(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on stack size alone. Counts 2 to 8 reach the one- to seven-argument overloads of
	/// MapManager.ChangeMap; each step adds one more uint, except the seven-argument form, whose
	/// last parameter is a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeMap(IntPtr L)
	{
		try
		{
			// lua_gettop includes the self slot. For example, mgr:ChangeMap(10, 2) has a count of
			// 3 and reaches the two-uint overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				obj.ChangeMap(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				obj.ChangeMap(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				obj.ChangeMap(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				System.UInt32 arg3 = (System.UInt32)LuaDLL.luaL_checknumber(L, 5);
				obj.ChangeMap(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				System.UInt32 arg3 = (System.UInt32)LuaDLL.luaL_checknumber(L, 5);
				System.UInt32 arg4 = (System.UInt32)LuaDLL.luaL_checknumber(L, 6);
				obj.ChangeMap(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				System.UInt32 arg3 = (System.UInt32)LuaDLL.luaL_checknumber(L, 5);
				System.UInt32 arg4 = (System.UInt32)LuaDLL.luaL_checknumber(L, 6);
				System.UInt32 arg5 = (System.UInt32)LuaDLL.luaL_checknumber(L, 7);
				obj.ChangeMap(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				System.UInt32 arg3 = (System.UInt32)LuaDLL.luaL_checknumber(L, 5);
				System.UInt32 arg4 = (System.UInt32)LuaDLL.luaL_checknumber(L, 6);
				System.UInt32 arg5 = (System.UInt32)LuaDLL.luaL_checknumber(L, 7);
				// Only in the longest form is the trailing value a boolean. A number there raises
				// a Lua error and does not fall back to a shorter overload.
				System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 8);
				obj.ChangeMap(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				// Counts of 1 (self only) or above 8 end here, with a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.ChangeMap");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments besides self and returns one value. The map_player_data_t is pushed with
	/// PushObject, which gives nil in Lua when MapManager returns null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroInitialData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			onlineproto.map_player_data_t o = obj.HeroInitialData();
			ToLua.PushObject(L, o);
			// Returning 1 tells Lua that one result sits on top of the stack.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Vector2 is a struct, so ToLua.Push hands Lua a Vector2 built from the returned position, not
	/// a live link into MapManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroInitialPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			UnityEngine.Vector2 o = obj.HeroInitialPos();
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// After self it accepts three uints and a List&lt;unit_data_t&gt;, then zero, one or two more
	/// uints, which gives total counts of 5, 6 or 7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnterMap(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				// Index 5 is checked against the exact list type, so a value of another type
				// raises before MapManager is called.
				System.Collections.Generic.List<onlineproto.unit_data_t> arg3 = (System.Collections.Generic.List<onlineproto.unit_data_t>)ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.List<onlineproto.unit_data_t>));
				obj.EnterMap(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				System.Collections.Generic.List<onlineproto.unit_data_t> arg3 = (System.Collections.Generic.List<onlineproto.unit_data_t>)ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.List<onlineproto.unit_data_t>));
				// The optional uints use the same truncating cast as the first three, so 3.5
				// becomes 3.
				System.UInt32 arg4 = (System.UInt32)LuaDLL.luaL_checknumber(L, 6);
				obj.EnterMap(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				System.Collections.Generic.List<onlineproto.unit_data_t> arg3 = (System.Collections.Generic.List<onlineproto.unit_data_t>)ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.List<onlineproto.unit_data_t>));
				System.UInt32 arg4 = (System.UInt32)LuaDLL.luaL_checknumber(L, 6);
				System.UInt32 arg5 = (System.UInt32)LuaDLL.luaL_checknumber(L, 7);
				obj.EnterMap(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				// Counts of 1 to 4 or above 7 end here with a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.EnterMap");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only. The result is pushed with lua_pushboolean, so Lua always receives true or false,
	/// never nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInMainCity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Boolean o = obj.IsInMainCity();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as IsInMainCity: self only and one boolean result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInHome(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Boolean o = obj.IsInHome();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has two forms only, with no arguments or with two numbers. A single extra argument (count 2)
	/// is rejected and does not supply a default for the second value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddShipIn(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				obj.AddShipIn();
				return 0;
			}
			else if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				// The Lua double is narrowed to float, keeping about seven significant digits, so
				// 0.1234567891 arrives as roughly 0.1234568.
				System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.AddShipIn(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.AddShipIn");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a phase_info_t object at index 2; CheckObject&lt;T&gt; raises a Lua error for
	/// anything else.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePhaseInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			onlineproto.phase_info_t arg0 = (onlineproto.phase_info_t)ToLua.CheckObject<onlineproto.phase_info_t>(L, 2);
			obj.UpdatePhaseInfo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two uints and a position. The position is read with ToVector2, not a Check call, so
	/// this wrapper does no type check on index 4 itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveSceneObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
			obj.MoveSceneObject(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds take a whole unit_data_t, while RemoveRecordServerCreateNpc below takes only a uint, so
	/// the two calls use different argument shapes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRecordServerCreateNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			onlineproto.unit_data_t arg0 = (onlineproto.unit_data_t)ToLua.CheckObject<onlineproto.unit_data_t>(L, 2);
			obj.AddRecordServerCreateNpc(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Single uint argument, cast with the same fraction-dropping conversion as elsewhere; no
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveRecordServerCreateNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveRecordServerCreateNpc(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one uint and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveClientIDDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveClientIDDic(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a unit_data_t by a uint key and pushes it with PushObject, so a null result reaches
	/// Lua as nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetServerCreateNpcDataByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			onlineproto.unit_data_t o = obj.GetServerCreateNpcDataByUid(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One or two uint keys select the overload by count (2 or 3 with self). The
	/// List&lt;CommonData&gt; goes back to Lua as a C# list object, not as a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetServerCreateDataList(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.Collections.Generic.List<Data.Scene.CommonData> o = obj.GetServerCreateDataList(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.Collections.Generic.List<Data.Scene.CommonData> o = obj.GetServerCreateDataList(arg0, arg1);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.GetServerCreateDataList");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two or three uints, with counts 3 or 4 including self, and pushes the unit_data_t
	/// result the same way as the by-uid lookup.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetServerCreateNpcDataByConfig(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				onlineproto.unit_data_t o = obj.GetServerCreateNpcDataByConfig(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
				System.UInt32 arg2 = (System.UInt32)LuaDLL.luaL_checknumber(L, 4);
				onlineproto.unit_data_t o = obj.GetServerCreateNpcDataByConfig(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.GetServerCreateNpcDataByConfig");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a List&lt;uint&gt; object at index 2, checked by type; no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveSceneObjectItems(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Collections.Generic.List<System.UInt32> arg0 = (System.Collections.Generic.List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.UInt32>));
			obj.RemoveSceneObjectItems(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 2 calls the uid-only overload; count 3 adds a strictly checked boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveSceneObjectByUid(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				obj.RemoveSceneObjectByUid(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.RemoveSceneObjectByUid(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.RemoveSceneObjectByUid");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is one of two methods here whose overloads share argument counts. It probes types with
	/// TypeChecker.CheckTypes, which tests without raising, and the first matching branch wins. At
	/// count 2 a list is tried before a single unit_data_t; at count 3 the single form is tried
	/// first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateSceneObjectItems(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes<...>(L, 2) compares the stack from index 2 onward and leaves the self
			// slot to the CheckObject call inside the branch.
			if (count == 2 && TypeChecker.CheckTypes<System.Collections.Generic.List<onlineproto.unit_data_t>>(L, 2))
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				// ToObject is enough here because the probe has just confirmed the type; it raises
				// no type error of its own.
				System.Collections.Generic.List<onlineproto.unit_data_t> arg0 = (System.Collections.Generic.List<onlineproto.unit_data_t>)ToLua.ToObject(L, 2);
				obj.UpdateSceneObjectItems(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<onlineproto.unit_data_t>(L, 2))
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				onlineproto.unit_data_t arg0 = (onlineproto.unit_data_t)ToLua.ToObject(L, 2);
				obj.UpdateSceneObjectItems(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<onlineproto.unit_data_t, System.Boolean>(L, 2))
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				onlineproto.unit_data_t arg0 = (onlineproto.unit_data_t)ToLua.ToObject(L, 2);
				// lua_toboolean is sufficient because the probe proved index 3 is a boolean. On
				// its own it would read any value other than nil or false as true.
				System.Boolean arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.UpdateSceneObjectItems(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<System.Collections.Generic.List<onlineproto.unit_data_t>, System.Boolean>(L, 2))
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.Collections.Generic.List<onlineproto.unit_data_t> arg0 = (System.Collections.Generic.List<onlineproto.unit_data_t>)ToLua.ToObject(L, 2);
				System.Boolean arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.UpdateSceneObjectItems(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				// Count 4 has only the list form, so it skips probing and uses the raising Check
				// calls directly.
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.Collections.Generic.List<onlineproto.unit_data_t> arg0 = (System.Collections.Generic.List<onlineproto.unit_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.unit_data_t>));
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.UpdateSceneObjectItems(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Reached when the count is not 2, 3 or 4, or when a probe at count 2 or 3 matches
				// neither type, for example a number at index 2.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.UpdateSceneObjectItems");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToVarObject turns whatever Lua value sits at index 2 into a System.Object, so every type
	/// decision is left to MapManager.UpdateEntityDisplay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateEntityDisplay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Object arg0 = ToLua.ToVarObject(L, 2);
			obj.UpdateEntityDisplay(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 2 passes a unit_data_t alone. Count 3 passes a BaseSceneSpine first and the
	/// unit_data_t second, so the unit data moves from index 2 to index 3 between the two forms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateSpineBysServer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				onlineproto.unit_data_t arg0 = (onlineproto.unit_data_t)ToLua.CheckObject<onlineproto.unit_data_t>(L, 2);
				obj.UpdateSpineBysServer(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				SceneUtil.BaseSceneSpine arg0 = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 2);
				onlineproto.unit_data_t arg1 = (onlineproto.unit_data_t)ToLua.CheckObject<onlineproto.unit_data_t>(L, 3);
				obj.UpdateSpineBysServer(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.UpdateSpineBysServer");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly a GameObject, an EffectData and a unit_data_t after self. They are checked in
	/// that order, so the first mismatch raises before MapManager is reached.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateEffectByServer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			Data.Scene.EffectData arg1 = (Data.Scene.EffectData)ToLua.CheckObject<Data.Scene.EffectData>(L, 3);
			onlineproto.unit_data_t arg2 = (onlineproto.unit_data_t)ToLua.CheckObject<onlineproto.unit_data_t>(L, 4);
			obj.UpdateEffectByServer(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments besides self and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowOtherPlayers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			obj.ShowOtherPlayers();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires a List&lt;map_player_data_t&gt;, the same list type as the WillCreatePlayers
	/// property exposed below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowPlayerEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Collections.Generic.List<onlineproto.map_player_data_t> arg0 = (System.Collections.Generic.List<onlineproto.map_player_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.map_player_data_t>));
			obj.ShowPlayerEnter(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes zero or one boolean. With no argument the parameterless overload runs, and what it
	/// does is MapManager's choice.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHeroVis(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				obj.SetHeroVis();
				return 0;
			}
			else if (count == 2)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.SetHeroVis(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.SetHeroVis");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a GameObject by a string key and returns it. PushMapItemByLayer below takes a
	/// GameObject under a string key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapItemByLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = obj.GetMapItemByLayer(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the string key first and the GameObject second, both type-checked; no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PushMapItemByLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			obj.PushMapItemByLayer(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only, no arguments and no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSceneSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			obj.AddSceneSound();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only, no arguments and no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlaySceneBgm(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			obj.PlaySceneBgm();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 3 passes a string and a SpriteRenderer; count 4 adds a strictly checked boolean. Any
	/// other count raises.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSprieRenderSortingLayerName(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.SpriteRenderer arg1 = (UnityEngine.SpriteRenderer)ToLua.CheckObject(L, 3, typeof(UnityEngine.SpriteRenderer));
				obj.SetSprieRenderSortingLayerName(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				UnityEngine.SpriteRenderer arg1 = (UnityEngine.SpriteRenderer)ToLua.CheckObject(L, 3, typeof(UnityEngine.SpriteRenderer));
				System.Boolean arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.SetSprieRenderSortingLayerName(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.SetSprieRenderSortingLayerName");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckDelegate turns the Lua value at index 2 into an Action&lt;GameObject, uint&gt;, so a
	/// Lua function registered here receives those two values whenever MapManager invokes the
	/// delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterPrefabLoadCompleteCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Action<UnityEngine.GameObject, System.UInt32> arg0 = (System.Action<UnityEngine.GameObject, System.UInt32>)ToLua.CheckDelegate<System.Action<UnityEngine.GameObject, System.UInt32>>(L, 2);
			obj.RegisterPrefabLoadCompleteCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same conversion as above, but to Action&lt;uint&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterDeathCallbackCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Action<System.UInt32> arg0 = (System.Action<System.UInt32>)ToLua.CheckDelegate<System.Action<System.UInt32>>(L, 2);
			obj.RegisterDeathCallbackCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same CheckDelegate conversion to Action&lt;uint&gt; as RemoveServerDelCallback, so
	/// both hand MapManager the same delegate type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterServerDelCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Action<System.UInt32> arg0 = (System.Action<System.UInt32>)ToLua.CheckDelegate<System.Action<System.UInt32>>(L, 2);
			obj.RegisterServerDelCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Which registered entry, if any, gets removed depends on how MapManager compares the delegate
	/// built here with the ones it holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveServerDelCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Action<System.UInt32> arg0 = (System.Action<System.UInt32>)ToLua.CheckDelegate<System.Action<System.UInt32>>(L, 2);
			obj.RemoveServerDelCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lets Lua invoke the server-delete handler directly with a uint, the same argument the
	/// Action&lt;uint&gt; callbacks registered above take.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ServerDelCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.ServerDelCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The argument order, GameObject then uint, matches the Action&lt;GameObject, uint&gt;
	/// accepted by RegisterPrefabLoadCompleteCallback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PrefabLoadCompleteCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 3);
			obj.PrefabLoadCompleteCallback(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single uint, matching the Action&lt;uint&gt; of RegisterDeathCallbackCallback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeathCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.DeathCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Needs exactly an NpcItem and three positions. Only the NpcItem is type-checked; the three
	/// Vector2 values are read with ToVector2. GetNPCItem returns the NpcItem type this method
	/// expects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMapObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			DataManager.NpcItem arg0 = (DataManager.NpcItem)ToLua.CheckObject<DataManager.NpcItem>(L, 2);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
			UnityEngine.Vector2 arg3 = ToLua.ToVector2(L, 5);
			obj.AddMapObject(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument order is uint, Vector2, then two strings. Both strings go through CheckString,
	/// which raises when the value cannot be read as a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSpecialSpine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			System.String arg2 = ToLua.CheckString(L, 4);
			System.String arg3 = ToLua.CheckString(L, 5);
			obj.AddSpecialSpine(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only a uint and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelSpecialSpine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.DelSpecialSpine(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an NPCData and a Vector3 read with ToVector3, the only 3D input in this binding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeathFall(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			Data.Scene.NPCData arg0 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.DeathFall(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the SceneObjectType enum with ToLua.Push. It is the same enum the three-argument
	/// GetSceneUtilByUid reads at index 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneObjectTypeByOnlyId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			Data.Scene.SceneObjectType o = obj.GetSceneObjectTypeByOnlyId(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a List&lt;unit_data_t&gt; for a uint key, pushed with PushSealed; a null list
	/// reaches Lua as nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNPCForScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<onlineproto.unit_data_t> o = obj.GetNPCForScene(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a single GameObject for the uint key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNPCForSceneAndShowInCamera(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject o = obj.GetNPCForSceneAndShowInCamera(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counts 1 to 4: no arguments, a Lua function, that function plus a Vector2, or both plus a
	/// float. Each longer form only appends, so the function is always the first argument when it
	/// is present.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNearestNPC(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				UnityEngine.GameObject o = obj.GetNearestNPC();
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				// The LuaFunction reference goes to MapManager and is not disposed in this
				// wrapper.
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				UnityEngine.GameObject o = obj.GetNearestNPC(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				UnityEngine.GameObject o = obj.GetNearestNPC(arg0, arg1);
				ToLua.PushSealed(L, o);
				return 1;
			}
            else if (count == 4)
            {
                global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
                LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
                UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
                // The float comes from a Lua double and is narrowed to single precision, as in
                // AddShipIn.
                System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
                UnityEngine.GameObject o = obj.GetNearestNPC(arg0, arg1, arg2);
                ToLua.PushSealed(L, o);
                return 1;
            }
			else
			{
				// A call with more than three arguments after self is rejected here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.GetNearestNPC");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a GameObject by uid and pushes it with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGameObjectByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject o = obj.GetGameObjectByUid(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 2 looks up by uid alone. Count 3 also reads a SceneObjectType through CheckObject with
	/// the enum type, such as a value returned by GetSceneObjectTypeByOnlyId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneUtilByUid(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				SceneUtil.BaseSceneUtil o = obj.GetSceneUtilByUid(arg0);
				// The BaseSceneUtil goes out through PushObject, so a missing entry returned as
				// null reaches Lua as nil.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
				Data.Scene.SceneObjectType arg1 = (Data.Scene.SceneObjectType)ToLua.CheckObject(L, 3, typeof(Data.Scene.SceneObjectType));
				SceneUtil.BaseSceneUtil o = obj.GetSceneUtilByUid(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.GetSceneUtilByUid");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a GameObject looked up by a uint; GetSceneUtilByOnlyId below returns a BaseSceneUtil
	/// for the same kind of key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GameGameObjectByOnlyId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject o = obj.GameGameObjectByOnlyId(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a BaseSceneUtil through PushObject for a uint key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneUtilByOnlyId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			SceneUtil.BaseSceneUtil o = obj.GetSceneUtilByOnlyId(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the unit_data_t for a uint key, pushed with PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUnitDataByClientOnlyId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			onlineproto.unit_data_t o = obj.GetUnitDataByClientOnlyId(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Keyed by a string, unlike the uint lookups around it. The NpcItem result has the type
	/// AddMapObject takes as its first argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNPCItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.String arg0 = ToLua.CheckString(L, 2);
			DataManager.NpcItem o = obj.GetNPCItem(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a BaseSceneUtil, the type GetSceneUtilByUid and GetSceneUtilByOnlyId return, and
	/// pushes a Vector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNpcGatherPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			SceneUtil.BaseSceneUtil arg0 = (SceneUtil.BaseSceneUtil)ToLua.CheckObject<SceneUtil.BaseSceneUtil>(L, 2);
			UnityEngine.Vector3 o = obj.GetNpcGatherPoint(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both overloads have count 3 and a boolean at index 2, so the choice rests on the type at
	/// index 3. MapObjectBase is tested first, then BaseSceneSpine, and anything else raises.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeOnBecame(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<SceneUtil.Objects.MapObjectBase>(L, 3))
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				// The boolean is checked strictly inside the branch, so a non-boolean at index 2
				// raises instead of moving on to the next branch.
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				SceneUtil.Objects.MapObjectBase arg1 = (SceneUtil.Objects.MapObjectBase)ToLua.ToObject(L, 3);
				obj.ChangeOnBecame(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<SceneUtil.BaseSceneSpine>(L, 3))
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				SceneUtil.BaseSceneSpine arg1 = (SceneUtil.BaseSceneSpine)ToLua.ToObject(L, 3);
				obj.ChangeOnBecame(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.ChangeOnBecame");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one uint and returns nothing; IsInFallNpc below takes the same kind of uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddFallNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.AddFallNpc(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a boolean for the uint, pushed so Lua always sees true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInFallNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.IsInFallNpc(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self only, no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			obj.Clear();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes one float read from a Lua number. The wrapper adds no timing of its own, so the
	/// caller decides how often it runs and with what value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Count 3 passes a WalkInteractionSceneSpine and a Vector2; count 4 appends a List&lt;uint&gt;
	/// checked by type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryCheckMapPathType(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				SceneUtil.WalkInteractionSceneSpine arg0 = (SceneUtil.WalkInteractionSceneSpine)ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				obj.TryCheckMapPathType(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
				SceneUtil.WalkInteractionSceneSpine arg0 = (SceneUtil.WalkInteractionSceneSpine)ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				System.Collections.Generic.List<System.UInt32> arg2 = (System.Collections.Generic.List<System.UInt32>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<System.UInt32>));
				obj.TryCheckMapPathType(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.MapManager.TryCheckMapPathType");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a BaseSceneSpine, checked by type; no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSpineMapPathInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.MapManager obj = (global::Manager.MapManager)ToLua.CheckObject<global::Manager.MapManager>(L, 1);
			SceneUtil.BaseSceneSpine arg0 = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 2);
			obj.InitSpineMapPathInfo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static. CheckArgsCount(L, 0) means Lua must call MapManager.GetMaxPlayerNum() with a dot and
	/// no arguments, because colon syntax adds a self slot and makes the count 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMaxPlayerNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			System.UInt32 o = global::Manager.MapManager.GetMaxPlayerNum();
			// The uint becomes a Lua number (a double), which holds every uint exactly, up to
			// 4294967295.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter: it ignores the stack and pushes the string value held by MapManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAP_Geometry_POOL_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::Manager.MapManager.MAP_Geometry_POOL_NAME);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static string getter, same shape as the one above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MAP_Transparent_POOL_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::Manager.MapManager.MAP_Transparent_POOL_NAME);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static string getter; nothing from the stack is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PLAYER_POOL_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::Manager.MapManager.PLAYER_POOL_NAME);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static string getter; nothing from the stack is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SEER_MODEL_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::Manager.MapManager.SEER_MODEL_NAME);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static string getter; nothing from the stack is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TRANSFORM_ITEM(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::Manager.MapManager.TRANSFORM_ITEM);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getter pattern. o is declared before try so the catch can pass it to
	/// toluaL_exception with a message naming the field, which is how a nil self is reported to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__maxPlayerNum(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A non-MapManager object throws InvalidCastException at
			// the cast, and a nil self throws NullReferenceException at the field read; both are
			// caught below.
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.UInt32 ret = obj._maxPlayerNum;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names _maxPlayerNum so a Lua error from a nil receiver points at this
			// field.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _maxPlayerNum on a nil value");
		}
	}

	/// <summary>
	/// A uint field, pushed as a Lua number like _maxPlayerNum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__enterDayTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.UInt32 ret = obj._enterDayTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _enterDayTime on a nil value");
		}
	}

	/// <summary>
	/// A bool field, pushed as true or false; its setter below requires a real boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isHeroShipFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.isHeroShipFlag;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHeroShipFlag on a nil value");
		}
	}

	/// <summary>
	/// Reads no self and uses the plain exception form. PushObject gives nil in Lua while Instance
	/// is null.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, global::Manager.MapManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A bool property, readable and writable from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCurrentVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.IsCurrentVersion;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCurrentVersion on a nil value");
		}
	}

	/// <summary>
	/// A bool property, readable and writable from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSeaMoveOldNew(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.IsSeaMoveOldNew;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSeaMoveOldNew on a nil value");
		}
	}

	/// <summary>
	/// A bool property, readable and writable from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSeaMoveNew(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.IsSeaMoveNew;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSeaMoveNew on a nil value");
		}
	}

	/// <summary>
	/// Pushes the nested enum MapManager.MapType with ToLua.Push; there is no setter, so Lua can
	/// only read it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrMapType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			global::Manager.MapManager.MapType ret = obj.CurrMapType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrMapType on a nil value");
		}
	}

	/// <summary>
	/// A separate read-only property from the _maxPlayerNum field. Whether it reflects Lua writes
	/// to that field is up to MapManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxPlayerNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.UInt32 ret = obj.MaxPlayerNum;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxPlayerNum on a nil value");
		}
	}

	/// <summary>
	/// A read-only uint pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.UInt32 ret = obj.MapId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapId on a nil value");
		}
	}

	/// <summary>
	/// A read-only uint pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlanetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.UInt32 ret = obj.PlanetId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlanetId on a nil value");
		}
	}

	/// <summary>
	/// A read-only uint pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.UInt32 ret = obj.SceneId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneId on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool; Lua has no setter for it here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsClear(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.IsClear;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsClear on a nil value");
		}
	}

	/// <summary>
	/// A read-only GameObject, pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SelectImage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			UnityEngine.GameObject ret = obj.SelectImage;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelectImage on a nil value");
		}
	}

	/// <summary>
	/// Pushes the list object itself, a reference type, so Lua code that adds or removes entries
	/// changes the list MapManager holds even though Lua could also replace it through the setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WillCreatePlayers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Collections.Generic.List<onlineproto.map_player_data_t> ret = obj.WillCreatePlayers;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WillCreatePlayers on a nil value");
		}
	}

	/// <summary>
	/// Read-only from Lua, but the List&lt;uint&gt; it returns is the object itself, so its
	/// contents can still be changed through List methods.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NotUseActionFusionNpcId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Collections.Generic.List<System.UInt32> ret = obj.NotUseActionFusionNpcId;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NotUseActionFusionNpcId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the nested CurrEnterState enum; set_EnterState below accepts only that enum type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EnterState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			global::Manager.MapManager.CurrEnterState ret = obj.EnterState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnterState on a nil value");
		}
	}

	/// <summary>
	/// Pushed with PushObject, so a null SceneShowing arrives in Lua as nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneShowing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			Scene.SceneShowing ret = obj.SceneShowing;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneShowing on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List&lt;simple_unit_data_t&gt; object; the matching setter replaces it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PowerNpcInfoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Collections.Generic.List<onlineproto.simple_unit_data_t> ret = obj.PowerNpcInfoList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PowerNpcInfoList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the nested CurrBossState enum; set_BossState accepts only that type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BossState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			global::Manager.MapManager.CurrBossState ret = obj.BossState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BossState on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List&lt;phase_info_t&gt; object held by MapManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PhaseInfoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Collections.Generic.List<onlineproto.phase_info_t> ret = obj.PhaseInfoList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PhaseInfoList on a nil value");
		}
	}

	/// <summary>
	/// A read-only Transform pushed with ToLua.Push; WeatherEffect, Shadow, PlayerParent,
	/// ItemParent and CameraParent below take the same path.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			UnityEngine.Transform ret = obj.MapParent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapParent on a nil value");
		}
	}

	/// <summary>
	/// A read-only GameObject pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Scene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			UnityEngine.GameObject ret = obj.Scene;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scene on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHideMapCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.IsHideMapCamera;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHideMapCamera on a nil value");
		}
	}

	/// <summary>
	/// A read-only Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WeatherEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			UnityEngine.Transform ret = obj.WeatherEffect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeatherEffect on a nil value");
		}
	}

	/// <summary>
	/// A read-only Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Shadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			UnityEngine.Transform ret = obj.Shadow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Shadow on a nil value");
		}
	}

	/// <summary>
	/// A read-only Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlayerParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			UnityEngine.Transform ret = obj.PlayerParent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerParent on a nil value");
		}
	}

	/// <summary>
	/// A read-only Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			UnityEngine.Transform ret = obj.ItemParent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemParent on a nil value");
		}
	}

	/// <summary>
	/// A read-only Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			UnityEngine.Transform ret = obj.CameraParent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraParent on a nil value");
		}
	}

	/// <summary>
	/// A read-only Camera pushed with PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			UnityEngine.Camera ret = obj.MapCamera;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapCamera on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ConstDefine.WeatherType enum; it is one of the few enum properties Lua can also
	/// assign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneWeatherType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			ConstDefine.WeatherType ret = obj.SceneWeatherType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneWeatherType on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool pushed as true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSeaPlanet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.IsSeaPlanet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSeaPlanet on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool pushed as true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCloudPlanet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.IsCloudPlanet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCloudPlanet on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool pushed as true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCecilliaPlanet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.IsCecilliaPlanet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCecilliaPlanet on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool pushed as true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHelkaPlanet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.IsHelkaPlanet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHelkaPlanet on a nil value");
		}
	}

	/// <summary>
	/// A bool property that Lua can both read and assign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Recalculation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean ret = obj.Recalculation;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Recalculation on a nil value");
		}
	}

	/// <summary>
	/// Setter pattern: index 1 is the instance and index 2 the new value. The uint cast drops
	/// fractions, so assigning 4.5 stores 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__maxPlayerNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj._maxPlayerNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// A nil receiver on assignment reports the same field message as the getter.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _maxPlayerNum on a nil value");
		}
	}

	/// <summary>
	/// Same uint conversion as _maxPlayerNum; a negative Lua number gives an unspecified value
	/// outside a checked context.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__enterDayTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj._enterDayTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _enterDayTime on a nil value");
		}
	}

	/// <summary>
	/// Requires a real Lua boolean at index 2; assigning nil or a number raises.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isHeroShipFlag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isHeroShipFlag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHeroShipFlag on a nil value");
		}
	}

	/// <summary>
	/// Strict boolean assignment, same as isHeroShipFlag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsCurrentVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCurrentVersion = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCurrentVersion on a nil value");
		}
	}

	/// <summary>
	/// Strict boolean assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsSeaMoveOldNew(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSeaMoveOldNew = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSeaMoveOldNew on a nil value");
		}
	}

	/// <summary>
	/// Strict boolean assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsSeaMoveNew(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSeaMoveNew = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSeaMoveNew on a nil value");
		}
	}

	/// <summary>
	/// Replaces the list reference on MapManager with the List&lt;map_player_data_t&gt; object
	/// passed from Lua, after a type check on index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WillCreatePlayers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Collections.Generic.List<onlineproto.map_player_data_t> arg0 = (System.Collections.Generic.List<onlineproto.map_player_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.map_player_data_t>));
			obj.WillCreatePlayers = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WillCreatePlayers on a nil value");
		}
	}

	/// <summary>
	/// CheckObject with the enum type requires a CurrEnterState value at index 2 before the
	/// property is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EnterState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			global::Manager.MapManager.CurrEnterState arg0 = (global::Manager.MapManager.CurrEnterState)ToLua.CheckObject(L, 2, typeof(global::Manager.MapManager.CurrEnterState));
			obj.EnterState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnterState on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole List&lt;simple_unit_data_t&gt; with the checked object from index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PowerNpcInfoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Collections.Generic.List<onlineproto.simple_unit_data_t> arg0 = (System.Collections.Generic.List<onlineproto.simple_unit_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.simple_unit_data_t>));
			obj.PowerNpcInfoList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PowerNpcInfoList on a nil value");
		}
	}

	/// <summary>
	/// Requires a CurrBossState value at index 2, checked by type, then assigns it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BossState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			global::Manager.MapManager.CurrBossState arg0 = (global::Manager.MapManager.CurrBossState)ToLua.CheckObject(L, 2, typeof(global::Manager.MapManager.CurrBossState));
			obj.BossState = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BossState on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole List&lt;phase_info_t&gt;; UpdatePhaseInfo above takes single phase_info_t
	/// entries instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PhaseInfoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Collections.Generic.List<onlineproto.phase_info_t> arg0 = (System.Collections.Generic.List<onlineproto.phase_info_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.phase_info_t>));
			obj.PhaseInfoList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PhaseInfoList on a nil value");
		}
	}

	/// <summary>
	/// Requires a ConstDefine.WeatherType value at index 2, checked by type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SceneWeatherType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			ConstDefine.WeatherType arg0 = (ConstDefine.WeatherType)ToLua.CheckObject(L, 2, typeof(ConstDefine.WeatherType));
			obj.SceneWeatherType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneWeatherType on a nil value");
		}
	}

	/// <summary>
	/// Strict boolean assignment to Recalculation; its getter above returns the current value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Recalculation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.MapManager obj = (global::Manager.MapManager)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Recalculation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Recalculation on a nil value");
		}
	}
}
