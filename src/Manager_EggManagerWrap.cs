/*
 * Exposes Manager.EggManager to Lua through ToLua. Register binds each Lua-visible name to a
 * static callback. Each callback reads the EggManager instance from stack index 1 and any
 * arguments after it, calls the matching member, pushes any result, and returns how many values it
 * pushed. Exceptions are caught in every callback and turned into Lua errors with
 * toluaL_exception, so no managed exception escapes into the Lua runtime.
 */
using System;
using LuaInterface;

public class Manager_EggManagerWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and EndClass goes into the one Lua class table
		// for EggManager, whose base is System.Object.
		L.BeginClass(typeof(Manager.EggManager), typeof(System.Object), null);
		L.RegFunction("GetSharePet", GetSharePet);
		L.RegFunction("ResetEggData", ResetEggData);
		L.RegFunction("GetEggByUid", GetEggByUid);
		L.RegFunction("GetEggDelete", GetEggDelete);
		L.RegFunction("GetEggCountBuEggId", GetEggCountBuEggId);
		L.RegFunction("GetEggByBePick", GetEggByBePick);
		L.RegFunction("GetEggByHatch", GetEggByHatch);
		L.RegFunction("GetEggByPackage", GetEggByPackage);
		L.RegFunction("GetFatherCatchTime", GetFatherCatchTime);
		L.RegFunction("GetMotherCatchTime", GetMotherCatchTime);
		L.RegFunction("GetEggStartTime", GetEggStartTime);
		L.RegFunction("IsUseItem", IsUseItem);
		L.RegFunction("ItemForWho", ItemForWho);
		L.RegFunction("FastHatchPet", FastHatchPet);
		// Lua code builds a new instance with Manager.EggManager.New(); the callback accepts no
		// arguments.
		L.RegFunction("New", _CreateManager_EggManager);
		// Gives instances a __tostring metamethod, so Lua's tostring on an EggManager uses ToLua's
		// conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so these three list properties can be read and
		// assigned from Lua as fields.
		L.RegVar("SharePets", get_SharePets, set_SharePets);
		L.RegVar("Eggs", get_Eggs, set_Eggs);
		L.RegVar("NearPlayer", get_NearPlayer, set_NearPlayer);
		// The setter is null, so Instance is read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateManager_EggManager(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack; with the constructor called as New()
			// there are none.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Manager.EggManager obj = new Manager.EggManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all makes construction fail with this message rather than being
				// ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.EggManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSharePet(IntPtr L)
	{
		try
		{
			// The count of 2 includes self, so the Lua call is egg:GetSharePet(id) with colon
			// syntax; egg.GetSharePet(id) would supply only one value and fail this check.
			ToLua.CheckArgsCount(L, 2);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			// luaL_checknumber returns a double, and the cast to uint drops any fraction: 7.9
			// arrives as 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.GetSharePet(arg0);
			// Returning 0 tells Lua the call produced no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetEggData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			// Argument 2 must be a C# List of egg_data_t passed through ToLua, checked against
			// that exact generic type.
			System.Collections.Generic.List<onlineproto.egg_data_t> arg0 = (System.Collections.Generic.List<onlineproto.egg_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.egg_data_t>));
			obj.ResetEggData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEggByUid(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by stack size. With 2 values the location defaults to
			// EGG_LOC_HATCH, so egg:GetEggByUid(5) runs GetEggByUid(5, EGG_LOC_HATCH). With 3
			// values, argument 3 must be an egg_location_t value. Any other count raises the error
			// below.
			if (count == 2)
			{
				Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				onlineproto.egg_data_t o = obj.GetEggByUid(arg0, onlineproto.egg_location_t.EGG_LOC_HATCH);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// The location is read as a boxed enum object, so a plain Lua number is checked
				// against the enum type here rather than being cast.
				onlineproto.egg_location_t arg1 = (onlineproto.egg_location_t)ToLua.CheckObject(L, 3, typeof(onlineproto.egg_location_t));
				onlineproto.egg_data_t o = obj.GetEggByUid(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.EggManager.GetEggByUid");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEggDelete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			// The egg must be an egg_data_t object that came from C#, for example one returned by
			// GetEggByUid or taken from the Eggs list.
			onlineproto.egg_data_t arg0 = (onlineproto.egg_data_t)ToLua.CheckObject<onlineproto.egg_data_t>(L, 2);
			obj.GetEggDelete(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEggCountBuEggId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetEggCountBuEggId(arg0);
			// The int count goes back to Lua as an integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEggByBePick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			System.Collections.Generic.List<onlineproto.egg_data_t> o = obj.GetEggByBePick();
			// The C# list itself is pushed, not a Lua table, so Lua code walks it with the list's
			// own members.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEggByHatch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			System.Collections.Generic.List<onlineproto.egg_data_t> o = obj.GetEggByHatch();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEggByPackage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			System.Collections.Generic.List<onlineproto.egg_data_t> o = obj.GetEggByPackage();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFatherCatchTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			uint o = obj.GetFatherCatchTime();
			// The uint goes to Lua as a number. A double holds every 32-bit unsigned value
			// exactly, so no precision is lost.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMotherCatchTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			uint o = obj.GetMotherCatchTime();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEggStartTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			uint o = obj.GetEggStartTime();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsUseItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			// Unlike the other id arguments, this one is cast to int, so negative numbers keep
			// their sign.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.IsUseItem(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ItemForWho(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			// ItemForWho takes no argument, so only self is on the stack.
			uint o = obj.ItemForWho();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FastHatchPet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.EggManager obj = (Manager.EggManager)ToLua.CheckObject<Manager.EggManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Nothing is pushed back, so Lua gets no result from FastHatchPet.
			obj.FastHatchPet(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SharePets(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. If the self
		// value was nil, the error can then say "attempt to index SharePets on a nil value"
		// instead of giving a bare exception.
		object o = null;

		try
		{
			// ToObject, unlike CheckObject, does not reject a wrong type. A nil self becomes null,
			// and the property read on the next lines throws. That throw lands in the catch below.
			o = ToLua.ToObject(L, 1);
			Manager.EggManager obj = (Manager.EggManager)o;
			System.Collections.Generic.List<onlineproto.shared_pet_data_t> ret = obj.SharePets;
			// The getter hands Lua the live list object held by the manager, not a snapshot.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SharePets on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Eggs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.EggManager obj = (Manager.EggManager)o;
			System.Collections.Generic.List<onlineproto.egg_data_t> ret = obj.Eggs;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Eggs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NearPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.EggManager obj = (Manager.EggManager)o;
			System.Collections.Generic.List<onlineproto.player_info_t> ret = obj.NearPlayer;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NearPlayer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no self is read from the stack; egg.Instance and
			// Manager.EggManager.Instance push the same object.
			ToLua.PushObject(L, Manager.EggManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SharePets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.EggManager obj = (Manager.EggManager)o;
			// In a field assignment such as egg.Eggs = list, the new value sits at stack index 2,
			// after the target object.
			System.Collections.Generic.List<onlineproto.shared_pet_data_t> arg0 = (System.Collections.Generic.List<onlineproto.shared_pet_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.shared_pet_data_t>));
			// Assignment replaces the manager's list reference with the passed list.
			obj.SharePets = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SharePets on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Eggs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.EggManager obj = (Manager.EggManager)o;
			System.Collections.Generic.List<onlineproto.egg_data_t> arg0 = (System.Collections.Generic.List<onlineproto.egg_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.egg_data_t>));
			// The new list must already be a C# List of egg_data_t; the type check on the line
			// above rejects anything else.
			obj.Eggs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Eggs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NearPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.EggManager obj = (Manager.EggManager)o;
			System.Collections.Generic.List<onlineproto.player_info_t> arg0 = (System.Collections.Generic.List<onlineproto.player_info_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.player_info_t>));
			// As with the other setters, a nil target becomes null in o, and the assignment then
			// throws. The catch reports this as indexing NearPlayer on a nil value.
			obj.NearPlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NearPlayer on a nil value");
		}
	}
}
