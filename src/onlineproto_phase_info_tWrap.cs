/// <summary>
/// Binds onlineproto.phase_info_t for Lua scripts with a New constructor, a __tostring handler and
/// three read-write properties: phase_id and open_time as unsigned integers, and is_success as a
/// boolean. Register wires each name to a static callback. Lua invokes that callback with the state
/// pointer, the target object in stack slot 1 and, for setters, the new value in slot 2. Getters
/// and New push one value and return 1, setters return 0, and any exception inside a callback is
/// caught and passed to toluaL_exception.
/// </summary>
public class onlineproto_phase_info_tWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(onlineproto.phase_info_t), typeof(System.Object));
        L.RegFunction("New", new LuaInterface.LuaCSFunction(_Createonlineproto_phase_info_t));
        // __tostring reuses the shared ToLua.op_ToString callback, so printing an instance in Lua
        // goes through that helper rather than through a wrapper in this file.
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        L.RegVar("phase_id", new LuaInterface.LuaCSFunction(get_phase_id), new LuaInterface.LuaCSFunction(set_phase_id));
        L.RegVar("open_time", new LuaInterface.LuaCSFunction(get_open_time), new LuaInterface.LuaCSFunction(set_open_time));
        L.RegVar("is_success", new LuaInterface.LuaCSFunction(get_is_success), new LuaInterface.LuaCSFunction(set_is_success));
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as callable from native code, which ahead-of-time
    /// compiled runtimes require before a delegate to it can be handed to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _Createonlineproto_phase_info_t(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                onlineproto.phase_info_t obj = new onlineproto.phase_info_t();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // Any argument count other than zero, for example New(1, 2), ends here with an
                // error naming this constructor.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.phase_info_t.New");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_phase_id(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass whatever was fetched from slot 1,
        // possibly null, to toluaL_exception along with the nil-index message.
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            onlineproto.phase_info_t obj = (onlineproto.phase_info_t)o;
            System.UInt32 ret = obj.phase_id;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index phase_id on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_open_time(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            onlineproto.phase_info_t obj = (onlineproto.phase_info_t)o;
            System.UInt32 ret = obj.open_time;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index open_time on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_is_success(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            onlineproto.phase_info_t obj = (onlineproto.phase_info_t)o;
            System.Boolean ret = obj.is_success;
            // is_success is pushed as a Lua boolean, unlike the two numeric fields, so Lua sees
            // true or false rather than a number.
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index is_success on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_phase_id(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            onlineproto.phase_info_t obj = (onlineproto.phase_info_t)o;
            // luaL_checknumber yields a double that the cast truncates toward zero, so assigning
            // 12.9 stores 12.
            System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.phase_id = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index phase_id on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_open_time(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            onlineproto.phase_info_t obj = (onlineproto.phase_info_t)o;
            System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.open_time = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index open_time on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_is_success(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            onlineproto.phase_info_t obj = (onlineproto.phase_info_t)o;
            // The boolean setter reads slot 2 through luaL_checkboolean instead of the number path
            // that phase_id and open_time use.
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.is_success = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index is_success on a nil value");
        }
    }
}
