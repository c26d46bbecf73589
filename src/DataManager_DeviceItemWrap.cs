/*
 * Exposes the fields of DataManager.DeviceItem to Lua scripts running under ToLua, so Lua code can
 * read and assign them like table fields. Register declares the class on a LuaState and binds each
 * field name to a pair of static callbacks. Lua then calls a callback with the object at stack
 * slot 1 and, for assignments, the new value at slot 2. Getters push one value and return 1, while
 * setters convert and store the value and return 0. Every callback keeps the object in a local
 * declared before its try block, so the catch can pass it with a field-specific message to
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members and keeps no state of its own; each callback works on whichever
/// DeviceItem instance Lua hands it on the stack.
/// </summary>
public class DataManager_DeviceItemWrap
{
	/// <summary>
	/// BeginClass opens the class definition and EndClass closes it, so every RegFunction and
	/// RegVar call must sit between them. Each RegVar pairs a Lua-visible name with the getter and
	/// setter below it. Renaming a field means changing both the string here and the member used
	/// inside the two matching callbacks, or Lua and C# will disagree.
	/// </summary>
	public static void Register(LuaState L)
	{
        // Registers DeviceItem with System.Object as its base type; the member registrations that
        // follow attach to this class until EndClass.
        L.BeginClass(typeof(DataManager.DeviceItem), typeof(System.Object));
        // Routes Lua's tostring on a DeviceItem through ToLua's shared op_ToString helper rather
        // than a function defined in this class.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The first four names are array-valued: their getters hand the array to ToLua.Push, and
		// their setters require slot 2 to convert to an array of the field's element type.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// The remaining names are scalars. Numeric fields cross as Lua numbers and are cast to
		// uint on assignment, and text fields cross as Lua strings.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("itemid", get_itemid, set_itemid);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("animation", get_animation, set_animation);
		L.RegVar("type", get_type, set_type);
		L.RegVar("theme", get_theme, set_theme);
		L.RegVar("des", get_des, set_des);
		L.RegVar("interAnimaId", get_interAnimaId, set_interAnimaId);
		L.RegVar("exchangeId", get_exchangeId, set_exchangeId);
		L.RegVar("feedback", get_feedback, set_feedback);
		L.RegVar("funType", get_funType, set_funType);
		L.RegVar("levelup1", get_levelup1, set_levelup1);
		L.RegVar("itemUnlock1", get_itemUnlock1, set_itemUnlock1);
		L.RegVar("levelup2", get_levelup2, set_levelup2);
		L.RegVar("itemUnlock2", get_itemUnlock2, set_itemUnlock2);
		L.RegVar("isShow", get_isShow, set_isShow);
		L.RegVar("deviation", get_deviation, set_deviation);
		L.RegVar("isOpen", get_isOpen, set_isOpen);
		L.RegVar("itemGet", get_itemGet, set_itemGet);
		L.RegVar("platform", get_platform, set_platform);
		// Closes the class opened by BeginClass so later registrations on L do not attach to
		// DeviceItem.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua code as a LuaCSFunction
	/// on ahead-of-time compiled platforms. The method reads ProtoList from the object in slot 1
	/// and returns it to Lua as a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// o starts as null and is filled inside the try, so the catch can still report which
		// object, possibly null, was being indexed.
		object o = null;

		try
		{
			// Slot 1 holds the receiver that Lua indexed, and ToObject maps it back to its C#
			// object.
			o = ToLua.ToObject(L, 1);
			// A slot-1 value of another C# type fails here. A null receiver fails at the latest
			// when the field is read, so both cases end in the catch below.
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			var ret = obj.ProtoList;
			// Push chooses its overload from the static type of ret, so the array reaches Lua in
			// whatever form ToLua uses for that array type.
			ToLua.Push(L, ret);
			// The return value tells Lua how many results this call left on the stack; here that
			// is one.
			return 1;
		}
		catch (Exception e)
		{
			// The same text is reported for every exception caught here, whether the receiver was
			// nil, of the wrong type, or the push failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	/// <summary>
	/// Reads the KeyList string array the same way and pushes it as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			var ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	/// <summary>
	/// Reads the ValueList array and pushes it through ToLua.Push; the setter below fills it with
	/// uint elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			var ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the KeyColumNameList string array as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			var ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	/// <summary>
	/// Numeric getter: lua_pushnumber sends id as a plain Lua number rather than a wrapped C#
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.id);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// String getter: name is pushed with lua_pushstring, so Lua receives a native string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushstring(L, obj.name);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// Pushes itemid as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.itemid);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemid on a nil value");
		}
	}

	/// <summary>
	/// Pushes the resource text as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushstring(L, obj.resource);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_animation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushstring(L, obj.animation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animation on a nil value");
		}
	}

	/// <summary>
	/// Pushes type as a Lua number; inside Lua it is just a field named type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.type);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_theme(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.theme);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index theme on a nil value");
		}
	}

	/// <summary>
	/// Pushes the des text as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushstring(L, obj.des);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_interAnimaId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.interAnimaId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interAnimaId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exchangeId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.exchangeId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exchangeId on a nil value");
		}
	}

	/// <summary>
	/// feedback is a text field, so it goes through lua_pushstring rather than lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_feedback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushstring(L, obj.feedback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index feedback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_funType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.funType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelup1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.levelup1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelup1 on a nil value");
		}
	}

	/// <summary>
	/// itemUnlock1 is text even though levelup1 beside it is numeric; scripts must treat the two
	/// differently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemUnlock1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushstring(L, obj.itemUnlock1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemUnlock1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelup2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.levelup2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelup2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemUnlock2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushstring(L, obj.itemUnlock2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemUnlock2 on a nil value");
		}
	}

	/// <summary>
	/// isShow is pushed as a number, not a Lua boolean, so Lua code must compare it against a
	/// number, because 0 is truthy in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.isShow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShow on a nil value");
		}
	}

	/// <summary>
	/// deviation is pushed as a string, not as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deviation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushstring(L, obj.deviation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deviation on a nil value");
		}
	}

	/// <summary>
	/// isOpen is pushed as a number, so the same truthiness rule as isShow applies.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.isOpen);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemGet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushnumber(L, obj.itemGet);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemGet on a nil value");
		}
	}

	/// <summary>
	/// Last getter: pushes the platform text as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_platform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			LuaDLL.lua_pushstring(L, obj.platform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index platform on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole ProtoList array with one built from slot 2. The element type is
	/// DeviceItem, so the list holds items of the same type as its owner.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			// If slot 2 cannot be converted to a DeviceItem array, this check fails before the
			// assignment below runs, and the previous array stays in place.
			DataManager.DeviceItem[] arg0 = ToLua.CheckObjectArray<DataManager.DeviceItem>(L, 2);
			obj.ProtoList = arg0;
			// Setters return 0 because they leave no results for Lua.
			return 0;
		}
		catch (Exception e)
		{
			// The message says index although this is an assignment, because getter and setter
			// share the same text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	/// <summary>
	/// Replaces KeyList with a string array read from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	/// <summary>
	/// Replaces ValueList with an array from slot 2 whose elements CheckNumberArray converts to
	/// uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	/// <summary>
	/// Replaces KeyColumNameList with a string array read from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	/// <summary>
	/// Numeric setter: the receiver comes from slot 1 and the new value from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			// luaL_checknumber yields a double, and the uint cast drops any fraction, so a script
			// assigning 12.9 stores 12. A non-number in slot 2 fails here, before id changes.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// String setter: CheckString reads slot 2 as text before the field is written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// Stores slot 2 into itemid with the same uint cast, so 7.5 becomes 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.itemid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemid on a nil value");
		}
	}

	/// <summary>
	/// Stores slot 2 as the resource text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_animation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.animation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animation on a nil value");
		}
	}

	/// <summary>
	/// Stores slot 2 into type after the uint cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_theme(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.theme = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index theme on a nil value");
		}
	}

	/// <summary>
	/// Stores slot 2 as the des text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.des = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_interAnimaId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.interAnimaId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interAnimaId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exchangeId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.exchangeId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exchangeId on a nil value");
		}
	}

	/// <summary>
	/// Stores slot 2 as the feedback text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_feedback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.feedback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index feedback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_funType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.funType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funType on a nil value");
		}
	}

	/// <summary>
	/// Stores slot 2 into levelup1 after the uint cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelup1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.levelup1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelup1 on a nil value");
		}
	}

	/// <summary>
	/// itemUnlock1 takes a string, unlike levelup1, so passing a number here goes through
	/// CheckString, not luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemUnlock1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.itemUnlock1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemUnlock1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelup2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.levelup2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelup2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemUnlock2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.itemUnlock2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemUnlock2 on a nil value");
		}
	}

	/// <summary>
	/// isShow is written through the uint cast, so a Lua true or false is rejected by
	/// luaL_checknumber instead of being mapped to 1 or 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShow on a nil value");
		}
	}

	/// <summary>
	/// deviation takes text from slot 2, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deviation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.deviation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deviation on a nil value");
		}
	}

	/// <summary>
	/// isOpen, like isShow, accepts only a number, which is truncated to uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isOpen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpen on a nil value");
		}
	}

	/// <summary>
	/// Stores slot 2 into itemGet after the uint cast, so 3.99 becomes 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemGet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.itemGet = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemGet on a nil value");
		}
	}

	/// <summary>
	/// Last setter: reads slot 2 as text with CheckString and assigns it to platform. Any failure
	/// before the assignment leaves the old value in place.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_platform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.DeviceItem obj = (DataManager.DeviceItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.platform = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index platform on a nil value");
		}
	}
}
