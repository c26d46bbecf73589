/*
 * Exposes the static settings of ConstDefine.AppConst to Lua through the ToLua binding layer, so
 * Lua scripts can read the same static fields that C# code uses and can overwrite most of them.
 * Register maps each Lua-visible name to one of three things: a getter, a getter with a setter, or
 * a fixed numeric constant. Each getter pushes the field's current value, or a literal, onto the
 * Lua stack. Each setter reads the new value from stack slot 2, converts it to the field's C# type
 * and writes it back. The data lives only in AppConst's static fields, so a write from Lua is seen
 * at once by C# and by every later Lua read. Every callback turns C# exceptions into Lua errors so
 * they do not cross the native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;
using ConstDefine;

/// <summary>
/// Holds no state of its own. Register is the only public member; every other method is a static
/// callback that forwards to AppConst or pushes a literal.
/// </summary>
public class ConstDefine_AppConstWrap
{
	/// <summary>
	/// Builds the Lua-side table for AppConst. Every registration sits between BeginClass and
	/// EndClass. To add an entry, insert a RegVar or RegConstant line between them, and for a
	/// RegVar write matching get_ and set_ callbacks below. The quoted strings are the names Lua
	/// sees, so renaming a C# callback does not change the Lua name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for AppConst with object as its base type. No explicit Lua name is
		// passed in the third argument.
		L.BeginClass(typeof(AppConst), typeof(object), null);
		// "New" maps to the constructor callback, which accepts only a call with no arguments.
		L.RegFunction("New", new LuaCSFunction(_CreateConstDefine_AppConst));
		// __tostring sends tostring() on an AppConst userdata through ToLua's generic
		// object-to-string helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a Lua field name with a getter and a setter. The string must match
		// what Lua scripts index, while the callback names only need to agree with the methods
		// below.
		L.RegVar("DebugMode", new LuaCSFunction(get_DebugMode), new LuaCSFunction(set_DebugMode));
		L.RegVar("ShowLog", new LuaCSFunction(get_ShowLog), new LuaCSFunction(set_ShowLog));
		L.RegVar("IsInitedTableData", new LuaCSFunction(get_IsInitedTableData), new LuaCSFunction(set_IsInitedTableData));
		L.RegVar("IsInitedLuaManager", new LuaCSFunction(get_IsInitedLuaManager), new LuaCSFunction(set_IsInitedLuaManager));
		L.RegVar("Res_Loaded", new LuaCSFunction(get_Res_Loaded), new LuaCSFunction(set_Res_Loaded));
		L.RegVar("Package_Name", new LuaCSFunction(get_Package_Name), new LuaCSFunction(set_Package_Name));
		L.RegVar("Screen_Orientation", new LuaCSFunction(get_Screen_Orientation), new LuaCSFunction(set_Screen_Orientation));
		L.RegVar("Is_IphoneX", new LuaCSFunction(get_Is_IphoneX), new LuaCSFunction(set_Is_IphoneX));
		L.RegVar("MAINPANEL_COMPLETE", new LuaCSFunction(get_MAINPANEL_COMPLETE), new LuaCSFunction(set_MAINPANEL_COMPLETE));
		L.RegVar("IS_EXECUTE_PRELOAD", new LuaCSFunction(get_IS_EXECUTE_PRELOAD), new LuaCSFunction(set_IS_EXECUTE_PRELOAD));
		L.RegVar("UnZIP_MAX_COUNT", new LuaCSFunction(get_UnZIP_MAX_COUNT), new LuaCSFunction(set_UnZIP_MAX_COUNT));
		L.RegVar("isTW", new LuaCSFunction(get_isTW), new LuaCSFunction(set_isTW));
		L.RegVar("isAndroid", new LuaCSFunction(get_isAndroid), new LuaCSFunction(set_isAndroid));
		L.RegVar("isMyCardPay", new LuaCSFunction(get_isMyCardPay), new LuaCSFunction(set_isMyCardPay));
		L.RegVar("CURRENCY", new LuaCSFunction(get_CURRENCY), new LuaCSFunction(set_CURRENCY));
		L.RegVar("Garvobex_channel_packageName", new LuaCSFunction(get_Garvobex_channel_packageName), new LuaCSFunction(set_Garvobex_channel_packageName));
		L.RegVar("IsSetedChannelID", new LuaCSFunction(get_IsSetedChannelID), new LuaCSFunction(set_IsSetedChannelID));
		L.RegVar("ChannelID", new LuaCSFunction(get_ChannelID), new LuaCSFunction(set_ChannelID));
		L.RegVar("ChannelUserID", new LuaCSFunction(get_ChannelUserID), new LuaCSFunction(set_ChannelUserID));
		// A null setter registers a getter only. The getters for these entries push literals
		// rather than reading AppConst, so Lua cannot replace their values through this table.
		L.RegVar("BgSoundPlayKey", new LuaCSFunction(get_BgSoundPlayKey), null);
		L.RegVar("SoundEffectPlayKey", new LuaCSFunction(get_SoundEffectPlayKey), null);
		L.RegVar("AppName", new LuaCSFunction(get_AppName), null);
		// DataPath is a writable AppConst field. The neighbouring path pieces AssetExtName,
		// LuaTempDir, ExtName and AssetDir are literals with no setter.
		L.RegVar("DataPath", new LuaCSFunction(get_DataPath), new LuaCSFunction(set_DataPath));
		L.RegVar("GameFrameRate", new LuaCSFunction(get_GameFrameRate), new LuaCSFunction(set_GameFrameRate));
		L.RegVar("AssetExtName", new LuaCSFunction(get_AssetExtName), null);
		L.RegVar("LuaTempDir", new LuaCSFunction(get_LuaTempDir), null);
		L.RegVar("ExtName", new LuaCSFunction(get_ExtName), null);
		L.RegVar("AssetDir", new LuaCSFunction(get_AssetDir), null);
		L.RegVar("WebUrl", new LuaCSFunction(get_WebUrl), null);
		// MapDataUrl and MapPathDataUrl are writable AppConst fields, unlike WebUrl just above,
		// which is a fixed literal.
		L.RegVar("MapDataUrl", new LuaCSFunction(get_MapDataUrl), new LuaCSFunction(set_MapDataUrl));
		L.RegVar("MapPathDataUrl", new LuaCSFunction(get_MapPathDataUrl), new LuaCSFunction(set_MapPathDataUrl));
		L.RegVar("SORTINGORDER_MULTIPLE", new LuaCSFunction(get_SORTINGORDER_MULTIPLE), new LuaCSFunction(set_SORTINGORDER_MULTIPLE));
		L.RegVar("SORTINGORDER_MAX", new LuaCSFunction(get_SORTINGORDER_MAX), new LuaCSFunction(set_SORTINGORDER_MAX));
		// The six screen-size ints and SCREEN_SCALE are independent fields. Setting one from Lua
		// does not recompute the others, so callers must keep them consistent themselves.
		L.RegVar("SCREEN_WIDTH", new LuaCSFunction(get_SCREEN_WIDTH), new LuaCSFunction(set_SCREEN_WIDTH));
		L.RegVar("SCREEN_HEIGHT", new LuaCSFunction(get_SCREEN_HEIGHT), new LuaCSFunction(set_SCREEN_HEIGHT));
		L.RegVar("DESIGN_SCREEN_WIDTH", new LuaCSFunction(get_DESIGN_SCREEN_WIDTH), new LuaCSFunction(set_DESIGN_SCREEN_WIDTH));
		L.RegVar("DESIGN_SCREEN_HEIGHT", new LuaCSFunction(get_DESIGN_SCREEN_HEIGHT), new LuaCSFunction(set_DESIGN_SCREEN_HEIGHT));
		L.RegVar("SCREEN_SCALE", new LuaCSFunction(get_SCREEN_SCALE), new LuaCSFunction(set_SCREEN_SCALE));
		L.RegVar("RESOLUTION_WIDTH", new LuaCSFunction(get_RESOLUTION_WIDTH), new LuaCSFunction(set_RESOLUTION_WIDTH));
		L.RegVar("RESOLUTION_HEIGHT", new LuaCSFunction(get_RESOLUTION_HEIGHT), new LuaCSFunction(set_RESOLUTION_HEIGHT));
		// RegConstant stores the literal number written here in the class table, with no callback.
		// Editing a C# constant alone does not change what Lua sees; this line must change too.
		L.RegConstant("GRID_SIZE", 32.0);
		// These digits are the single-precision value 0.32 widened to double. Comparing it in Lua
		// with a plain 0.32 double literal therefore yields false.
		L.RegConstant("GRID_SIZE_UNITY", 0.319999992847443);
		// GRID_SIZE_HALF equals GRID_SIZE / 2 (32 / 2 = 16), but both are separate literals, so
		// changing one does not update the other.
		L.RegConstant("GRID_SIZE_HALF", 16.0);
		// Unlike the grid constants around it, UNITY_TO_PIXELS is a writable RegVar backed by
		// AppConst, so a Lua write also changes it for C#.
		L.RegVar("UNITY_TO_PIXELS", new LuaCSFunction(get_UNITY_TO_PIXELS), new LuaCSFunction(set_UNITY_TO_PIXELS));
		L.RegVar("UILayer", new LuaCSFunction(get_UILayer), null);
		L.RegVar("MASK_UI", new LuaCSFunction(get_MASK_UI), null);
		// The font sizes are fixed numbers, not AppConst fields, so Lua cannot adjust them at run
		// time.
		L.RegConstant("FONT_COMMON_SIZE", 24.0);
		L.RegConstant("FONT_QUEST_SIZE", 20.0);
		L.RegConstant("PL_OBJECT_MIN", 1.0);
		L.RegConstant("PL_OBJECT_MAX", 150.0);
		L.RegConstant("PL_MAIN_ROLE_NUM", 20.0);
		L.RegConstant("PL_MAIN_ROLE_NUM_MAX", 100.0);
		// PL_MAP_Geometry and PL_MAP_TRANSPARENT share the value 50000 but are separate constants;
		// changing one leaves the other alone.
		L.RegConstant("PL_MAP_Geometry", 50000.0);
		L.RegConstant("PL_PACKBAG_CELL_MAX", 500.0);
		L.RegConstant("PL_MAP_TRANSPARENT", 50000.0);
		L.RegVar("PLAYER_SPEED", new LuaCSFunction(get_PLAYER_SPEED), new LuaCSFunction(set_PLAYER_SPEED));
		// This is also a float literal (0.16) widened to double, with the same rounding effect as
		// GRID_SIZE_UNITY.
		L.RegConstant("SYNC_POSITION_DISTANCE", 0.159999996423721);
		// At 1000000 the value is exactly representable as a double, so == and < comparisons
		// against it in Lua are exact.
		L.RegConstant("MIN_SERVER_UID", 1000000.0);
		// TABLE_TRUE and TABLE_FALSE are the numbers 1 and 0, not Lua booleans. In Lua both are
		// truthy, so code must compare against them with == rather than test them directly.
		L.RegConstant("TABLE_TRUE", 1.0);
		L.RegConstant("TABLE_FALSE", 0.0);
		// The two name suffixes are literals with no setter, so every Lua reader gets the same
		// text.
		L.RegVar("PLAYER_NAME_SUFFIX", new LuaCSFunction(get_PLAYER_NAME_SUFFIX), null);
		L.RegVar("PET_FOLLOW_NAME_SUFFIX", new LuaCSFunction(get_PET_FOLLOW_NAME_SUFFIX), null);
		// The flip vectors are writable Vector3 fields in AppConst. Lua replaces them only as
		// whole values through the setters.
		L.RegVar("GAMEOBJECT_FLIPX", new LuaCSFunction(get_GAMEOBJECT_FLIPX), new LuaCSFunction(set_GAMEOBJECT_FLIPX));
		L.RegVar("GAMEOBJECT_FLIPX_DEFAULT", new LuaCSFunction(get_GAMEOBJECT_FLIPX_DEFAULT), new LuaCSFunction(set_GAMEOBJECT_FLIPX_DEFAULT));
		L.RegVar("NAME_HUD_LIMITSIBLING", new LuaCSFunction(get_NAME_HUD_LIMITSIBLING), new LuaCSFunction(set_NAME_HUD_LIMITSIBLING));
		L.RegVar("HP_HUD_LIMITSIBLING", new LuaCSFunction(get_HP_HUD_LIMITSIBLING), new LuaCSFunction(set_HP_HUD_LIMITSIBLING));
		L.RegVar("STATUS_HUD_LIMITSIBLING", new LuaCSFunction(get_STATUS_HUD_LIMITSIBLING), new LuaCSFunction(set_STATUS_HUD_LIMITSIBLING));
		L.RegVar("BUBBLE_HUD_LIMITSIBLING", new LuaCSFunction(get_BUBBLE_HUD_LIMITSIBLING), new LuaCSFunction(set_BUBBLE_HUD_LIMITSIBLING));
		L.RegVar("PACK_STORAGE_COUNT", new LuaCSFunction(get_PACK_STORAGE_COUNT), new LuaCSFunction(set_PACK_STORAGE_COUNT));
		L.RegConstant("MAX_DISTANCE_CHECK", 5.0);
		L.RegConstant("DEFAULT_DISTANCE_HERO", 10000.0);
		// DEFAULT_CAN_NOT_WALK and DEFAULT_CAN_WALK are plain numbers. As with TABLE_FALSE, the 0
		// is truthy in Lua, so tests must use ==.
		L.RegConstant("DEFAULT_CAN_NOT_WALK", 99999.0);
		L.RegConstant("DEFAULT_CAN_WALK", 0.0);
		// CAMERA_SCALE is likewise the float 3.2 widened to double, so its trailing digits differ
		// from a Lua 3.2 literal.
		L.RegConstant("CAMERA_SCALE", 3.20000004768372);
		L.RegVar("FINISH_NOVICE", new LuaCSFunction(get_FINISH_NOVICE), new LuaCSFunction(set_FINISH_NOVICE));
		L.RegVar("HIGHT_LIGHT_SHADER_NAME", new LuaCSFunction(get_HIGHT_LIGHT_SHADER_NAME), new LuaCSFunction(set_HIGHT_LIGHT_SHADER_NAME));
		L.RegVar("MAX_PLAYER_NUM", new LuaCSFunction(get_MAX_PLAYER_NUM), new LuaCSFunction(set_MAX_PLAYER_NUM));
		L.RegVar("CHECK_INTERSCET_MIN_DISTANCE", new LuaCSFunction(get_CHECK_INTERSCET_MIN_DISTANCE), new LuaCSFunction(set_CHECK_INTERSCET_MIN_DISTANCE));
		L.RegVar("PHONE_LEVEL", new LuaCSFunction(get_PHONE_LEVEL), new LuaCSFunction(set_PHONE_LEVEL));
		L.RegVar("INSTALL_PLAYERPREFS_PREFIX", new LuaCSFunction(get_INSTALL_PLAYERPREFS_PREFIX), new LuaCSFunction(set_INSTALL_PLAYERPREFS_PREFIX));
		L.RegVar("PET_FOLLOE_ADD_SPEED", new LuaCSFunction(get_PET_FOLLOE_ADD_SPEED), new LuaCSFunction(set_PET_FOLLOE_ADD_SPEED));
		// LANGUAGE_COUNT is a fixed number here, set independently of the AppConst.Language enum
		// that CURR_LANGUAGE carries.
		L.RegConstant("LANGUAGE_COUNT", 10000.0);
		L.RegVar("CURR_LANGUAGE", new LuaCSFunction(get_CURR_LANGUAGE), new LuaCSFunction(set_CURR_LANGUAGE));
		L.RegVar("LANGUAGE_FILENAMA_PREFIX", new LuaCSFunction(get_LANGUAGE_FILENAMA_PREFIX), null);
		// EndClass closes the table opened by BeginClass. Any registration after this line would
		// not belong to AppConst.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time builds such as IL2CPP hand this static method to
	/// native Lua as a function pointer. Every callback in this class carries the attribute for
	/// that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateConstDefine_AppConst(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to AppConst.New, because a C
			// function sees only its own arguments on the stack.
			int num = LuaDLL.lua_gettop(L);
			// Only the argument-less form is supported. AppConst.New() builds an instance, while
			// AppConst.New(1) falls through to the error below.
			if (num == 0)
			{
				AppConst obj = new AppConst();
				// PushObject wraps the new C# object as Lua userdata. Returning 1 tells Lua that
				// one value was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Any call with arguments raises a Lua error naming the constructor; the return value
			// only satisfies the C# signature.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ConstDefine.AppConst.New");
		}
		catch (Exception e)
		{
			// A C# exception thrown while constructing is converted into a Lua error instead of
			// propagating into native code.
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Getters share one pattern: push the current value of the static field and return 1, the
	/// count of values handed back to Lua. The field is read on every access, so a change made from
	/// C# shows up on the next Lua read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DebugMode(IntPtr L)
	{
		try
		{
			// A C# bool becomes a Lua boolean, so Lua can test it directly without comparing to 1
			// or 0.
			LuaDLL.lua_pushboolean(L, AppConst.DebugMode);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ShowLog(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.ShowLog);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInitedTableData(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.IsInitedTableData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInitedLuaManager(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.IsInitedLuaManager);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Res_Loaded(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.Res_Loaded);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Lua receives its own string value. Reassigning that value in Lua does not touch AppConst;
	/// only set_Package_Name writes the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Package_Name(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.Package_Name);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// ScreenOrientation is a Unity enum and crosses through ToLua.Push. set_Screen_Orientation
	/// reverses that path with CheckObject, so Lua should hand back the same kind of value it read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Screen_Orientation(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppConst.Screen_Orientation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Is_IphoneX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.Is_IphoneX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MAINPANEL_COMPLETE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.MAINPANEL_COMPLETE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IS_EXECUTE_PRELOAD(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.IS_EXECUTE_PRELOAD);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// An int field is pushed with lua_pushinteger. Its setter reads the value back as a number and
	/// truncates it toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnZIP_MAX_COUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.UnZIP_MAX_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isTW(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.isTW);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAndroid(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.isAndroid);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isMyCardPay(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.isMyCardPay);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CURRENCY(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.CURRENCY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Garvobex_channel_packageName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.Garvobex_channel_packageName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSetedChannelID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.IsSetedChannelID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// ChannelID holds an AppConst.CustomChannelID enum value. Like Screen_Orientation, it crosses
	/// through ToLua.Push and CheckObject rather than as a plain number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChannelID(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppConst.ChannelID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChannelUserID(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.ChannelUserID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Pushes a literal instead of reading an AppConst field, so Lua always sees this exact text.
	/// Changing it means editing this string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BgSoundPlayKey(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "WPlan_BgSound_Key");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoundEffectPlayKey(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "WPlan_SoundEffect_Key");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// AppName likewise pushes a fixed literal that no C# field assignment can change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AppName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "WPlan");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DataPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.DataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// GameFrameRate is read live from AppConst. A Lua write through set_GameFrameRate replaces the
	/// stored number for later readers, but nothing in this class applies it to the engine.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GameFrameRate(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.GameFrameRate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AssetExtName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "_asset");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LuaTempDir(IntPtr L)
	{
		try
		{
			// The trailing slash is part of the value, so Lua callers can append a file name
			// directly without adding a separator.
			LuaDLL.lua_pushstring(L, "Lua/");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ExtName(IntPtr L)
	{
		try
		{
			// ExtName includes a leading dot while AssetExtName does not, so the two suffixes are
			// not interchangeable when building paths.
			LuaDLL.lua_pushstring(L, ".unity3d");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AssetDir(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "StreamingAssets");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Like the other literal getters, this pushes a fixed address that Lua cannot reassign.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WebUrl(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "http://localhost:6688/");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MapDataUrl(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.MapDataUrl);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MapPathDataUrl(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.MapPathDataUrl);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SORTINGORDER_MULTIPLE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.SORTINGORDER_MULTIPLE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SORTINGORDER_MAX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.SORTINGORDER_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SCREEN_WIDTH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.SCREEN_WIDTH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SCREEN_HEIGHT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.SCREEN_HEIGHT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DESIGN_SCREEN_WIDTH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.DESIGN_SCREEN_WIDTH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DESIGN_SCREEN_HEIGHT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.DESIGN_SCREEN_HEIGHT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// SCREEN_SCALE is a float widened to double by lua_pushnumber. Its setter narrows back to
	/// float, so a value written from Lua may read back with different trailing digits.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SCREEN_SCALE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, AppConst.SCREEN_SCALE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RESOLUTION_WIDTH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.RESOLUTION_WIDTH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RESOLUTION_HEIGHT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.RESOLUTION_HEIGHT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// UNITY_TO_PIXELS is an int pushed as an integer, unlike the fixed grid constants, which are
	/// registered as doubles.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UNITY_TO_PIXELS(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.UNITY_TO_PIXELS);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UILayer(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "UI");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MASK_UI(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "MaskUI");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// PLAYER_SPEED, a float, is pushed with lua_pushnumber; set_PLAYER_SPEED narrows any Lua
	/// number back to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYER_SPEED(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, AppConst.PLAYER_SPEED);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PLAYER_NAME_SUFFIX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "_player");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PET_FOLLOW_NAME_SUFFIX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, "_pet_follow");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// GAMEOBJECT_FLIPX is a Vector3 struct, so Lua receives a value rather than a link to the
	/// static field. Changing its components in Lua leaves AppConst unchanged until the setter is
	/// called with a whole vector.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GAMEOBJECT_FLIPX(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppConst.GAMEOBJECT_FLIPX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GAMEOBJECT_FLIPX_DEFAULT(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppConst.GAMEOBJECT_FLIPX_DEFAULT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// The HUD sibling limits are Vector2 values and follow the same copy rule: to change them,
	/// assign a whole new vector through the matching setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NAME_HUD_LIMITSIBLING(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppConst.NAME_HUD_LIMITSIBLING);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HP_HUD_LIMITSIBLING(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppConst.HP_HUD_LIMITSIBLING);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_STATUS_HUD_LIMITSIBLING(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppConst.STATUS_HUD_LIMITSIBLING);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BUBBLE_HUD_LIMITSIBLING(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppConst.BUBBLE_HUD_LIMITSIBLING);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// PACK_STORAGE_COUNT is a uint. The explicit double cast selects lua_pushnumber, and every
	/// uint value fits exactly in a double, so nothing is lost on the way out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PACK_STORAGE_COUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, (double)AppConst.PACK_STORAGE_COUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FINISH_NOVICE(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, AppConst.FINISH_NOVICE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Unlike most string entries near it, the shader name is a writable AppConst field rather than
	/// a literal.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HIGHT_LIGHT_SHADER_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.HIGHT_LIGHT_SHADER_NAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MAX_PLAYER_NUM(IntPtr L)
	{
		try
		{
			// MAX_PLAYER_NUM is a uint too and leaves as an exact double, the same as
			// PACK_STORAGE_COUNT.
			LuaDLL.lua_pushnumber(L, (double)AppConst.MAX_PLAYER_NUM);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CHECK_INTERSCET_MIN_DISTANCE(IntPtr L)
	{
		try
		{
			// CHECK_INTERSCET_MIN_DISTANCE is a float, pushed as a double after widening.
			LuaDLL.lua_pushnumber(L, (double)AppConst.CHECK_INTERSCET_MIN_DISTANCE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PHONE_LEVEL(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, AppConst.PHONE_LEVEL);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_INSTALL_PLAYERPREFS_PREFIX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, AppConst.INSTALL_PLAYERPREFS_PREFIX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PET_FOLLOE_ADD_SPEED(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, AppConst.PET_FOLLOE_ADD_SPEED);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// CURR_LANGUAGE holds an AppConst.Language enum and crosses through ToLua.Push;
	/// set_CURR_LANGUAGE mirrors this with CheckObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CURR_LANGUAGE(IntPtr L)
	{
		try
		{
			ToLua.Push(L, AppConst.CURR_LANGUAGE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LANGUAGE_FILENAMA_PREFIX(IntPtr L)
	{
		try
		{
			// LANGUAGE_FILENAMA_PREFIX is a literal with no setter, fixed regardless of
			// CURR_LANGUAGE.
			LuaDLL.lua_pushstring(L, "Language");
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	/// <summary>
	/// Setters share one pattern: check and convert the value at stack index 2, assign the static
	/// field, and return 0 because nothing is pushed back. Index 1 holds the table being indexed,
	/// so the new value is always in the second slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DebugMode(IntPtr L)
	{
		try
		{
			// luaL_checkboolean rejects a non-boolean argument with a Lua error. Passing 1 or 0
			// from Lua therefore fails instead of being coerced, and the field keeps its old
			// value.
			bool debugMode = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.DebugMode = debugMode;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ShowLog(IntPtr L)
	{
		try
		{
			bool showLog = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.ShowLog = showLog;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsInitedTableData(IntPtr L)
	{
		try
		{
			bool isInitedTableData = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.IsInitedTableData = isInitedTableData;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsInitedLuaManager(IntPtr L)
	{
		try
		{
			bool isInitedLuaManager = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.IsInitedLuaManager = isInitedLuaManager;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Res_Loaded(IntPtr L)
	{
		try
		{
			bool res_Loaded = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.Res_Loaded = res_Loaded;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Package_Name(IntPtr L)
	{
		try
		{
			// CheckString raises an error for an argument it rejects before the assignment runs,
			// so Package_Name keeps its previous value in that case.
			string packageName = ToLua.CheckString(L, 2);
			AppConst.Package_Name = packageName;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Screen_Orientation(IntPtr L)
	{
		try
		{
			// CheckObject verifies that the argument is a ScreenOrientation before the unboxing
			// cast, so a wrong type raises an error rather than storing a bad value. The value is
			// only stored in AppConst here, not applied to the screen.
			ScreenOrientation screenOrientation = (ScreenOrientation)ToLua.CheckObject(L, 2, typeof(ScreenOrientation));
			AppConst.Screen_Orientation = screenOrientation;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Is_IphoneX(IntPtr L)
	{
		try
		{
			// Is_IphoneX is a plain stored flag. Setting it from Lua changes only what later
			// readers see; nothing in this class checks the device.
			bool is_IphoneX = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.Is_IphoneX = is_IphoneX;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MAINPANEL_COMPLETE(IntPtr L)
	{
		try
		{
			bool mAINPANEL_COMPLETE = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.MAINPANEL_COMPLETE = mAINPANEL_COMPLETE;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IS_EXECUTE_PRELOAD(IntPtr L)
	{
		try
		{
			bool iS_EXECUTE_PRELOAD = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.IS_EXECUTE_PRELOAD = iS_EXECUTE_PRELOAD;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UnZIP_MAX_COUNT(IntPtr L)
	{
		try
		{
			// luaL_checknumber accepts numbers and numeric strings, and the int cast truncates
			// toward zero. For example, 4.9 stores 4, -4.9 stores -4, and the string "8" stores 8.
			int unZIP_MAX_COUNT = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.UnZIP_MAX_COUNT = unZIP_MAX_COUNT;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isTW(IntPtr L)
	{
		try
		{
			bool isTW = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.isTW = isTW;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAndroid(IntPtr L)
	{
		try
		{
			bool isAndroid = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.isAndroid = isAndroid;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isMyCardPay(IntPtr L)
	{
		try
		{
			bool isMyCardPay = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.isMyCardPay = isMyCardPay;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CURRENCY(IntPtr L)
	{
		try
		{
			// CURRENCY is stored exactly as given; the setter applies no format check to the
			// string.
			string cURRENCY = ToLua.CheckString(L, 2);
			AppConst.CURRENCY = cURRENCY;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Garvobex_channel_packageName(IntPtr L)
	{
		try
		{
			string garvobex_channel_packageName = ToLua.CheckString(L, 2);
			AppConst.Garvobex_channel_packageName = garvobex_channel_packageName;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsSetedChannelID(IntPtr L)
	{
		try
		{
			bool isSetedChannelID = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.IsSetedChannelID = isSetedChannelID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChannelID(IntPtr L)
	{
		try
		{
			// The cast after CheckObject is an unboxing conversion, valid because CheckObject has
			// already confirmed that the value is a CustomChannelID.
			AppConst.CustomChannelID channelID = (AppConst.CustomChannelID)ToLua.CheckObject(L, 2, typeof(AppConst.CustomChannelID));
			AppConst.ChannelID = channelID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChannelUserID(IntPtr L)
	{
		try
		{
			string channelUserID = ToLua.CheckString(L, 2);
			AppConst.ChannelUserID = channelUserID;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DataPath(IntPtr L)
	{
		try
		{
			// DataPath is stored as given, so a trailing separator is present only if the caller
			// supplies it.
			string dataPath = ToLua.CheckString(L, 2);
			AppConst.DataPath = dataPath;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GameFrameRate(IntPtr L)
	{
		try
		{
			// The frame rate follows the same truncation rule: setting 59.94 stores 59.
			int gameFrameRate = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.GameFrameRate = gameFrameRate;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MapDataUrl(IntPtr L)
	{
		try
		{
			string mapDataUrl = ToLua.CheckString(L, 2);
			AppConst.MapDataUrl = mapDataUrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MapPathDataUrl(IntPtr L)
	{
		try
		{
			string mapPathDataUrl = ToLua.CheckString(L, 2);
			AppConst.MapPathDataUrl = mapPathDataUrl;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SORTINGORDER_MULTIPLE(IntPtr L)
	{
		try
		{
			// Sorting-order values are truncated the same way; SORTINGORDER_MULTIPLE and
			// SORTINGORDER_MAX are set separately, and neither setter checks one against the
			// other.
			int sORTINGORDER_MULTIPLE = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.SORTINGORDER_MULTIPLE = sORTINGORDER_MULTIPLE;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SORTINGORDER_MAX(IntPtr L)
	{
		try
		{
			int sORTINGORDER_MAX = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.SORTINGORDER_MAX = sORTINGORDER_MAX;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SCREEN_WIDTH(IntPtr L)
	{
		try
		{
			int sCREEN_WIDTH = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.SCREEN_WIDTH = sCREEN_WIDTH;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SCREEN_HEIGHT(IntPtr L)
	{
		try
		{
			int sCREEN_HEIGHT = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.SCREEN_HEIGHT = sCREEN_HEIGHT;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DESIGN_SCREEN_WIDTH(IntPtr L)
	{
		try
		{
			int dESIGN_SCREEN_WIDTH = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.DESIGN_SCREEN_WIDTH = dESIGN_SCREEN_WIDTH;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DESIGN_SCREEN_HEIGHT(IntPtr L)
	{
		try
		{
			int dESIGN_SCREEN_HEIGHT = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.DESIGN_SCREEN_HEIGHT = dESIGN_SCREEN_HEIGHT;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SCREEN_SCALE(IntPtr L)
	{
		try
		{
			// The Lua double is narrowed to float. 1.25 survives exactly, while 0.1 becomes the
			// nearest float, about 0.100000001.
			float sCREEN_SCALE = (float)LuaDLL.luaL_checknumber(L, 2);
			AppConst.SCREEN_SCALE = sCREEN_SCALE;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RESOLUTION_WIDTH(IntPtr L)
	{
		try
		{
			int rESOLUTION_WIDTH = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.RESOLUTION_WIDTH = rESOLUTION_WIDTH;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RESOLUTION_HEIGHT(IntPtr L)
	{
		try
		{
			int rESOLUTION_HEIGHT = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.RESOLUTION_HEIGHT = rESOLUTION_HEIGHT;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UNITY_TO_PIXELS(IntPtr L)
	{
		try
		{
			// UNITY_TO_PIXELS is truncated to int here, so a fractional value such as 100.5 stores
			// 100.
			int uNITY_TO_PIXELS = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.UNITY_TO_PIXELS = uNITY_TO_PIXELS;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PLAYER_SPEED(IntPtr L)
	{
		try
		{
			// PLAYER_SPEED is narrowed to float, with the same rounding as SCREEN_SCALE.
			float pLAYER_SPEED = (float)LuaDLL.luaL_checknumber(L, 2);
			AppConst.PLAYER_SPEED = pLAYER_SPEED;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GAMEOBJECT_FLIPX(IntPtr L)
	{
		try
		{
			// ToVector3 reads the Lua vector at index 2 into a new struct. The field is replaced
			// as a whole, so all three components change together.
			UnityEngine.Vector3 v = ToLua.ToVector3(L, 2);
			AppConst.GAMEOBJECT_FLIPX = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GAMEOBJECT_FLIPX_DEFAULT(IntPtr L)
	{
		try
		{
			// The default flip vector is replaced the same way and is independent of
			// GAMEOBJECT_FLIPX; setting one does not touch the other.
			UnityEngine.Vector3 v = ToLua.ToVector3(L, 2);
			AppConst.GAMEOBJECT_FLIPX_DEFAULT = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NAME_HUD_LIMITSIBLING(IntPtr L)
	{
		try
		{
			// A whole Vector2 replaces the field. The four HUD limits are independent, and each
			// has its own setter.
			UnityEngine.Vector2 v = ToLua.ToVector2(L, 2);
			AppConst.NAME_HUD_LIMITSIBLING = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HP_HUD_LIMITSIBLING(IntPtr L)
	{
		try
		{
			UnityEngine.Vector2 v = ToLua.ToVector2(L, 2);
			AppConst.HP_HUD_LIMITSIBLING = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_STATUS_HUD_LIMITSIBLING(IntPtr L)
	{
		try
		{
			UnityEngine.Vector2 v = ToLua.ToVector2(L, 2);
			AppConst.STATUS_HUD_LIMITSIBLING = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BUBBLE_HUD_LIMITSIBLING(IntPtr L)
	{
		try
		{
			UnityEngine.Vector2 v = ToLua.ToVector2(L, 2);
			AppConst.BUBBLE_HUD_LIMITSIBLING = v;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PACK_STORAGE_COUNT(IntPtr L)
	{
		try
		{
			// The double is cast to uint, dropping any fraction: 12.7 stores 12.
			uint pACK_STORAGE_COUNT = (uint)LuaDLL.luaL_checknumber(L, 2);
			AppConst.PACK_STORAGE_COUNT = pACK_STORAGE_COUNT;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FINISH_NOVICE(IntPtr L)
	{
		try
		{
			// FINISH_NOVICE takes only a real Lua boolean, like the other flag setters.
			bool fINISH_NOVICE = LuaDLL.luaL_checkboolean(L, 2);
			AppConst.FINISH_NOVICE = fINISH_NOVICE;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HIGHT_LIGHT_SHADER_NAME(IntPtr L)
	{
		try
		{
			string hIGHT_LIGHT_SHADER_NAME = ToLua.CheckString(L, 2);
			AppConst.HIGHT_LIGHT_SHADER_NAME = hIGHT_LIGHT_SHADER_NAME;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MAX_PLAYER_NUM(IntPtr L)
	{
		try
		{
			// MAX_PLAYER_NUM gets the same conversion, so 5.5 stores 5.
			uint mAX_PLAYER_NUM = (uint)LuaDLL.luaL_checknumber(L, 2);
			AppConst.MAX_PLAYER_NUM = mAX_PLAYER_NUM;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CHECK_INTERSCET_MIN_DISTANCE(IntPtr L)
	{
		try
		{
			// The distance is narrowed to float, so very small differences in a Lua value can
			// vanish after storage.
			float cHECK_INTERSCET_MIN_DISTANCE = (float)LuaDLL.luaL_checknumber(L, 2);
			AppConst.CHECK_INTERSCET_MIN_DISTANCE = cHECK_INTERSCET_MIN_DISTANCE;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PHONE_LEVEL(IntPtr L)
	{
		try
		{
			// PHONE_LEVEL is truncated to int, so 2.9 stores 2.
			int pHONE_LEVEL = (int)LuaDLL.luaL_checknumber(L, 2);
			AppConst.PHONE_LEVEL = pHONE_LEVEL;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_INSTALL_PLAYERPREFS_PREFIX(IntPtr L)
	{
		try
		{
			// The prefix string is stored as given; this class builds no keys from it.
			string iNSTALL_PLAYERPREFS_PREFIX = ToLua.CheckString(L, 2);
			AppConst.INSTALL_PLAYERPREFS_PREFIX = iNSTALL_PLAYERPREFS_PREFIX;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PET_FOLLOE_ADD_SPEED(IntPtr L)
	{
		try
		{
			// PET_FOLLOE_ADD_SPEED is narrowed from double to float, like PLAYER_SPEED.
			float pET_FOLLOE_ADD_SPEED = (float)LuaDLL.luaL_checknumber(L, 2);
			AppConst.PET_FOLLOE_ADD_SPEED = pET_FOLLOE_ADD_SPEED;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CURR_LANGUAGE(IntPtr L)
	{
		try
		{
			// CheckObject ensures the argument is an AppConst.Language before the cast. Storing it
			// only changes the field; nothing here reloads language data.
			AppConst.Language cURR_LANGUAGE = (AppConst.Language)ToLua.CheckObject(L, 2, typeof(AppConst.Language));
			AppConst.CURR_LANGUAGE = cURR_LANGUAGE;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}
}
