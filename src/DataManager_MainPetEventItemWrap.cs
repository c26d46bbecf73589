/*
 * Exposes the fields of DataManager.MainPetEventItem to Lua through ToLua. Register declares the
 * class and binds each field name to a static getter and setter, so Lua reads and writes of that
 * field on an instance are routed to these callbacks. Every callback takes the instance from Lua
 * stack slot 1 and casts it. A getter then pushes the field's value and returns 1, and a setter
 * reads slot 2 into the field and returns 0. Any exception thrown inside a callback is passed to
 * LuaDLL.toluaL_exception along with the instance and a message naming the field.
 */
using System;
using LuaInterface;

public class DataManager_MainPetEventItemWrap
{
	/// <summary>
	/// The strings given to RegVar are the keys Lua code uses, so renaming a C# field also needs
	/// the matching string here changed.
	/// </summary>
	public static void Register(LuaState L)
	{
        // Opens the class for MainPetEventItem with System.Object as its base type; the
        // RegFunction and RegVar calls that follow attach to it until EndClass.
        L.BeginClass(typeof(DataManager.MainPetEventItem), typeof(System.Object));
        // Routes Lua's __tostring metamethod to ToLua's shared op_ToString handler, so calling
        // tostring on an instance in Lua goes through that handler.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // The four list fields are arrays, so their getters hand Lua whatever ToLua.Push produces
        // for an array rather than a plain number or string.
        L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
        L.RegVar("KeyList", get_KeyList, set_KeyList);
        L.RegVar("ValueList", get_ValueList, set_ValueList);
        L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
        // id, eventSchedule and eventAward are UInt32 values that travel as Lua numbers, while the
        // three fields after id travel as Lua strings.
        L.RegVar("id", get_id, set_id);
        L.RegVar("mainPetEventName", get_mainPetEventName, set_mainPetEventName);
        L.RegVar("mainPetEventDetail", get_mainPetEventDetail, set_mainPetEventDetail);
        L.RegVar("mainPetEvent", get_mainPetEvent, set_mainPetEvent);
        L.RegVar("eventSchedule", get_eventSchedule, set_eventSchedule);
        L.RegVar("eventAward", get_eventAward, set_eventAward);
		// Pairs with BeginClass above; every registration for this class sits between the two
		// calls.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a LuaCSFunction that native Lua code can call back into, which
	/// ahead-of-time compiled Mono builds require for such callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
        // Declared outside the try so the catch block can pass whatever was read from slot 1,
        // possibly null, to the error handler.
        object o = null;
        
        try
        {
            // With Lua's obj.field syntax, the indexed object itself arrives as the first stack
            // argument.
            o = ToLua.ToObject(L, 1);
            // A nil instance casts to null without error and fails only at the field read on the
            // next line, where the catch turns it into the nil-value message; an object of another
            // type fails here with an InvalidCastException and gets the same message.
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            DataManager.MainPetEventItem[] ret = obj.ProtoList;
            ToLua.Push(L, ret);
            // Returns the number of values pushed onto the Lua stack, which is one here.
            return 1;
        }
        catch (Exception e)
        {
            // Returns toluaL_exception's result as this callback's return value; the fixed text
            // names the field, so the Lua-side error points at ProtoList.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.String[] ret = obj.KeyList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.UInt32[] ret = obj.ValueList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.String[] ret = obj.KeyColumNameList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.UInt32 ret = obj.id;
            // Converting a UInt32 to a double loses nothing, because every value up to 4294967295
            // is below 2 to the 53rd power; an id of 100001, for example, reaches Lua as exactly
            // 100001.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainPetEventName(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.String ret = obj.mainPetEventName;
            // Pushes the field's text as a Lua string; the getters for mainPetEventDetail and
            // mainPetEvent do the same.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainPetEventName on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainPetEventDetail(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.String ret = obj.mainPetEventDetail;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainPetEventDetail on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainPetEvent(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.String ret = obj.mainPetEvent;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainPetEvent on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventSchedule(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.UInt32 ret = obj.eventSchedule;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventSchedule on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventAward(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.UInt32 ret = obj.eventAward;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventAward on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            // Argument 2 is the value assigned from Lua; CheckObjectArray converts it to a
            // MainPetEventItem array, and the next line stores that result directly in the field.
            DataManager.MainPetEventItem[] arg0 = ToLua.CheckObjectArray<DataManager.MainPetEventItem>(L, 2);
            obj.ProtoList = arg0;
            // Returns zero because a field assignment from Lua produces no values.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            // set_KeyColumNameList below uses the same string-array conversion, since both fields
            // are plain string arrays.
            System.String[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.KeyList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            // Converts the Lua value in slot 2 to a UInt32 array through the generic numeric
            // check.
            System.UInt32[] arg0 = ToLua.CheckNumberArray<System.UInt32>(L, 2);
            obj.ValueList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.String[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.KeyColumNameList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            // luaL_checknumber returns a double, and the cast drops any fraction toward zero, so
            // assigning 12.9 from Lua stores 12.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            obj.id = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainPetEventName(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            // Reads slot 2 as a string for the field; the setters for mainPetEventDetail and
            // mainPetEvent use the same call.
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.mainPetEventName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainPetEventName on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainPetEventDetail(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.mainPetEventDetail = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainPetEventDetail on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainPetEvent(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.mainPetEvent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainPetEvent on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventSchedule(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            // Uses the same double-to-UInt32 cast as set_id, so a value such as 7.5 is stored as
            // 7.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            obj.eventSchedule = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventSchedule on a nil value");
        }
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventAward(IntPtr L)
	{
        object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MainPetEventItem obj = (DataManager.MainPetEventItem)o;
            // Same conversion as set_eventSchedule; a whole number such as 250 is stored
            // unchanged.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            obj.eventAward = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // As in every callback here, the message is fixed for the field, so any exception
            // caught in this setter reports eventAward, whatever its actual cause.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventAward on a nil value");
        }
	}
}
