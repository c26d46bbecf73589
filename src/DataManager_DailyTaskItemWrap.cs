/*
 * Lets Lua scripts read and write the fields of DataManager.DailyTaskItem as properties. Register
 * builds the class table, and each name it lists maps to one getter and one setter defined below.
 * A getter takes the object from stack slot 1, pushes one field value, whether a number, string or
 * array, and returns 1. A setter takes the object from slot 1, converts and checks slot 2 into the
 * field's C# type, assigns it and returns 0. Exceptions from any accessor, whether from a nil
 * object, a wrong type or a failed conversion, go to toluaL_exception with a message naming the
 * property.
 */
using System;
using LuaInterface;

public class DataManager_DailyTaskItemWrap
{
    /// <summary>
    /// Registration order inside the class does not matter, but BeginClass has to come first and
    /// EndClass last. The Lua names are exactly the C# field names, so renaming a field needs a
    /// matching change here and in the accessor pair.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Registers DailyTaskItem under System.Object as its base, with no explicit class name
        // passed.
        L.BeginClass(typeof(DataManager.DailyTaskItem), typeof(System.Object), null);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("ProtoList", get_ProtoList, set_ProtoList); 
        L.RegVar("KeyList", get_KeyList, set_KeyList); 
        L.RegVar("ValueList", get_ValueList, set_ValueList); 
        L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList); 
        // id, TaskSchedule and DailyTaskAward are uint fields and cross as Lua numbers. TaskName,
        // TaskDescription and TaskType are strings, and TaskType is a string rather than a number.
        L.RegVar("id", get_id, set_id); 
        L.RegVar("TaskName", get_TaskName, set_TaskName); 
        L.RegVar("TaskDescription", get_TaskDescription, set_TaskDescription); 
        L.RegVar("TaskType", get_TaskType, set_TaskType); 
        L.RegVar("TaskSchedule", get_TaskSchedule, set_TaskSchedule); 
        L.RegVar("DailyTaskAward", get_DailyTaskAward, set_DailyTaskAward); 
        // Ends the DailyTaskItem class definition opened by BeginClass.
        L.EndClass();
    }

    /// <summary>
    /// Without this attribute, ahead-of-time compiled builds cannot turn the method into the native
    /// callback that Lua invokes.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ProtoList(System.IntPtr L)
    {
        // Kept outside the try so the value read from slot 1 is still available to the error
        // handler if anything afterwards throws.
        object o = null;

        try
        {
            // Lua passes the indexed object first, so slot 1 is the DailyTaskItem instance, or
            // nil.
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            // The ProtoList field holds an array of the same item type, and it goes to Lua through
            // ToLua.Push as a single array value.
            DataManager.DailyTaskItem[] ret = obj.ProtoList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // toluaL_exception receives the exception and the object from slot 1. The nil-value
            // wording is fixed text, even when the real cause is a wrong type in slot 1.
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
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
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
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            // A uint[] field is pushed as an array value, not unpacked into separate Lua numbers.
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
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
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
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            uint ret = obj.id;
            // The uint id becomes a Lua number through an exact widening to double.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_TaskName(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            string ret = obj.TaskName;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskName on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_TaskDescription(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            string ret = obj.TaskDescription;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskDescription on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_TaskType(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            string ret = obj.TaskType;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_TaskSchedule(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            // TaskSchedule travels as a plain number. Its meaning is not interpreted anywhere in
            // this binding.
            uint ret = obj.TaskSchedule;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskSchedule on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_DailyTaskAward(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            uint ret = obj.DailyTaskAward;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DailyTaskAward on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_ProtoList(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            // CheckObjectArray requires every element to convert to DailyTaskItem. The conversion
            // runs before the assignment, so a bad table never half-replaces ProtoList.
            DataManager.DailyTaskItem[] arg0 = ToLua.CheckObjectArray<DataManager.DailyTaskItem>(L, 2);
            obj.ProtoList = arg0;
            // Zero results, because setting a field returns nothing to Lua.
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
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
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
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            // Each element of the Lua array is converted to uint. A value that is not a number
            // array fails here, before ValueList is changed.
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
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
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
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            // A non-number argument raises an error inside luaL_checknumber. For a number, the
            // cast truncates toward zero, so 12.9 stores 12.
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
    static int set_TaskName(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.TaskName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskName on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_TaskDescription(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.TaskDescription = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskDescription on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_TaskType(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.TaskType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskType on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_TaskSchedule(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            // Converted the same way as id: checked as a number, then cast to uint, so any
            // fractional part is lost.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.TaskSchedule = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskSchedule on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_DailyTaskAward(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.DailyTaskItem obj = (DataManager.DailyTaskItem)o;
            // DailyTaskAward follows the same number-to-uint conversion, so 5.5 assigns 5.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.DailyTaskAward = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // This is the last handler for DailyTaskItem. Failures raised by the slot 2 conversion
            // above also arrive here under the same nil-value message.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DailyTaskAward on a nil value");
        }
    }
}
