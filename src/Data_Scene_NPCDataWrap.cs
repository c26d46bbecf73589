/*
 * Exposes Data.Scene.NPCData to Lua scripts through ToLua. Register binds the class to a LuaState
 * with CommonData as its base type, a "New" constructor, a tostring hook, and a getter/setter pair
 * for each of eleven fields. Every callback reads its arguments from the Lua stack: slot 1 is the
 * NPCData being indexed and slot 2 is the value being assigned. Each callback returns how many
 * results it pushed, which is 1 for getters and constructors and 0 for setters. Any exception is
 * turned into a Lua error by toluaL_exception instead of being thrown out of the callback.
 */
using System;
using LuaInterface;

public class Data_Scene_NPCDataWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table, so every RegFunction and RegVar below must come before
		// EndClass or it will not be attached to NPCData.
		L.BeginClass(typeof(Data.Scene.NPCData), typeof(Data.Scene.CommonData));
		L.RegFunction("New", _CreateData_Scene_NPCData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar links the Lua field name to the getter and setter callbacks defined below. A
		// field left out here cannot be reached from Lua.
		L.RegVar("range", get_range, set_range);
		L.RegVar("isMainCharacter", get_isMainCharacter, set_isMainCharacter);
		L.RegVar("userId", get_userId, set_userId);
		L.RegVar("vehicleId", get_vehicleId, set_vehicleId);
		L.RegVar("beFireTime", get_beFireTime, set_beFireTime);
		L.RegVar("nonoFollow", get_nonoFollow, set_nonoFollow);
		L.RegVar("superNono", get_superNono, set_superNono);
		L.RegVar("petData", get_petData, set_petData);
		L.RegVar("equipList", get_equipList, set_equipList);
		L.RegVar("colar", get_colar, set_colar);
		L.RegVar("npcItem", get_npcItem, set_npcItem);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_Scene_NPCData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Data.Scene.NPCData obj = new Data.Scene.NPCData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// If slot 1 does not hold a CommonData, the check fails and the catch below
				// reports it to Lua.
				Data.Scene.CommonData arg0 = (Data.Scene.CommonData)ToLua.CheckObject<Data.Scene.CommonData>(L, 1);
				Data.Scene.NPCData obj = new Data.Scene.NPCData(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.Scene.NPCData.New");
			}
		}
		catch (Exception e)
		{
			// This is a native callback, so a managed exception is turned into a Lua error return
			// rather than left to unwind through Lua's native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_range(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever was read, possibly still
		// null, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// Slot 1 is the object being indexed. The cast below throws if it is not an NPCData,
			// and the catch handles that.
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			float ret = obj.range;
			// The float is pushed as a Lua number, and the getter reports one result.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index range on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMainCharacter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			bool ret = obj.isMainCharacter;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMainCharacter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			// lua_pushnumber takes a double, and every uint value fits in one exactly, so ids read
			// back unchanged.
			uint ret = obj.userId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_vehicleId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint ret = obj.vehicleId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vehicleId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beFireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint ret = obj.beFireTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beFireTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nonoFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint ret = obj.nonoFollow;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nonoFollow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_superNono(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint ret = obj.superNono;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index superNono on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_petData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			// Object-typed fields go back to Lua through PushObject instead of as a number.
			onlineproto.pet_data_t ret = obj.petData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			System.Collections.Generic.List<uint> ret = obj.equipList;
			// The List<uint> goes back through PushSealed rather than PushObject.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint ret = obj.colar;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_npcItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			// npcItem is pushed the same way as petData.
			DataManager.NpcItem ret = obj.npcItem;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_range(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			// luaL_checknumber raises an error if slot 2 is not a number. The double is narrowed
			// to float, so 0.1 is stored as the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.range = arg0;
			// The setter returns 0 because it pushes nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index range on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isMainCharacter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			// luaL_checkboolean raises an error if slot 2 is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isMainCharacter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMainCharacter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			// The cast from double to uint drops any fraction, so 12.9 is stored as 12. Negative
			// or too-large numbers are outside uint range, and the unchecked cast gives an
			// unspecified result. The other uint setters below use the same conversion.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.userId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_vehicleId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.vehicleId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index vehicleId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_beFireTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// beFireTime goes through the same truncating conversion as userId.
			obj.beFireTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beFireTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nonoFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// nonoFollow uses the same conversion.
			obj.nonoFollow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nonoFollow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_superNono(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.superNono = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index superNono on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_petData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			// CheckObject<T> requires slot 2 to convert to pet_data_t. Otherwise it throws, and
			// the catch reports the failure.
			onlineproto.pet_data_t arg0 = (onlineproto.pet_data_t)ToLua.CheckObject<onlineproto.pet_data_t>(L, 2);
			obj.petData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			// This uses the CheckObject overload that takes a Type argument, here List<uint>,
			// instead of the generic form used for the other object fields.
			System.Collections.Generic.List<uint> arg0 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			obj.equipList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// colar uses the same truncating uint conversion as the other id fields.
			obj.colar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_npcItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Scene.NPCData obj = (Data.Scene.NPCData)o;
			// Slot 2 must convert to DataManager.NpcItem before the field is assigned.
			DataManager.NpcItem arg0 = (DataManager.NpcItem)ToLua.CheckObject<DataManager.NpcItem>(L, 2);
			obj.npcItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npcItem on a nil value");
		}
	}
}
