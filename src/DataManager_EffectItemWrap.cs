/// <summary>
/// Exposes the fields of DataManager.EffectItem to Lua scripts as readable and writable properties
/// through the ToLua binding layer. Register builds the class table once and pairs each field name
/// with a static getter and setter. Lua then calls those callbacks whenever a script reads or
/// assigns that field on an EffectItem value. Every callback finds the target object at Lua stack
/// slot 1, and a setter also reads the new value from slot 2; each returns how many values it left
/// on the stack. Exceptions inside a callback are caught and handed to toluaL_exception instead of
/// escaping into native code.
/// </summary>
public class DataManager_EffectItemWrap
{
	/// <summary>
	/// Must run against the Lua state before any script touches EffectItem fields. The RegFunction
	/// and RegVar calls only attach to EffectItem between the BeginClass and EndClass pair, so a
	/// new field's registration belongs inside that bracket.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table keyed by the C# type, with System.Object as the base type and no
		// explicit Lua name passed.
		L.BeginClass(typeof(DataManager.EffectItem), typeof(System.Object), null);
		// Routes Lua's tostring on an EffectItem to the library's ToString operator, so printing
		// an item in a script shows the C# ToString text.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds one Lua field name to a getter and setter pair. Scripts must use this
		// string exactly, while the delegates decide which C# member is actually read or written,
		// so the two must be kept in step when renaming.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// Scalar fields from here on follow one of two shapes: UInt32 members travel as Lua
		// numbers, and string members travel as Lua strings.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("interAnimaId", get_interAnimaId, set_interAnimaId);
		L.RegVar("dropId", get_dropId, set_dropId);
		L.RegVar("EffectChange", get_EffectChange, set_EffectChange);
		L.RegVar("EffectLoop", get_EffectLoop, set_EffectLoop);
		L.RegVar("fireType", get_fireType, set_fireType);
		L.RegVar("fireIntensity", get_fireIntensity, set_fireIntensity);
		L.RegVar("fireRadius", get_fireRadius, set_fireRadius);
		L.RegVar("fireTime", get_fireTime, set_fireTime);
		L.RegVar("objectType", get_objectType, set_objectType);
		L.RegVar("createLayer", get_createLayer, set_createLayer);
		// Closes the table opened by BeginClass; members registered after this call would not
		// become part of EffectItem's Lua class.
		L.EndClass();
	}
	
	/// <summary>
	/// Marks the method as a native-callable LuaCSFunction. Ahead-of-time compiled platforms need
	/// this before a static method can be handed to the Lua runtime as a callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ProtoList(System.IntPtr L)
	{
		// Declared outside the try so the catch block can pass along whatever object was read
		// before the failure, and null if the read at slot 1 never completed.
		object o = null;

		try
		{
			// Slot 1 holds the value the script indexed, the receiver of the field access.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A plain cast: a null object passes through and only fails at the field access below,
			// while an object of another type throws InvalidCastException. Both cases end up in
			// the catch.
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			DataManager.EffectItem[] ret = obj.ProtoList;
			// Arrays go through the general ToLua.Push overload rather than a primitive push,
			// because Lua has no built-in type matching a C# array.
			LuaInterface.ToLua.Push(L, ret);
			// Returning 1 tells Lua that the getter left exactly one result on the stack.
			return 1;
		}
		catch(System.Exception e)
		{
			// Hands the caught exception, the object read so far and a message naming the field to
			// toluaL_exception. Its return value becomes the callback's result, so the Lua caller
			// sees an error tied to ProtoList.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// String arrays take the same general Push path as ProtoList, not lua_pushstring,
			// which handles single strings only.
			string[] ret = obj.KeyList;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// The UInt32 array is likewise pushed whole through ToLua.Push rather than element by
			// element.
			System.UInt32[] ret = obj.ValueList;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// Note the member name KeyColumNameList; the Lua name registered in Register matches
			// it letter for letter.
			string[] ret = obj.KeyColumNameList;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			System.UInt32 ret = obj.id;
			// A UInt32 widens to a Lua number with no loss, since every UInt32 value fits exactly
			// in a double; 4294967295 arrives in Lua unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			string ret = obj.name;
			// name is a string member, so it goes through lua_pushstring instead of the general
			// Push used for arrays.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			string ret = obj.resource;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_interAnimaId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// Same numeric path as id: the UInt32 is widened to a Lua number.
			System.UInt32 ret = obj.interAnimaId;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index interAnimaId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_dropId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			System.UInt32 ret = obj.dropId;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dropId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffectChange(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// EffectChange is declared as a string on EffectItem, so Lua receives text even though
			// the neighbouring EffectLoop is numeric.
			string ret = obj.EffectChange;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectChange on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffectLoop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			System.UInt32 ret = obj.EffectLoop;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectLoop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fireType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// fireType, fireIntensity, fireTime and objectType are all UInt32 members and share
			// this lua_pushnumber shape.
			System.UInt32 ret = obj.fireType;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fireType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fireIntensity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			System.UInt32 ret = obj.fireIntensity;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fireIntensity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fireRadius(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// fireRadius is a string member, unlike the other fire fields, so Lua receives text.
			// Arithmetic on it in a script relies on Lua's string-to-number coercion.
			string ret = obj.fireRadius;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fireRadius on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fireTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			System.UInt32 ret = obj.fireTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fireTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_objectType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			System.UInt32 ret = obj.objectType;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index objectType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_createLayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// createLayer is a string member and reaches Lua through lua_pushstring.
			string ret = obj.createLayer;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index createLayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ProtoList(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the receiver from slot 1 exactly as getters do; the assigned value sits
			// at slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// The value at slot 2 is converted to an EffectItem[] before the field is touched. If
			// the conversion throws, control jumps to the catch and the item keeps its previous
			// array.
			DataManager.EffectItem[] arg0 = LuaInterface.ToLua.CheckObjectArray<DataManager.EffectItem>(L, 2);
			obj.ProtoList = arg0;
			// Returning 0 because an assignment leaves no result for Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// Converts slot 2 into a string[]; a failed conversion leaves KeyList as it was,
			// because the assignment comes after it.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// The generic CheckNumberArray converts each element of the Lua value at slot 2 to
			// UInt32 while building the array.
			System.UInt32[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.UInt32>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// Same conversion as KeyList, applied to the KeyColumNameList member.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// luaL_checknumber reads slot 2 as a double and raises a Lua error if the value is
			// neither a number nor a numeric string. The cast then drops any fraction toward zero,
			// so 7.9 stores 7.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// CheckString reads slot 2 as a C# string for the name member.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// resource takes the same string conversion as name.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_interAnimaId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// Same number-then-cast path as id; 12.5 from a script stores 12.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.interAnimaId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index interAnimaId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_dropId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.dropId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dropId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_EffectChange(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// EffectChange is a string member, so it takes CheckString rather than a number check.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.EffectChange = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectChange on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_EffectLoop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// EffectLoop is numeric, so this setter goes through luaL_checknumber and the UInt32
			// cast.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EffectLoop = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectLoop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fireType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// Same numeric setter shape as id; a fractional Lua value is truncated, so 2.99 stores
			// 2.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fireType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fireType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fireIntensity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// fireIntensity is stored as UInt32, so a script value of 3.5 becomes 3.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fireIntensity = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fireIntensity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fireRadius(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// fireRadius takes a string here, matching its getter, even though the other fire
			// fields take numbers.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.fireRadius = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fireRadius on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fireTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// fireTime shares the UInt32 setter path; 10.9 stores 10.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fireTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fireTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_objectType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// objectType is converted the same way, truncating any fraction before the store.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.objectType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index objectType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_createLayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.EffectItem obj = (DataManager.EffectItem)o;
			// createLayer is read with CheckString and stored as text.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.createLayer = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// As in every setter, a failure in the cast or the conversion reaches this handler
			// before the assignment, so createLayer keeps its previous value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index createLayer on a nil value");
		}
	}
}
