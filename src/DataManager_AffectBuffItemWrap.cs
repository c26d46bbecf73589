/// <summary>
/// Exposes thirteen fields of DataManager.AffectBuffItem to Lua scripts as readable and writable
/// properties through the LuaInterface (ToLua) binding. Register must run against a LuaState before
/// any script can use these fields. It records a getter and setter pair for each name, and the Lua
/// runtime calls these static callbacks whenever a script reads or assigns that field. Each
/// callback takes the receiving object from Lua stack slot 1 and reads or writes one field; setters
/// also convert the new value found in slot 2. The class keeps no state of its own, and every call
/// works only on the stack it is given.
/// </summary>
public class DataManager_AffectBuffItemWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // BeginClass starts registering AffectBuffItem with System.Object as its base. Every
        // RegFunction and RegVar call up to EndClass attaches to that class, so these calls have
        // to stay between the two.
        L.BeginClass(typeof(DataManager.AffectBuffItem), typeof(System.Object));
        // Maps Lua's __tostring metamethod to ToLua's shared op_ToString, so tostring(item) in a
        // script goes through the library's generic object-to-string conversion.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a Lua-visible name with the getter that runs on a read and the setter
        // that runs on an assignment. The string is the name scripts must use. Here each string
        // matches its C# field exactly, including spellings such as KeyColumNameList and bfficon.
        L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
        L.RegVar("KeyList", get_KeyList, set_KeyList);
        L.RegVar("ValueList", get_ValueList, set_ValueList);
        L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
        // The fields from id onward are uint or string values handled with raw push and check
        // calls. The four fields registered above are arrays, whose getters use ToLua.Push and
        // whose setters use the typed Check*Array converters.
        L.RegVar("id", get_id, set_id);
        L.RegVar("name", get_name, set_name);
        L.RegVar("des", get_des, set_des);
        L.RegVar("arg", get_arg, set_arg);
        L.RegVar("tips", get_tips, set_tips);
        L.RegVar("type", get_type, set_type);
        L.RegVar("effectType", get_effectType, set_effectType);
        L.RegVar("classify", get_classify, set_classify);
        L.RegVar("bfficon", get_bfficon, set_bfficon);
        // EndClass closes the class that BeginClass opened. A RegVar placed after it would no
        // longer be registered as part of AffectBuffItem.
        L.EndClass();
    }

    /// <summary>
    /// MonoPInvokeCallback marks this static method as callable from native Lua code. Ahead-of-time
    /// compiled platforms need this mark for any managed function used as a C callback, and every
    /// getter and setter below carries it for the same reason.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_ProtoList(System.IntPtr L)
    {
        // o is declared outside the try block so the catch block can pass it to toluaL_exception.
        // It stays null if ToObject itself throws.
        object o = null;
        
        try
        {
            // Slot 1 holds the object being indexed. If it is nil, o is null and the cast on the
            // next line still succeeds, but reading obj.ProtoList then throws
            // NullReferenceException, which the catch block reports. If slot 1 holds an object of
            // another type, the cast fails with InvalidCastException instead.
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            DataManager.AffectBuffItem[] ret = obj.ProtoList;
            
            // The int returned is the number of results left on the Lua stack: 1 for every getter
            // here and 0 for every setter.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            // toluaL_exception receives the caught exception, the receiver and a message naming
            // the field. It reports the failure as a Lua error, so the exception does not escape
            // the callback into native code.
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
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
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
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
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
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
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
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            uint ret = obj.id;
            
            // The uint widens to a Lua number, which is a double, with no loss of precision. Every
            // uint value, up to 4294967295, is below 2^53, so even the largest id reaches Lua
            // exactly.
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
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            string ret = obj.name;
            
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_des(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            string ret = obj.des;
            
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_arg(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            uint ret = obj.arg;
            
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index arg on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_tips(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            string ret = obj.tips;
            
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tips on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_type(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            // type is read in Lua as item.type. Because this is a field lookup on the object, it
            // does not clash with Lua's global type function.
            uint ret = obj.type;
            
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_effectType(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            uint ret = obj.effectType;
            
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectType on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_classify(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            uint ret = obj.classify;
            
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index classify on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_bfficon(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            string ret = obj.bfficon;
            
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bfficon on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_ProtoList(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            // CheckObjectArray reads slot 2 as an array of AffectBuffItem and raises an error for
            // any other value. The assignment below is then never reached, so a bad assignment
            // from Lua leaves ProtoList unchanged.
            DataManager.AffectBuffItem[] arg0 = LuaInterface.ToLua.CheckObjectArray<DataManager.AffectBuffItem>(L, 2);
            obj.ProtoList = arg0;
            // Setters return 0 because an assignment in Lua produces no value.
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
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            // KeyList and KeyColumNameList both take string arrays through CheckStringArray. They
            // are separate fields, so setting one never changes the other.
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
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            // CheckNumberArray<System.UInt32> builds the uint[] from slot 2. This is the same
            // element type the ValueList getter pushes back.
            uint[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.UInt32>(L, 2);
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
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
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
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            // luaL_checknumber raises a Lua error if slot 2 is not a number. Otherwise the double
            // is cast to uint, which drops any fraction: writing 3.7 stores 3. C# leaves the
            // result unspecified for a negative double or one above 4294967295 in an unchecked
            // conversion like this one.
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
    static int set_name(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            // CheckString reads slot 2 as the new name. If the check fails, an error is raised
            // before the field is touched, and the existing name stays as it was.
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
    static int set_des(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.des = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_arg(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            // This uses the same conversion as set_id: writing arg = 10.9 from Lua stores 10, and
            // reading it back returns 10.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.arg = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index arg on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_tips(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.tips = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index tips on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_type(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            // type, effectType and classify all use the same double-to-uint cast. A script
            // therefore reads back exactly what it wrote only for whole non-negative numbers:
            // writing 2 reads back 2, but writing 2.5 also reads back 2.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.type = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_effectType(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.effectType = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectType on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_classify(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            // classify follows the same rules as type and effectType. Once the check passes, the
            // value is stored with no further range test.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.classify = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index classify on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_bfficon(System.IntPtr L)
    {
        object o = null;
        
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AffectBuffItem obj = (DataManager.AffectBuffItem)o;
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            // bfficon is set like the other string fields. Its Lua name keeps the C# spelling, so
            // scripts must write item.bfficon.
            obj.bfficon = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            // As in every callback here, the message is fixed for each field and describes the
            // nil-receiver case. The caught exception and the receiver are passed alongside it.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bfficon on a nil value");
        }
    }

}
