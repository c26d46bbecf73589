/*
 * Exposes the fields of DataManager.SuitItem to Lua scripts through the ToLua binding layer, so
 * scripts can read and assign them as if they were table fields. Register must run against a
 * LuaState first. It opens a class entry, attaches a string conversion, binds each field name to
 * one getter and one setter callback, then closes the entry. When a script later reads or writes
 * one of those names, the runtime calls the matching static callback with the receiver at stack
 * slot 1 and, for writes, the new value at slot 2. Every callback converts between Lua stack
 * values and the C# field type, and hands any thrown exception back as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own, since every member is static. The only context a callback sees is the
/// Lua stack passed to it, so once Register has run the callbacks can be invoked in any order and
/// any number of times.
/// </summary>
public class DataManager_SuitItemWrap
{
	/// <summary>
	/// Builds the Lua-side class entry for SuitItem in a single pass. The calls must stay in this
	/// order: BeginClass opens the entry that each RegFunction and RegVar adds to, and EndClass
	/// closes it. A RegVar moved after EndClass would not be attached to this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares SuitItem with System.Object as its parent type in the binding. Everything
		// registered until EndClass is attached to this entry.
		L.BeginClass(typeof(DataManager.SuitItem), typeof(System.Object), null);
		// Maps Lua's __tostring metamethod to the library's generic converter, so tostring(item)
		// in a script goes through C# rather than printing a bare userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		
		// Each RegVar pairs a Lua-visible name with a getter and a setter. Lua keys are
		// case-sensitive, so item.ProtoList reaches this binding while item.protolist does not.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// None of the 44 RegVar entries passes a null setter, so every bound field is writable
		// from scripts as well as readable.
		L.RegVar("id", get_id, set_id);
		// Names registered here must match the getter and setter passed beside them. Swapping two
		// callbacks would silently read or write the wrong field, because the names themselves are
		// never checked against the callbacks.
		L.RegVar("name", get_name, set_name);
		L.RegVar("Hide", get_Hide, set_Hide);
		L.RegVar("ResName", get_ResName, set_ResName);
		L.RegVar("ItemID", get_ItemID, set_ItemID);
		L.RegVar("suitbody", get_suitbody, set_suitbody);
		L.RegVar("suitarm", get_suitarm, set_suitarm);
		L.RegVar("suitleg", get_suitleg, set_suitleg);
		L.RegVar("suitback", get_suitback, set_suitback);
		L.RegVar("face", get_face, set_face);
		L.RegVar("Mask", get_Mask, set_Mask);
		L.RegVar("head", get_head, set_head);
		L.RegVar("shoulder_a", get_shoulder_a, set_shoulder_a);
		L.RegVar("shoulder_b", get_shoulder_b, set_shoulder_b);
		L.RegVar("antenna", get_antenna, set_antenna);
		L.RegVar("Hdecoration", get_Hdecoration, set_Hdecoration);
		L.RegVar("Hdecoration_a", get_Hdecoration_a, set_Hdecoration_a);
		L.RegVar("Fdecoration", get_Fdecoration, set_Fdecoration);
		L.RegVar("RArm", get_RArm, set_RArm);
		L.RegVar("RPalm", get_RPalm, set_RPalm);
		L.RegVar("RfingerA", get_RfingerA, set_RfingerA);
		L.RegVar("RfingerB", get_RfingerB, set_RfingerB);
		L.RegVar("RfingerC", get_RfingerC, set_RfingerC);
		L.RegVar("LArm", get_LArm, set_LArm);
		L.RegVar("LPalm", get_LPalm, set_LPalm);
		L.RegVar("LfingerA", get_LfingerA, set_LfingerA);
		L.RegVar("LfingerB", get_LfingerB, set_LfingerB);
		L.RegVar("LfingerC", get_LfingerC, set_LfingerC);
		L.RegVar("Rleg", get_Rleg, set_Rleg);
		L.RegVar("Rfoot", get_Rfoot, set_Rfoot);
		L.RegVar("Lleg", get_Lleg, set_Lleg);
		L.RegVar("Lfoot", get_Lfoot, set_Lfoot);
		L.RegVar("Bdecoration", get_Bdecoration, set_Bdecoration);
		L.RegVar("Bdecoration_a", get_Bdecoration_a, set_Bdecoration_a);
		L.RegVar("Bdecoration_b", get_Bdecoration_b, set_Bdecoration_b);
		L.RegVar("Front_a", get_Front_a, set_Front_a);
		L.RegVar("left_weapon", get_left_weapon, set_left_weapon);
		L.RegVar("right_weapon", get_right_weapon, set_right_weapon);
		// MailID is one of three numeric scalars, together with id and Hide. Their getters push
		// Lua numbers, and their setters truncate the incoming number to uint.
		L.RegVar("MailID", get_MailID, set_MailID);
		L.RegVar("SdkID", get_SdkID, set_SdkID);
		// Closes the class entry. Bindings registered after this call would not belong to
		// SuitItem.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native-callable Lua function. AOT platforms such as IL2CPP need
	/// this attribute to generate the reverse-call stub; without it, the Lua runtime could not
	/// invoke the getter there.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(System.IntPtr L)
	{
		// Declared outside the try so the catch can see whether a receiver was fetched. It stays
		// null if slot 1 held nil, or if reading the stack itself threw.
		object o = null;

		try
		{
			// Slot 1 is the receiver, the object to the left of the dot in item.ProtoList. The
			// getter reads no other slots.
			o = ToLua.ToObject(L, 1);
			// If slot 1 was nil, this cast of null succeeds and the failure surfaces on the next
			// line as a NullReferenceException with o still null. If slot 1 held some other C#
			// type, the cast itself throws InvalidCastException while o is already non-null. The
			// catch therefore sees a different receiver state in the two cases.
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// Reads the field's current array reference without copying it on this line. A null
			// field is passed on to Push as is.
			DataManager.SuitItem[] ret = obj.ProtoList;
			// Pushes exactly one value onto the stack, which matches the result count returned
			// next.
			ToLua.Push(L, ret);
			// Returns the number of results left on the Lua stack. The value 1 tells the runtime
			// to hand the pushed value back as the result of the field read.
			return 1;
		}
		catch(Exception e)
		{
			// Turns the caught exception into a Lua error instead of letting it propagate out of a
			// callback invoked from native Lua code. The message names the field and is passed
			// together with o. When o is still null, the error can therefore be reported as
			// indexing a nil value for this specific field.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Same receiver fetch as every other callback. Only the field read and the push differ
			// between getters.
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// KeyList is a string array. Its getter differs from ProtoList only in the static type
			// handed to Push; receiver handling and error handling are identical.
			string[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// ValueList is a uint array, pushed as one value just like the string arrays. This
			// getter does nothing to relate its length to KeyList or KeyColumNameList; each array
			// is read independently.
			uint[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// Same pattern as KeyList: a string array read by reference and pushed as one value.
			string[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// id is a uint. Widening it to the double taken by lua_pushnumber is exact for every
			// uint; for example, 4294967295 arrives in Lua as 4294967295.
			uint ret = obj.id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// String fields go through lua_pushstring rather than ToLua.Push, so the script
			// receives a Lua string value instead of a wrapped C# object.
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hide(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// Hide reaches Lua as a number, not a boolean. In Lua only nil and false are falsy, so
			// a script doing if item.Hide then treats 0 and 1 alike; it must compare the number
			// explicitly.
			uint ret = obj.Hide;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hide on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.ResName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ItemID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// ItemID is pushed as a string even though id, Hide and MailID are numbers. Lua
			// equality does not coerce between strings and numbers, so item.ItemID == 10 is false
			// even when the text is "10".
			string ret = obj.ItemID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_suitbody(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// From suitbody down to right_weapon, every getter follows the same string path: fetch
			// the receiver, cast it, read one string field, push it, return 1.
			string ret = obj.suitbody;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index suitbody on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_suitarm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.suitarm;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index suitarm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_suitleg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.suitleg;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index suitleg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_suitback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.suitback;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index suitback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_face(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.face;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Mask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Mask;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The field name appears three times in each callback: in the field access, in this
			// message and in the RegVar name in Register. Renaming the C# field means updating all
			// three, plus the matching setter.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Mask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_head(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.head;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shoulder_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.shoulder_a;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shoulder_a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shoulder_b(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.shoulder_b;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shoulder_b on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_antenna(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.antenna;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index antenna on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hdecoration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Hdecoration;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hdecoration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hdecoration_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Hdecoration_a;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hdecoration_a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Fdecoration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Fdecoration;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fdecoration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RArm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// Same string getter as its neighbours. A wrong receiver type fails in the cast, not
			// in the field read.
			string ret = obj.RArm;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RArm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RPalm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.RPalm;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RPalm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RfingerA(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.RfingerA;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RfingerA on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RfingerB(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.RfingerB;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RfingerB on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RfingerC(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.RfingerC;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RfingerC on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LArm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.LArm;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LArm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LPalm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.LPalm;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LPalm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LfingerA(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.LfingerA;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LfingerA on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LfingerB(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.LfingerB;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LfingerB on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LfingerC(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.LfingerC;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LfingerC on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rleg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Rleg;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rleg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rfoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Rfoot;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rfoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Lleg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Lleg;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Lleg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Lfoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Lfoot;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Lfoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Bdecoration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// Follows the shared string getter path. Nothing here distinguishes an empty string
			// from any other string value.
			string ret = obj.Bdecoration;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bdecoration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Bdecoration_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Bdecoration_a;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bdecoration_a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Bdecoration_b(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.Bdecoration_b;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bdecoration_b on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Front_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// Same string getter path as the rest of this run of fields.
			string ret = obj.Front_a;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Front_a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_left_weapon(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// Same string getter path. The pushed value is whatever the field currently holds,
			// read at call time.
			string ret = obj.left_weapon;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index left_weapon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_right_weapon(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string ret = obj.right_weapon;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index right_weapon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MailID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// MailID takes the numeric push path, like id and Hide, leaving one number on the
			// stack.
			uint ret = obj.MailID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MailID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SdkID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// SdkID is the last getter and reads a string. Its setter is the last method in the
			// class.
			string ret = obj.SdkID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SdkID on a nil value");
		}
	}

	/// <summary>
	/// Setters carry the same callback attribute. The runtime calls them with the receiver in slot
	/// 1 and the assigned value in slot 2, as in item.ProtoList = list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is fetched before the value is checked. So o is non-null in the catch
			// whenever slot 1 held an object, even when it is the value in slot 2 that failed.
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// CheckObjectArray requires slot 2 to convert to a SuitItem array. A value that does
			// not convert raises an error here, before the field is touched, so a failed
			// assignment leaves the old array in place.
			DataManager.SuitItem[] arg0 = ToLua.CheckObjectArray<DataManager.SuitItem>(L, 2);
			// Stores the array reference returned by the check; this line makes no copy of it.
			obj.ProtoList = arg0;
			// Returns 0 because an assignment yields no values to the script.
			return 0;
		}
		catch(Exception e)
		{
			// The same field-named message is reused on the write path, so a failed assignment and
			// a failed read report the same text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// CheckStringArray converts slot 2 into string[]. If the conversion fails, the error
			// is raised before the assignment, so KeyList keeps its previous value.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// CheckNumberArray<uint> converts slot 2 into a uint array, with the generic argument
			// fixing the element type. A value that does not convert raises an error and nothing
			// is assigned.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// Same string-array check as set_KeyList. The field is replaced only after the whole
			// conversion has succeeded.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// luaL_checknumber raises a Lua argument error when slot 2 is neither a number nor a
			// string convertible to one. Otherwise the double is cast to uint, dropping any
			// fraction toward zero; for example, 12.9 becomes 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// CheckString reads slot 2 as the new string. A value it does not accept raises an
			// error before the field is overwritten.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Hide(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// Same numeric path as set_id: item.Hide = 1.5 stores 1.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Hide = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hide on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// ResName follows the string setter pattern, which every remaining field uses except
			// MailID.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ResName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ItemID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// ItemID stays a string on the write path, matching get_ItemID, so a value read back
			// after assignment is still a Lua string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ItemID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_suitbody(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// From here to right_weapon, each setter differs only in the field written. The
			// pattern is: receiver, cast, CheckString on slot 2, assign, return 0.
			string arg0 = ToLua.CheckString(L, 2);
			obj.suitbody = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index suitbody on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_suitarm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// The assignment is the only state change in the method, and it comes after every
			// check that can throw.
			string arg0 = ToLua.CheckString(L, 2);
			obj.suitarm = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index suitarm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_suitleg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.suitleg = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index suitleg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_suitback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.suitback = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index suitback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_face(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.face = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index face on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Mask(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			// The cast happens before the value check. Assigning to a receiver of the wrong type
			// therefore fails with a cast error even when slot 2 holds a valid string.
			obj.Mask = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Mask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_head(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.head = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shoulder_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.shoulder_a = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shoulder_a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shoulder_b(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.shoulder_b = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shoulder_b on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_antenna(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.antenna = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index antenna on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Hdecoration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Hdecoration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hdecoration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Hdecoration_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Hdecoration_a = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hdecoration_a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Fdecoration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Fdecoration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Fdecoration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RArm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Same string setter as its neighbours. A nil receiver fails at the assignment with o
			// still null, which selects the nil-value message in the catch.
			obj.RArm = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RArm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RPalm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.RPalm = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RPalm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RfingerA(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.RfingerA = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RfingerA on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RfingerB(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.RfingerB = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RfingerB on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RfingerC(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Follows the shared string setter path. Writes take effect on the SuitItem instance
			// itself, so any other Lua reference to the same object sees the new value.
			obj.RfingerC = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RfingerC on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LArm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.LArm = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LArm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LPalm(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.LPalm = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LPalm on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LfingerA(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.LfingerA = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LfingerA on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LfingerB(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.LfingerB = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LfingerB on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LfingerC(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.LfingerC = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LfingerC on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Rleg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			// As in every setter here, the field is assigned last. An error in fetching the
			// receiver, casting it or checking slot 2 leaves the field unchanged.
			obj.Rleg = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rleg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Rfoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Rfoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rfoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Lleg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Lleg = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Lleg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Lfoot(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Lfoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Lfoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Bdecoration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Bdecoration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bdecoration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Bdecoration_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Same string setter path. Only slots 1 and 2 are read; extra stack values are
			// ignored.
			obj.Bdecoration_a = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bdecoration_a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Bdecoration_b(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Bdecoration_b = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Bdecoration_b on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Front_a(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Front_a = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Front_a on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_left_weapon(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.left_weapon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index left_weapon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_right_weapon(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Last setter in the string run that began with suitbody.
			obj.right_weapon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index right_weapon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MailID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// MailID is the last numeric setter: luaL_checknumber followed by the uint cast, so
			// item.MailID = 7.99 stores 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.MailID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MailID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SdkID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SuitItem obj = (DataManager.SuitItem)o;
			// SdkID is also the last name registered in Register. Adding a field means adding a
			// RegVar there plus a getter and setter pair in this class.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SdkID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Hands the error back to Lua with a message naming SdkID, the same handling every
			// callback in this class uses.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SdkID on a nil value");
		}
	}
}
