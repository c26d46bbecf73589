/*
 * Exposes Data.Prize.PrizeXmlItem to Lua scripts through ToLua. Register declares the class, a
 * zero-argument constructor New, a tostring hook and a getter/setter pair for each of ten fields.
 * Each accessor is a LuaCSFunction that reads the target instance from stack slot 1, and setters
 * read the new value from slot 2. Getters push one value and return 1, while setters push nothing
 * and return 0. Any exception inside a callback is caught and handed to toluaL_exception, so it is
 * reported to Lua instead of leaving the native callback.
 */
using System;
using LuaInterface;

public class Data_Prize_PrizeXmlItemWrap
{
	public static void Register(LuaState L)
	{
		// Declares the class with object as its Lua base. Every RegFunction and RegVar call up to
		// EndClass attaches to this class, so new members must be added between these two calls.
		L.BeginClass(typeof(Data.Prize.PrizeXmlItem), typeof(object), null);
		L.RegFunction("New", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap._CreateData_Prize_PrizeXmlItem));
		// Routes Lua's tostring() on an instance to ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar binds a Lua field name to a getter and a setter. Reading item.id in Lua
		// calls get_id, and assigning to it calls set_id. The string is what scripts see, so
		// renaming the C# field alone does not change the Lua name.
		L.RegVar("id", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_id), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_id));
		L.RegVar("des", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_des), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_des));
		L.RegVar("priceType", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_priceType), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_priceType));
		L.RegVar("price", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_price), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_price));
		L.RegVar("prizeMode", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_prizeMode), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_prizeMode));
		L.RegVar("randMode", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_randMode), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_randMode));
		L.RegVar("rewardNotiId", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_rewardNotiId), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_rewardNotiId));
		// The three list fields are pushed and read back as typed List objects, not as Lua tables.
		// A setter accepts only a value that CheckObject matches to that exact List type.
		L.RegVar("prizeInList", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_prizeInList), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_prizeInList));
		L.RegVar("prizeItemList", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_prizeItemList), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_prizeItemList));
		L.RegVar("prizeDataOutList", new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.get_prizeDataOutList), new LuaCSFunction(Data_Prize_PrizeXmlItemWrap.set_prizeDataOutList));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateData_Prize_PrizeXmlItem(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments passed. For example, PrizeXmlItem.New() has
			// a count of 0 and pushes a fresh instance with result 1, while New(5) has a count of
			// 1 and takes the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Data.Prize.PrizeXmlItem obj = new Data.Prize.PrizeXmlItem();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				// Raises a Lua error with this message, because only the parameterless form is
				// supported.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.Prize.PrizeXmlItem.New");
			}
		}
		catch (Exception e)
		{
			// Passes null as the object because no instance exists yet when construction fails.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception, together with the nil-index message. If slot 1 is nil, obj stays null.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 holds another type, or nil, the call fails either at this cast or at the
			// field read below, and both failures end in the catch.
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			uint id = prizeXmlItem.id;
			// The uint widens to a Lua number without loss, so every 32-bit value, such as
			// 4294967295, arrives exactly.
			LuaDLL.lua_pushnumber(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_des(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			string des = prizeXmlItem.des;
			LuaDLL.lua_pushstring(L, des);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_priceType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			uint priceType = prizeXmlItem.priceType;
			// Same pattern as get_id. priceType, price, prizeMode, randMode and rewardNotiId are
			// all uint fields pushed as plain numbers.
			LuaDLL.lua_pushnumber(L, priceType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index priceType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_price(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			uint price = prizeXmlItem.price;
			LuaDLL.lua_pushnumber(L, price);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index price on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prizeMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			uint prizeMode = prizeXmlItem.prizeMode;
			LuaDLL.lua_pushnumber(L, prizeMode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prizeMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_randMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			uint randMode = prizeXmlItem.randMode;
			LuaDLL.lua_pushnumber(L, randMode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index randMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rewardNotiId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			uint rewardNotiId = prizeXmlItem.rewardNotiId;
			LuaDLL.lua_pushnumber(L, rewardNotiId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardNotiId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prizeInList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeIn> prizeInList = prizeXmlItem.prizeInList;
			// The list is pushed as a C# object of its generic List type, so Lua code indexes it
			// through that type's own registered wrapper.
			ToLua.PushSealed<System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeIn>>(L, prizeInList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prizeInList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prizeItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem> prizeItemList = prizeXmlItem.prizeItemList;
			ToLua.PushSealed<System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem>>(L, prizeItemList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prizeItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prizeDataOutList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem> prizeDataOutList = prizeXmlItem.prizeDataOutList;
			// prizeDataOutList shares the PrizeXmlPrizeItem element type with prizeItemList, so
			// both are pushed with the same generic type.
			ToLua.PushSealed<System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem>>(L, prizeDataOutList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prizeDataOutList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The cast to uint
			// truncates toward zero, so assigning 3.7 stores 3.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			prizeXmlItem.id = id;
			// Returns 0 because a setter leaves no results on the stack.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_des(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			// CheckString raises a Lua error when slot 2 cannot be read as a string.
			string des = ToLua.CheckString(L, 2);
			prizeXmlItem.des = des;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_priceType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			// Same conversion as set_id: the value is checked as a number, then truncated to uint.
			uint priceType = (uint)LuaDLL.luaL_checknumber(L, 2);
			prizeXmlItem.priceType = priceType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index priceType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_price(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			// A fractional price such as 9.99 is stored as 9, because of the truncating cast.
			uint price = (uint)LuaDLL.luaL_checknumber(L, 2);
			prizeXmlItem.price = price;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index price on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prizeMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			// Same number check and truncation to uint as the other numeric setters.
			uint prizeMode = (uint)LuaDLL.luaL_checknumber(L, 2);
			prizeXmlItem.prizeMode = prizeMode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prizeMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_randMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			uint randMode = (uint)LuaDLL.luaL_checknumber(L, 2);
			prizeXmlItem.randMode = randMode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index randMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rewardNotiId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			// rewardNotiId follows the same check-then-cast path as id.
			uint rewardNotiId = (uint)LuaDLL.luaL_checknumber(L, 2);
			prizeXmlItem.rewardNotiId = rewardNotiId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardNotiId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prizeInList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			// CheckObject verifies that slot 2 holds the exact List type before the cast. A
			// mismatched value raises a Lua error and leaves the field unchanged, because the
			// assignment below is skipped.
			System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeIn> prizeInList = (System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeIn>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeIn>));
			prizeXmlItem.prizeInList = prizeInList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prizeInList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prizeItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			// Same typed check as set_prizeInList, but for the PrizeXmlPrizeItem element type.
			System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem> prizeItemList = (System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem>));
			prizeXmlItem.prizeItemList = prizeItemList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prizeItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prizeDataOutList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Data.Prize.PrizeXmlItem prizeXmlItem = (Data.Prize.PrizeXmlItem)obj;
			// Uses the same element type as prizeItemList, so a list read from either field passes
			// this check.
			System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem> prizeDataOutList = (System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Data.Prize.PrizeXmlPrizeItem>));
			prizeXmlItem.prizeDataOutList = prizeDataOutList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prizeDataOutList on a nil value");
		}
		return result;
	}
}
