/*
 * Exposes DataManager.MailItem objects to Lua through ToLua, so scripts can read and write each
 * listed field as if it were a Lua table entry. Register declares the class and binds one getter
 * and one setter callback per field. Lua invokes these static callbacks with the MailItem at stack
 * index 1 and, for setters, the new value at index 2. Getters read the field and push one value.
 * Setters convert the Lua value and assign it. Each callback catches any exception and hands it,
 * with the receiver, to toluaL_exception so the failure surfaces as a Lua error instead of
 * crossing the native boundary.
 */
using System;
using LuaInterface;

public class DataManager_MailItemWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class definition with object as its base; every RegFunction and RegVar that
		// follows attaches to this class until EndClass closes it.
		L.BeginClass(typeof(DataManager.MailItem), typeof(object), null);
		// Routes Lua's tostring() on a MailItem to ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a field name with a getter and a setter, so both reading and assigning
		// the field from Lua are allowed; entries of ProtoList are themselves MailItem objects
		// described by this same registration.
		L.RegVar("ProtoList", new LuaCSFunction(DataManager_MailItemWrap.get_ProtoList), new LuaCSFunction(DataManager_MailItemWrap.set_ProtoList));
		// KeyList and KeyColumNameList are string arrays, while ValueList holds uint values; their
		// setters convert whole Lua arrays at once.
		L.RegVar("KeyList", new LuaCSFunction(DataManager_MailItemWrap.get_KeyList), new LuaCSFunction(DataManager_MailItemWrap.set_KeyList));
		L.RegVar("ValueList", new LuaCSFunction(DataManager_MailItemWrap.get_ValueList), new LuaCSFunction(DataManager_MailItemWrap.set_ValueList));
		L.RegVar("KeyColumNameList", new LuaCSFunction(DataManager_MailItemWrap.get_KeyColumNameList), new LuaCSFunction(DataManager_MailItemWrap.set_KeyColumNameList));
		L.RegVar("ID", new LuaCSFunction(DataManager_MailItemWrap.get_ID), new LuaCSFunction(DataManager_MailItemWrap.set_ID));
		L.RegVar("MailType", new LuaCSFunction(DataManager_MailItemWrap.get_MailType), new LuaCSFunction(DataManager_MailItemWrap.set_MailType));
		L.RegVar("AttachFlag", new LuaCSFunction(DataManager_MailItemWrap.get_AttachFlag), new LuaCSFunction(DataManager_MailItemWrap.set_AttachFlag));
		L.RegVar("Sender", new LuaCSFunction(DataManager_MailItemWrap.get_Sender), new LuaCSFunction(DataManager_MailItemWrap.set_Sender));
		L.RegVar("Conditiontype", new LuaCSFunction(DataManager_MailItemWrap.get_Conditiontype), new LuaCSFunction(DataManager_MailItemWrap.set_Conditiontype));
		L.RegVar("Conditionvalue", new LuaCSFunction(DataManager_MailItemWrap.get_Conditionvalue), new LuaCSFunction(DataManager_MailItemWrap.set_Conditionvalue));
		L.RegVar("Title", new LuaCSFunction(DataManager_MailItemWrap.get_Title), new LuaCSFunction(DataManager_MailItemWrap.set_Title));
		L.RegVar("Content", new LuaCSFunction(DataManager_MailItemWrap.get_Content), new LuaCSFunction(DataManager_MailItemWrap.set_Content));
		L.RegVar("Attachment", new LuaCSFunction(DataManager_MailItemWrap.get_Attachment), new LuaCSFunction(DataManager_MailItemWrap.set_Attachment));
		// Closes the class opened by BeginClass; registrations must sit between the two calls to
		// land on MailItem.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback so it can be handed to Lua as a function pointer on
	/// ahead-of-time platforms; every getter and setter below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever receiver was read, which stays
		// null when reading index 1 failed.
		object o = null;
		int result;
		try
		{
			// Index 1 is the receiver, the object whose field Lua is indexing; a nil receiver
			// makes the field read below throw, which the catch reports.
			o = ToLua.ToObject(L, 1);
			// If index 1 holds some other type, this cast throws InvalidCastException and the
			// catch handles it like any other failure.
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			DataManager.MailItem[] protoList = mailItem.ProtoList;
			ToLua.Push(L, protoList);
			// The return value tells Lua how many results were pushed; getters push exactly one.
			result = 1;
		}
		catch (Exception e)
		{
			// Passes the receiver and a nil-index message with the exception so the raised Lua
			// error can describe a missing receiver; the returned count is passed straight back to
			// Lua.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// The array reference is pushed as is, with no copy made here.
			string[] keyList = mailItem.KeyList;
			ToLua.Push(L, keyList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			uint[] valueList = mailItem.ValueList;
			ToLua.Push(L, valueList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			string[] keyColumNameList = mailItem.KeyColumNameList;
			ToLua.Push(L, keyColumNameList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ID(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			uint iD = mailItem.ID;
			// Lua numbers are doubles, so widening a uint is exact, since every value up to
			// 4294967295 fits in the 53-bit mantissa.
			LuaDLL.lua_pushnumber(L, (double)iD);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MailType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			uint mailType = mailItem.MailType;
			LuaDLL.lua_pushnumber(L, (double)mailType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index MailType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttachFlag(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			uint attachFlag = mailItem.AttachFlag;
			// AttachFlag is pushed as a plain number, so Lua sees a number, not a boolean.
			LuaDLL.lua_pushnumber(L, (double)attachFlag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachFlag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Sender(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			string sender = mailItem.Sender;
			// String fields go through lua_pushstring rather than ToLua.Push, giving Lua a native
			// string value.
			LuaDLL.lua_pushstring(L, sender);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Sender on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Conditiontype(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			uint conditiontype = mailItem.Conditiontype;
			LuaDLL.lua_pushnumber(L, (double)conditiontype);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Conditiontype on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Conditionvalue(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			uint conditionvalue = mailItem.Conditionvalue;
			LuaDLL.lua_pushnumber(L, (double)conditionvalue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Conditionvalue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Title(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			string title = mailItem.Title;
			LuaDLL.lua_pushstring(L, title);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Title on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Content(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			string content = mailItem.Content;
			LuaDLL.lua_pushstring(L, content);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Content on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Attachment(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			string attachment = mailItem.Attachment;
			LuaDLL.lua_pushstring(L, attachment);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Attachment on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// Converts the value at index 2 into a MailItem array, raising a Lua error when it
			// cannot be converted; the result replaces the field reference outright rather than
			// merging into the old array.
			DataManager.MailItem[] protoList = ToLua.CheckObjectArray<DataManager.MailItem>(L, 2);
			mailItem.ProtoList = protoList;
			// Setters push nothing, so they report zero results to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// A Lua value that cannot be read as a string array raises an error before the field
			// is touched, so a failed assignment leaves the old KeyList in place.
			string[] keyList = ToLua.CheckStringArray(L, 2);
			mailItem.KeyList = keyList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// Each element is read as a number and converted to uint, producing a new array that
			// replaces ValueList.
			uint[] valueList = ToLua.CheckNumberArray<uint>(L, 2);
			mailItem.ValueList = valueList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// Uses the same conversion as KeyList, so both string-array fields accept the same Lua
			// input.
			string[] keyColumNameList = ToLua.CheckStringArray(L, 2);
			mailItem.KeyColumNameList = keyColumNameList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ID(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// luaL_checknumber raises a Lua error for non-numeric input; the cast then truncates
			// toward zero, so 3.7 stores 3, and only numbers from 0 to 4294967295 correspond to a
			// uint value.
			uint iD = (uint)LuaDLL.luaL_checknumber(L, 2);
			mailItem.ID = iD;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MailType(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// Converts the same way as ID, so a value of 2.9 stores 2.
			uint mailType = (uint)LuaDLL.luaL_checknumber(L, 2);
			mailItem.MailType = mailType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index MailType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AttachFlag(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// Any number within range is accepted, not just 0 or 1.
			uint attachFlag = (uint)LuaDLL.luaL_checknumber(L, 2);
			mailItem.AttachFlag = attachFlag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index AttachFlag on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Sender(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// Reads index 2 as a string and raises a Lua error when it is not convertible, before
			// the assignment can happen.
			string sender = ToLua.CheckString(L, 2);
			mailItem.Sender = sender;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Sender on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Conditiontype(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// Converts with the same number check and truncating cast as the other uint setters.
			uint conditiontype = (uint)LuaDLL.luaL_checknumber(L, 2);
			mailItem.Conditiontype = conditiontype;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Conditiontype on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Conditionvalue(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// A failed conversion throws before the assignment, so Conditionvalue keeps its
			// previous value.
			uint conditionvalue = (uint)LuaDLL.luaL_checknumber(L, 2);
			mailItem.Conditionvalue = conditionvalue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Conditionvalue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Title(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// Title, Content and Attachment are read through the same string check, so they accept
			// the same Lua input.
			string title = ToLua.CheckString(L, 2);
			mailItem.Title = title;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Title on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Content(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// The converted string replaces Content directly, with no further processing.
			string content = ToLua.CheckString(L, 2);
			mailItem.Content = content;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Content on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Attachment(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MailItem mailItem = (DataManager.MailItem)o;
			// Attachment is stored as a single string; nothing here splits it into parts.
			string attachment = ToLua.CheckString(L, 2);
			mailItem.Attachment = attachment;
			result = 0;
		}
		catch (Exception e)
		{
			// Setters report failures through the same path as getters, so the error text names
			// the field as an index failure, even when the value at index 2 was the part that
			// failed.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Attachment on a nil value");
		}
		return result;
	}
}
