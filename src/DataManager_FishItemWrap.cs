/// <summary>
/// Exposes the fields of DataManager.FishItem to Lua scripts as readable and writable properties
/// through the ToLua binding layer. Register is called with a LuaState to describe the class: each
/// property name is paired with a static getter and setter callback. Lua calls those callbacks with
/// a raw lua_State pointer. Every callback reads the FishItem from stack slot 1 and either pushes
/// one field value or converts the value in slot 2 and stores it into the field. Any exception
/// during the cast, the field access or the argument check is turned into a Lua error instead of
/// crossing back into native code.
/// </summary>
public class DataManager_FishItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class description with System.Object as its base type; every RegFunction and
		// RegVar below attaches to this class, so they must run before EndClass.
		L.BeginClass(typeof(DataManager.FishItem), typeof(System.Object), null);
		// Routes Lua's tostring() on a FishItem to ToLua's shared op_ToString handler.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds one Lua key to a getter and setter pair; the string is the exact key
		// Lua code indexes, so it must keep matching the field spelling, including
		// KeyColumNameList.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("MapID", get_MapID, set_MapID);
		L.RegVar("FishID", get_FishID, set_FishID);
		L.RegVar("FishName", get_FishName, set_FishName);
		L.RegVar("Fishresource", get_Fishresource, set_Fishresource);
		L.RegVar("NPCid", get_NPCid, set_NPCid);
		L.RegVar("Probability", get_Probability, set_Probability);
		L.RegVar("StrengthMin", get_StrengthMin, set_StrengthMin);
		L.RegVar("StrengthMax", get_StrengthMax, set_StrengthMax);
		L.RegVar("VSpeedMin", get_VSpeedMin, set_VSpeedMin);
		L.RegVar("VSpeedMax", get_VSpeedMax, set_VSpeedMax);
		L.RegVar("AspeedMin", get_AspeedMin, set_AspeedMin);
		L.RegVar("AspeedMax", get_AspeedMax, set_AspeedMax);
		// Closes the class description started by BeginClass; registrations added after this point
		// would not belong to FishItem.
		L.EndClass();
	}
	
    /// <summary>
    /// The attribute lets the static method be handed to native Lua as a LuaCSFunction callback on
    /// ahead-of-time compiled platforms, where a plain managed delegate could not be invoked from
    /// native code.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ProtoList(System.IntPtr L)
	{
		// Declared outside the try so the catch can still pass it to the error handler; it stays
		// null if reading slot 1 fails.
		object o = null;
		
		try
		{
			// Slot 1 holds the object being indexed, the FishItem for obj.ProtoList in Lua.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 held some other type, this cast throws InvalidCastException. If it held
			// nil, obj is null and the field read below throws. Both cases end in the catch.
			DataManager.FishItem obj = (DataManager.FishItem)o;
			DataManager.FishItem[] ret = obj.ProtoList;
			// The FishItem array is handed to ToLua's array overload of Push, so Lua receives it
			// as an object it can index.
			LuaInterface.ToLua.Push(L, ret);
			// Tells Lua that exactly one value, the field, was left on the stack as the result.
			return 1;
		}
		catch(System.Exception e)
		{
			// Converts the exception into a Lua error; o and the nil-index message are supplied so
			// the handler can report the failure in terms of the object that was indexed.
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
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Same pattern as ProtoList, but the string array goes through the string-array Push
			// overload.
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
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// The uint array is pushed with the generic array Push, so element type uint is
			// carried along.
			uint[] ret = obj.ValueList;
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
			DataManager.FishItem obj = (DataManager.FishItem)o;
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
			DataManager.FishItem obj = (DataManager.FishItem)o;
			uint ret = obj.id;
			// A uint always fits exactly in a Lua number (a double), so no value is lost; an id of
			// 4294967295 reads back unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MapID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			uint ret = obj.MapID;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MapID on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FishID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Numeric fields all follow this shape: read the uint, push it as a Lua number, report
			// one result.
			uint ret = obj.FishID;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FishID on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FishName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			string ret = obj.FishName;
			// Strings go through lua_pushstring rather than lua_pushnumber; the field's current
			// string is what Lua sees.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FishName on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Fishresource(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Same string path as FishName, reading the Fishresource field instead.
			string ret = obj.Fishresource;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Fishresource on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NPCid(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			uint ret = obj.NPCid;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NPCid on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Probability(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Probability is a uint here, so Lua sees whatever integer is stored; nothing in this
			// callback scales or normalizes it.
			uint ret = obj.Probability;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Probability on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_StrengthMin(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Min and max fields are read independently; this callback does not compare
			// StrengthMin with StrengthMax.
			uint ret = obj.StrengthMin;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StrengthMin on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_StrengthMax(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			uint ret = obj.StrengthMax;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StrengthMax on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_VSpeedMin(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			uint ret = obj.VSpeedMin;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VSpeedMin on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_VSpeedMax(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			uint ret = obj.VSpeedMax;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VSpeedMax on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AspeedMin(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Identical to the other uint getters; only the field read differs.
			uint ret = obj.AspeedMin;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AspeedMin on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AspeedMax(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Last getter: same one-result, exception-to-Lua-error pattern as every getter above.
			uint ret = obj.AspeedMax;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AspeedMax on a nil value");
		}
	}
	
	

    /// <summary>
    /// Setters are registered through the same callback attribute so native Lua can call them
    /// directly.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ProtoList(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// For a property assignment such as item.ProtoList = t, the FishItem is in slot 1 and
			// the assigned value in slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// The checked array read raises an error if slot 2 cannot be converted to a FishItem
			// array; the field is then left untouched because the assignment below never runs.
			DataManager.FishItem[] arg0 = LuaInterface.ToLua.CheckObjectArray<DataManager.FishItem>(L, 2);
			obj.ProtoList = arg0;
			// Returns zero because an assignment produces no Lua results.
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
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Converts slot 2 into a string array, failing through the catch if the value is not
			// convertible.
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
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Reads slot 2 as an array of numbers converted to uint.
			uint[] arg0 = LuaInterface.ToLua.CheckNumberArray<uint>(L, 2);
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
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Shares the string-array conversion with KeyList; the two fields are assigned
			// independently.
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
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// luaL_checknumber raises a Lua argument error for a non-number. The cast to uint
			// drops any fraction toward zero, so 3.7 becomes 3. For negative values or values
			// above uint.MaxValue, C# does not define the result of this unchecked conversion.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MapID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Same number-to-uint conversion as id, so fractional map numbers are truncated the
			// same way.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MapID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MapID on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FishID(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.FishID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FishID on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FishName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Reads slot 2 with the checked string reader before storing it into the field.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.FishName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FishName on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Fishresource(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Same string conversion as FishName, stored into Fishresource.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Fishresource = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Fishresource on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_NPCid(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Same number check and uint truncation as the other numeric setters.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.NPCid = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NPCid on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Probability(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Assigning 0.5 from Lua stores 0, because the cast truncates before the uint field is
			// set.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Probability = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Probability on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_StrengthMin(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Min and max are set separately; nothing here keeps StrengthMin at or below
			// StrengthMax, so Lua code must assign consistent pairs itself.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StrengthMin = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StrengthMin on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_StrengthMax(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StrengthMax = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StrengthMax on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_VSpeedMin(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Same checked-number-then-cast path used by every uint setter in this class.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.VSpeedMin = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VSpeedMin on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_VSpeedMax(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.VSpeedMax = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VSpeedMax on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AspeedMin(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// AspeedMin is converted exactly like the other uint fields, with no range check
			// against AspeedMax.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AspeedMin = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AspeedMin on a nil value");
		}
	}
	
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AspeedMax(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.FishItem obj = (DataManager.FishItem)o;
			// Last setter: checks slot 2 as a number, truncates to uint, then stores it into
			// AspeedMax.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AspeedMax = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// As in every callback, the exception becomes a Lua error, so a bad assignment
			// surfaces in the calling Lua script.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AspeedMax on a nil value");
		}
	}
	
	
}
