/*
 * Exposes onlineproto.player_info_t to Lua through the ToLua runtime. Register builds a Lua class
 * with a zero-argument constructor, a string conversion and named fields, and wires each field to
 * a static getter and, for most fields, a setter. When Lua reads or writes one of those fields, it
 * calls back into the static methods below. Each callback takes the target object from stack slot
 * 1, touches one field, and either pushes the result or reads the new value from slot 2. The class
 * keeps no state of its own, and every callback catches exceptions and turns them into Lua errors
 * rather than letting them propagate.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

/// <summary>
/// Has only static members. Register is the public entry point and must run against a LuaState
/// before Lua code can reach player_info_t by the names registered there.
/// </summary>
public class onlineproto_player_info_tWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class table with System.Object as its base. Every RegFunction and RegVar call
		// below adds to that open table, so those calls must stay between BeginClass and EndClass.
		L.BeginClass(typeof(onlineproto.player_info_t), typeof(System.Object));
		// Lua's New maps to the constructor callback, which accepts only an empty argument list.
		L.RegFunction("New", _Createonlineproto_player_info_t);
		// String conversion uses ToLua's shared op_ToString rather than a wrapper defined in this
		// class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter, and the string is the
		// exact name Lua code must use. Changing it changes what scripts have to write.
		L.RegVar("userid", get_userid, set_userid);
		L.RegVar("nick", get_nick, set_nick);
		L.RegVar("sex", get_sex, set_sex);
		L.RegVar("birthday", get_birthday, set_birthday);
		// Passing null as the setter makes equip_list read-only from Lua: the field cannot be
		// reassigned, though the getter still hands out the list object.
		L.RegVar("equip_list", get_equip_list, null);
		L.RegVar("follow_nono", get_follow_nono, set_follow_nono);
		L.RegVar("family_name", get_family_name, set_family_name);
		L.RegVar("color", get_color, set_color);
		L.RegVar("nono_level", get_nono_level, set_nono_level);
		L.RegVar("title_id", get_title_id, set_title_id);
		L.RegVar("planet_step", get_planet_step, set_planet_step);
		L.RegVar("achieve_level", get_achieve_level, set_achieve_level);
		L.RegVar("alderel_step", get_alderel_step, set_alderel_step);
		L.RegVar("pet_num", get_pet_num, set_pet_num);
		L.RegVar("pet_class_num", get_pet_class_num, set_pet_class_num);
		// Read-only for the same reason as equip_list; this list holds pet_data_t entries rather
		// than numbers.
		L.RegVar("favorite_pets", get_favorite_pets, null);
		// latitude and longitude are doubles, unlike the uint fields, so fractional values pass
		// through in both directions.
		L.RegVar("latitude", get_latitude, set_latitude);
		L.RegVar("longitude", get_longitude, set_longitude);
        L.RegVar("military_title", get_military_title, set_military_title);	
		L.RegVar("top_league_star", get_top_league_star, set_top_league_star);
		// head moves a head_data_t object both ways instead of a number.
		L.RegVar("head", get_head, set_head);
		L.RegVar("top_league_display_zero_star", get_top_league_display_zero_star, set_top_league_display_zero_star);
		// The third read-only list; like the other two, it can be read but not replaced from Lua.
		L.RegVar("top_league_petids", get_top_league_petids, null);
		// Closes the class table opened by BeginClass; registration is complete only after this
		// call.
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New. The attribute marks the method as a LuaCSFunction callback invoked from
	/// native Lua code, and the int it returns is the number of values left on the stack for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createonlineproto_player_info_t(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed: New() gives 0 and New(x) gives
			// 1.
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call builds an object, and it returns exactly one value: the new
			// instance pushed through PushObject.
			if (count == 0)
			{
				onlineproto.player_info_t obj = new onlineproto.player_info_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all is rejected with a Lua error instead of being ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.player_info_t.New");
			}
		}
		catch(Exception e)
		{
			// Exceptions from construction or pushing become Lua errors here instead of crossing
			// back into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for userid, and the template every get_ method below follows: fetch slot 1, cast it,
	/// read one field, push the value and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userid(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass whatever was fetched to
		// toluaL_exception, together with the nil-index message.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 yields null, the field read on the next line throws; if it yields another
			// type, this cast throws. Either way the catch reports it.
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.userid;
			// A uint widens to a Lua number without loss, so every value from 0 to 4294967295
			// arrives exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Every getter supplies a message naming its own field, so the Lua error says which
			// field access failed.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index userid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nick(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			string ret = o.nick;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			bool ret = o.sex;
			// sex is a bool and reaches Lua as a boolean, not as 0 or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_birthday(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.birthday;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index birthday on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equip_list(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			List<uint> ret = o.equip_list;
			// PushSealed pushes the List<uint> object itself through ToLua's object path. The
			// other two list getters use the same call.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index equip_list on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_follow_nono(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.follow_nono;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index follow_nono on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_family_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			// Pushed the same way as nick, as a Lua string.
			string ret = o.family_name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index family_name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.color;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nono_level(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.nono_level;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nono_level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.title_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index title_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_planet_step(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.planet_step;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index planet_step on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_achieve_level(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.achieve_level;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index achieve_level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_alderel_step(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.alderel_step;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alderel_step on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pet_num(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.pet_num;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pet_num on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pet_class_num(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.pet_class_num;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pet_class_num on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_favorite_pets(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			List<onlineproto.pet_data_t> ret = o.favorite_pets;
			// Same PushSealed path as equip_list, here for a list of pet_data_t.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index favorite_pets on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_latitude(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			double ret = o.latitude;
			// double goes straight to lua_pushnumber with no conversion, so no precision is lost.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index latitude on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_longitude(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			double ret = o.longitude;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index longitude on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_military_title(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.military_title;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index military_title on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_top_league_star(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.top_league_star;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index top_league_star on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_head(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			onlineproto.head_data_t ret = o.head;
			// head_data_t goes through PushObject, the same call the constructor uses for a new
			// player_info_t.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index head on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_top_league_display_zero_star(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint ret = o.top_league_display_zero_star;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index top_league_display_zero_star on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_top_league_petids(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			List<uint> ret = o.top_league_petids;
			// Last of the three list getters; same PushSealed path as equip_list.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index top_league_petids on a nil value");
		}
	}

	/// <summary>
	/// Setter for userid, and the pattern every set_ method follows: slot 1 is the target and slot
	/// 2 is the new value. It returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			// luaL_checknumber requires a number at slot 2. The cast to uint then drops any
			// fraction toward zero, so 3.7 is stored as 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.userid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index userid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nick(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			// CheckString reads slot 2 as the new string for nick; family_name's setter uses the
			// same call.
			string arg0 = ToLua.CheckString(L, 2);
			o.nick = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			// luaL_checkboolean expects a Lua boolean at slot 2; the numeric reading used by the
			// uint setters does not apply here.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.sex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_birthday(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			// Truncated to uint like userid, so 20.9 is stored as 20.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.birthday = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index birthday on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_follow_nono(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.follow_nono = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index follow_nono on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_family_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.family_name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index family_name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Same number-to-uint path as the other uint setters; only the target field differs.
			o.color = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nono_level(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.nono_level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index nono_level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.title_id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index title_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_planet_step(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.planet_step = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index planet_step on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_achieve_level(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.achieve_level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index achieve_level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_alderel_step(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.alderel_step = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alderel_step on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pet_num(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.pet_num = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pet_num on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pet_class_num(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.pet_class_num = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pet_class_num on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_latitude(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			// The double cast changes nothing, since luaL_checknumber already yields a double, so
			// fractions survive: 12.5 is stored as 12.5.
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			o.latitude = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index latitude on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_longitude(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			// Mirrors set_latitude for the other coordinate.
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			o.longitude = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index longitude on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_military_title(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.military_title = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index military_title on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_top_league_star(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.top_league_star = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index top_league_star on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_head(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			// CheckObject<head_data_t> checks slot 2 against head_data_t before the result is cast
			// and stored in head.
			onlineproto.head_data_t arg0 = (onlineproto.head_data_t)ToLua.CheckObject<onlineproto.head_data_t>(L, 2);
			o.head = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index head on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_top_league_display_zero_star(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			onlineproto.player_info_t o = (onlineproto.player_info_t)obj;
			// This field is a uint like the others, so slot 2 must be a number; the same
			// truncation applies, and 1.9 is stored as 1.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.top_league_display_zero_star = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every setter, an exception thrown anywhere in the body, including one caused
			// by a bad target in slot 1, ends up here and becomes a Lua error.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index top_league_display_zero_star on a nil value");
		}
	}
}
