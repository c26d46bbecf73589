/*
 * Exposes DataManager.LearnSkillItem to Lua scripts through ToLua. Register declares the class and
 * binds each field name to a static getter and setter callback. Lua calls these callbacks with the
 * object at stack slot 1 and, for setters, the new value at slot 2. Getters push one value back
 * and return 1, while setters convert the Lua value to the field's C# type, assign it and return
 * 0. Any exception, including one from a nil or wrong-typed object, is passed to
 * LuaDLL.toluaL_exception with the object and a message instead of propagating out of the
 * callback.
 */
using System;
using LuaInterface;

public class DataManager_LearnSkillItemWrap
{
	/// <summary>
	/// Must run against the LuaState before scripts touch the type. Every RegVar call belongs
	/// between BeginClass and EndClass, so new fields must be added inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// System.Object is given as the base type, so this class adds only its own members on top
		// of it.
		L.BeginClass(typeof(DataManager.LearnSkillItem), typeof(System.Object));
		// Maps Lua's tostring on an instance to ToLua's generic object-to-string helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The Lua name passed to each RegVar matches the C# field it reads and writes, so renaming
		// a field means changing the string, the getter and the setter together.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("pet", get_pet, set_pet);
		L.RegVar("skill", get_skill, set_skill);
		L.RegVar("level", get_level, set_level);
		L.RegVar("need", get_need, set_need);
		L.RegVar("needitem", get_needitem, set_needitem);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native-callable Lua C function. Every accessor
	/// below follows the same pattern, differing only in field, type and push/convert call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch can report the object (null if conversion failed)
		// to toluaL_exception.
		object o = null;

		try
		{
			// Slot 1 holds the Lua-side object. If it is nil, obj becomes null and the field read
			// throws. If it is another type, the cast throws. Either exception lands in the catch.
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			DataManager.LearnSkillItem[] ret = obj.ProtoList;
			// ToLua.Push converts the C# array for Lua. The return of 1 tells Lua that one result
			// was pushed.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The returned count comes from toluaL_exception rather than a value pushed here. The
			// message text is fixed even when the cause was a bad cast rather than nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.String[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.UInt32[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.String[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.UInt32 ret = obj.id;
			// The uint is pushed as a Lua number, which is a double, so every UInt32 value, up to
			// 4294967295, arrives exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.String ret = obj.pet;
			// A string field is pushed with lua_pushstring. Strings, uints and arrays each use
			// their own push call.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.UInt32 ret = obj.skill;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skill on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.UInt32 ret = obj.level;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_need(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.UInt32 ret = obj.need;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index need on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needitem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.String ret = obj.needitem;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needitem on a nil value");
		}
	}

	/// <summary>
	/// Setters read the target object at slot 1 and the new value at slot 2. They return 0 because
	/// nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			// ProtoList holds items of this same type. The Lua value at slot 2 is converted to a
			// LearnSkillItem array before assignment.
			DataManager.LearnSkillItem[] arg0 = ToLua.CheckObjectArray<DataManager.LearnSkillItem>(L, 2);
			obj.ProtoList = arg0;
			// Returning 0 after the assignment means Lua receives no results from this call.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			// The key list and column name list both take string arrays converted from slot 2.
			System.String[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			// The Lua value is converted element by element into UInt32, matching the getter that
			// pushes a System.UInt32 array.
			System.UInt32[] arg0 = ToLua.CheckNumberArray<System.UInt32>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.String[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			// luaL_checknumber yields a double that is cast to uint. A fractional part is dropped
			// toward zero, so 3.7 stored from Lua reads back as 3.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			// CheckString converts slot 2 for the string fields pet and needitem, mirroring the
			// lua_pushstring used by their getters.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.pet = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.skill = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skill on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_need(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.need = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index need on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needitem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.LearnSkillItem obj = (DataManager.LearnSkillItem)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.needitem = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Setters reuse the same "attempt to index" message as the getters, so a failed write
			// reports like a failed read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needitem on a nil value");
		}
	}
}
