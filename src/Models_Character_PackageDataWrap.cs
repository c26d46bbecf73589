/*
 * Exposes Models.Character.PackageData to Lua through ToLua. Register declares the class with
 * System.Object as its Lua base and binds each Lua name to one of the static callbacks below. Each
 * callback reads its arguments from the Lua stack, where slot 1 holds the PackageData instance,
 * and forwards them to the matching C# member. It then pushes any result and returns how many
 * values it pushed. Numeric arguments arrive as Lua numbers and are cast to uint before the call,
 * and exceptions are caught and handed to LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public class Models_Character_PackageDataWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar
		// between them attaches to this class's Lua table.
		L.BeginClass(typeof(Models.Character.PackageData), typeof(System.Object));
		L.RegFunction("GetItemCount", GetItemCount);
		L.RegFunction("GetItemCountInPackBag", GetItemCountInPackBag);
		L.RegFunction("GetAvailableIndexByItemId", GetAvailableIndexByItemId);
		L.RegFunction("PackageIsFull", PackageIsFull);
		L.RegFunction("GetItemByIndexAndType", GetItemByIndexAndType);
		L.RegFunction("DelWillPutInPackageItem", DelWillPutInPackageItem);
		L.RegFunction("GetIndexByItemId", GetIndexByItemId);
		L.RegFunction("getNonoItem", getNonoItem);
		L.RegFunction("GetProcessItem", GetProcessItem);
		L.RegFunction("GetItemIndex", GetItemIndex);
		// "New" is the constructor name Lua code calls, and __tostring routes Lua's tostring to
		// ToLua's generic formatter.
		L.RegFunction("New", _CreateModels_Character_PackageData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter, so listPackbags can be both read and assigned from
		// Lua.
		L.RegVar("listPackbags", get_listPackbags, set_listPackbags);
		// A null setter makes WillPutInPackage read-only from Lua, because an assignment has no C#
		// callback to reach.
		L.RegVar("WillPutInPackage", get_WillPutInPackage, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled platforms require for callbacks passed as function pointers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateModels_Character_PackageData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so any argument, even a nil, sends the
			// call to the error below.
			if (count == 0)
			{
				Models.Character.PackageData obj = new Models.Character.PackageData();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new object, was pushed.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Models.Character.PackageData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItemCount(IntPtr L)
	{
		try
		{
			// CheckArgsCount throws unless exactly two values are present: the instance and one
			// number.
			ToLua.CheckArgsCount(L, 2);
			Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
			// luaL_checknumber raises a Lua error for a non-numeric argument; the resulting double
			// is cast to uint, which drops any fraction, so 7.9 becomes 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetItemCount(arg0);
			// The uint result converts to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItemCountInPackBag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetItemCountInPackBag(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAvailableIndexByItemId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetAvailableIndexByItemId(arg0);
			// The int result is pushed as a Lua integer rather than through the uint path, so its
			// sign is kept.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PackageIsFull(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count: 1 calls PackageIsFull(), 2 adds one uint
			// and 3 adds two, while any other count reaches the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
				bool o = obj.PackageIsFull();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.PackageIsFull(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.PackageIsFull(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Models.Character.PackageData.PackageIsFull");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItemByIndexAndType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
			// The enum is fetched with CheckObject against the enum type rather than with
			// luaL_checknumber, so slot 2 must hold a value ToLua can convert to
			// enum_item_location_type.
			onlineproto.enum_item_location_type arg0 = (onlineproto.enum_item_location_type)ToLua.CheckObject(L, 2, typeof(onlineproto.enum_item_location_type));
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			onlineproto.grid_data_t o = obj.GetItemByIndexAndType(arg0, arg1);
			// PushObject pushes the grid_data_t result, and a null return reaches Lua as nil.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelWillPutInPackageItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.DelWillPutInPackageItem(arg0, arg1);
			// Returning 0 means this call yields no values in Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIndexByItemId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetIndexByItemId(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getNonoItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
			System.Collections.Generic.List<onlineproto.grid_data_t> o = obj.getNonoItem();
			// PushSealed pushes the returned list under its declared List type.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetProcessItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			onlineproto.grid_data_t o = obj.GetProcessItem(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetItemIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Models.Character.PackageData obj = (Models.Character.PackageData)ToLua.CheckObject<Models.Character.PackageData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<uint> o = obj.GetItemIndex(arg0, arg1);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_listPackbags(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it on and show whether an
		// instance was found.
		object o = null;

		try
		{
			// ToObject does no type check, so a nil in slot 1 leaves o null; reading the field
			// then throws, and the catch reports it with the nil-index message.
			o = ToLua.ToObject(L, 1);
			// This cast throws if slot 1 holds a C# object of some other type.
			Models.Character.PackageData obj = (Models.Character.PackageData)o;
			System.Collections.Generic.List<onlineproto.grid_data_t> ret = obj.listPackbags;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listPackbags on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WillPutInPackage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.PackageData obj = (Models.Character.PackageData)o;
			DictionaryList<uint, uint> ret = obj.WillPutInPackage;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WillPutInPackage on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_listPackbags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.PackageData obj = (Models.Character.PackageData)o;
			// The new value must be a List<grid_data_t>, because CheckObject rejects other types
			// before the field is replaced.
			System.Collections.Generic.List<onlineproto.grid_data_t> arg0 = (System.Collections.Generic.List<onlineproto.grid_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.grid_data_t>));
			obj.listPackbags = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listPackbags on a nil value");
		}
	}
}
