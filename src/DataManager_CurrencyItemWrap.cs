/*
 * Exposes the fields of DataManager.CurrencyItem to Lua scripts as readable and writable
 * properties. Register declares the class to the Lua state and pairs each property name with one
 * getter and one setter. Each getter reads the object from Lua stack slot 1, pushes the field
 * value and returns 1. Each setter reads the object from slot 1 and the new value from slot 2,
 * assigns it and returns 0. Any exception in either kind, such as a nil object, is handed to
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class DataManager_CurrencyItemWrap
{
    /// <summary>
    /// Must run against a LuaState before any script touches CurrencyItem. Every registration sits
    /// between BeginClass and EndClass, so all names land in the one class table that those two
    /// calls open and close.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Declares CurrencyItem with System.Object as its Lua-side base. The trailing null passes
        // no explicit name for the class.
        L.BeginClass(typeof(DataManager.CurrencyItem), typeof(System.Object), null);
        // Routes Lua's tostring() on a CurrencyItem to tolua's shared op_ToString handler.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar binds a property name to a getter and a setter. Lua field reads and writes
        // on the object dispatch to these static functions, so a property missing here cannot be
        // reached from Lua at all.
        L.RegVar("ProtoList", get_ProtoList, set_ProtoList); 
        L.RegVar("KeyList", get_KeyList, set_KeyList); 
        L.RegVar("ValueList", get_ValueList, set_ValueList); 
        L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList); 
        L.RegVar("id", get_id, set_id); 
        L.RegVar("name", get_name, set_name); 
        L.RegVar("CurrencyDescription", get_CurrencyDescription, set_CurrencyDescription); 
        L.RegVar("CurrencyBigIcon", get_CurrencyBigIcon, set_CurrencyBigIcon); 
        // Closes the class table opened by BeginClass; registrations placed after this call would
        // not belong to CurrencyItem.
        L.EndClass();
    }

    /// <summary>
    /// Marks the static method so it can be handed to native Lua as a LuaCSFunction pointer under
    /// ahead-of-time compilation, where callbacks without this attribute cannot be marshalled.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ProtoList(System.IntPtr L)
    {
        // Declared outside the try so the catch block can pass whatever was read from slot 1,
        // possibly null, on to toluaL_exception.
        object o = null;

        try
        {
            // Slot 1 holds the object whose field Lua is reading.
            o = ToLua.ToObject(L, 1);
            // A nil in slot 1 casts to null and only fails on the next line's field access. Any
            // other non-CurrencyItem value throws InvalidCastException here; both cases land in
            // the catch.
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            DataManager.CurrencyItem[] ret = obj.ProtoList;
            ToLua.Push(L, ret);
            // The return count tells Lua how many values this call pushed: one, the field value.
            return 1;
        }
        catch (Exception e)
        {
            // The fixed message describes the nil-object case, but the same path handles every
            // exception raised in the try, including a cast failure.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_KeyList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            string[] ret = obj.KeyList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ValueList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            uint[] ret = obj.ValueList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_KeyColumNameList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            string[] ret = obj.KeyColumNameList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_id(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            uint ret = obj.id;
            // A uint widens to a double with no loss, so ids up to 4294967295 reach Lua unchanged.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_name(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            string ret = obj.name;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_CurrencyDescription(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            string ret = obj.CurrencyDescription;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrencyDescription on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_CurrencyBigIcon(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            string ret = obj.CurrencyBigIcon;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrencyBigIcon on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ProtoList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            // Converts the Lua value in slot 2 into a typed CurrencyItem array before the field is
            // touched. If the conversion fails, the field keeps its old value.
            DataManager.CurrencyItem[] arg0 = ToLua.CheckObjectArray<DataManager.CurrencyItem>(L, 2);
            obj.ProtoList = arg0;
            // Returns 0 because an assignment leaves no values for Lua.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_KeyList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.KeyList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ValueList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
            obj.ValueList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_KeyColumNameList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.KeyColumNameList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_id(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            // luaL_checknumber raises a Lua argument error for a non-number. The cast to uint
            // drops any fraction, so a Lua value of 3.7 stores 3.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.id = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_name(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            // The string is checked and converted before assignment, so a rejected argument leaves
            // name untouched.
            string arg0 = ToLua.CheckString(L, 2);
            obj.name = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_CurrencyDescription(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.CurrencyDescription = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrencyDescription on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_CurrencyBigIcon(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.CurrencyItem obj = (DataManager.CurrencyItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.CurrencyBigIcon = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrencyBigIcon on a nil value");
        }
    }
}
