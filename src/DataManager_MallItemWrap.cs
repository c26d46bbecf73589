/*
 * Exposes twelve members of DataManager.MallItem to Lua scripts through the ToLua binding, so a
 * script can read and assign them as properties of a MallItem value. Register opens a class table
 * for MallItem, binds a Lua key to each getter/setter pair and closes the table; the private
 * callbacks are referenced nowhere else in this class. Every getter reads the instance from Lua
 * stack slot 1, pushes one member value and returns 1. Every setter also reads slot 1, converts
 * the new value in slot 2 and returns 0. All callbacks share one error path, handing any
 * exception, the instance read so far and a message naming the member to LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every callback works only from the Lua stack pointer it is handed.
/// </summary>
public class DataManager_MallItemWrap
{
    /// <summary>
    /// The calls must keep this order: BeginClass opens the table for MallItem with System.Object
    /// as base, each RegFunction or RegVar adds an entry, and EndClass closes it. The string keys
    /// are the exact names Lua code uses, so changing one here changes the Lua-visible name while
    /// the C# member stays the same.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(DataManager.MallItem), typeof(System.Object), null);
        // __tostring is the Lua metamethod behind tostring(); it is bound to ToLua's shared
        // op_ToString helper instead of a MallItem-specific function.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter with a setter, so every member registered below is both
        // readable and writable from Lua.
        L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
        L.RegVar("KeyList", get_KeyList, set_KeyList);
        L.RegVar("ValueList", get_ValueList, set_ValueList);
        L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
        L.RegVar("id", get_id, set_id);
        L.RegVar("Name", get_Name, set_Name);
        L.RegVar("ItemType", get_ItemType, set_ItemType);
        L.RegVar("ShopID", get_ShopID, set_ShopID);
        L.RegVar("Group", get_Group, set_Group);
        L.RegVar("Resource", get_Resource, set_Resource);
        L.RegVar("Hot", get_Hot, set_Hot);
        L.RegVar("PrizeID", get_PrizeID, set_PrizeID);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as callable from native Lua code, which ahead-of-time
    /// compiled Mono targets need for methods passed as LuaCSFunction delegates.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ProtoList(IntPtr L)
    {
        // o is declared outside the try so the catch can still pass it on; it stays null when the
        // failure happens in or before the read of slot 1.
        object o = null;

        try
        {
            // Slot 1 holds the value being indexed, the self in obj.ProtoList. If it holds another
            // type, the cast below throws InvalidCastException. If o is null, the cast passes and
            // the property read throws NullReferenceException. Both land in the catch.
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            DataManager.MallItem[] ret = obj.ProtoList;
            ToLua.Push(L, ret);
            // Returning 1 tells Lua that exactly one value, the pushed array, is the result of the
            // index.
            return 1;
        }
        catch (Exception e)
        {
            // The handlers differ only in the member name in this message, which is what
            // identifies the failing access in the raised Lua error.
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
            DataManager.MallItem obj = (DataManager.MallItem)o;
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
            DataManager.MallItem obj = (DataManager.MallItem)o;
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
            DataManager.MallItem obj = (DataManager.MallItem)o;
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
            DataManager.MallItem obj = (DataManager.MallItem)o;
            System.UInt32 ret = obj.id;
            // lua_pushnumber takes a double, and every UInt32 fits in one exactly, so 4294967295
            // reads back unchanged in Lua.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            System.String ret = obj.Name;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ItemType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            System.UInt32 ret = obj.ItemType;
            // Same widening as in get_id: ItemType arrives in Lua as a plain number, not as a
            // typed integer.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ShopID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            System.UInt32 ret = obj.ShopID;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShopID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Group(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            System.UInt32 ret = obj.Group;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Group on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Resource(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            System.String ret = obj.Resource;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Hot(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            System.UInt32 ret = obj.Hot;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hot on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PrizeID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // PrizeID is a string, unlike the UInt32 members id and ShopID, so Lua receives it
            // through lua_pushstring and set_PrizeID demands a string in slot 2.
            System.String ret = obj.PrizeID;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PrizeID on a nil value");
        }
    }

    /// <summary>
    /// Setters have the same shape as the getters but read the new value from slot 2, the
    /// right-hand side of obj.ProtoList = value in Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ProtoList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // If slot 2 does not convert to a MallItem array, the check throws before the
            // assignment, so ProtoList keeps its old reference. Otherwise the whole array is
            // replaced, with nothing merged from the old one.
            DataManager.MallItem[] arg0 = ToLua.CheckObjectArray<DataManager.MallItem>(L, 2);
            obj.ProtoList = arg0;
            // Returning 0 means the assignment leaves no results on the Lua stack.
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
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // KeyList and KeyColumNameList both go through CheckStringArray. A failed conversion
            // never reaches the assignment, so the property keeps its previous array.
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
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // ValueList holds UInt32 elements, so the generic number-array check is instantiated
            // for that type rather than for double.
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
            DataManager.MallItem obj = (DataManager.MallItem)o;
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
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // luaL_checknumber returns a double and raises a Lua error when slot 2 is not a
            // number. The cast then drops any fraction, so 12.9 stores 12. The cast is unchecked,
            // so a negative value or one above 4294967295 yields an unspecified UInt32 instead of
            // an exception.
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
    static int set_Name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // CheckString validates slot 2 before the assignment, so a value of the wrong type
            // leaves Name as it was.
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.Name = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ItemType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // Same double-to-UInt32 cast as set_id: 7.99 is stored as 7, and out-of-range numbers
            // give an unspecified result.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            obj.ItemType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ShopID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // Truncation applies here too: assigning 1000.5 from Lua stores ShopID 1000.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            obj.ShopID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShopID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Group(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // Group uses the same unchecked cast, so Lua code must pass a whole number from 0 to
            // 4294967295 to get the value it expects.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            obj.Group = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Group on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Resource(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // Like set_Name, the string check runs before the write, so a failing call leaves
            // Resource untouched.
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.Resource = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Hot(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // Hot follows the same conversion, e.g. 2.5 becomes 2.
            System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
            obj.Hot = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hot on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_PrizeID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.MallItem obj = (DataManager.MallItem)o;
            // PrizeID takes a string even when it looks numeric. The assignment only happens once
            // CheckString has accepted slot 2.
            System.String arg0 = ToLua.CheckString(L, 2);
            obj.PrizeID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // Reaching this handler means PrizeID was not written, because every failure point in
            // the try comes before the assignment.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PrizeID on a nil value");
        }
    }
}
