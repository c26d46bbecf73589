/*
 * Exposes Network.HttpManager to Lua scripts through the ToLua binding layer. Register declares
 * the class, maps each Lua-visible method name to a static callback here, and adds a static
 * Instance variable with a getter and a setter. Each callback reads its arguments from the Lua
 * stack, where index 1 holds the receiver object for instance methods. Where a method has several
 * forms, the callback picks one by argument count or by argument types, fills the omitted trailing
 * parameters with fixed defaults, and calls the managed method. Each callback returns how many
 * values it pushed back, and catches exceptions and passes them to toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Static binding holder with no state of its own; every member here is a static callback or the
/// Register routine that installs them.
/// </summary>
public class Network_HttpManagerWrap
{
    /// <summary>
    /// Every RegFunction and RegVar call must fall between BeginClass and EndClass so it attaches
    /// to the HttpManager class table, which is declared with System.Object as its base type.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(Network.HttpManager), typeof(System.Object));
        // Each registered name maps one Lua-callable method to the callback of the same suffix
        // below; Lua code calls these with colon syntax, so the receiver arrives at stack index 1.
        L.RegFunction("Update", _m_Update);
        L.RegFunction("SendMisc", _m_SendMisc);
        L.RegFunction("SendMiscTen", _m_SendMiscTen);
        L.RegFunction("SendTranslationMisc", _m_SendTranslationMisc);
        L.RegFunction("Request", _m_Request);
        L.RegFunction("ContinueCommonRequest", _m_ContinueCommonRequest);
        L.RegFunction("GetHttpTextFileContent", _m_GetHttpTextFileContent);
        L.RegFunction("DownloadTextTo", _m_DownloadTextTo);
        L.RegFunction("DownloadFileTo", _m_DownloadFileTo);
        L.RegFunction("Dispose", _m_Dispose);
        // The __tostring metamethod makes tostring(obj) in Lua go through ToLua's op_ToString
        // helper instead of printing a raw userdata.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Instance is registered as a variable rather than a function, so Lua reads and assigns it
        // like a field, and each access goes through get_Instance or set_Instance.
        L.RegVar("Instance", get_Instance, set_Instance);

        L.EndClass();
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute marks the static method so it can be handed to native Lua
    /// code as a LuaCSFunction pointer on ahead-of-time compiled runtimes.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_Update(System.IntPtr L)
    {
        try
        {
            // Exactly two stack values are required, the receiver and one number, as in
            // obj:Update(dt); any other count raises a Lua error before anything is read.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
            // luaL_checknumber returns a double, so the cast to float narrows its precision; a
            // non-number argument raises a Lua error instead.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.Update(arg0);
            // Returning 0 tells Lua that no result values were pushed, so the Lua call yields
            // nothing.
            return 0;
        }
        catch (Exception e)
        {
            // The caught exception goes to toluaL_exception, whose return value becomes this
            // callback's result.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_SendMisc(System.IntPtr L)
    {
        try
        {
            // lua_gettop counts every value on the stack, receiver included, so obj:SendMisc("a",
            // "b") gives 3 and selects the first branch.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                // With only two strings supplied, string.Empty fills the third parameter.
                obj.SendMisc(arg0, arg1, string.Empty);
                return 0;
            }
            else if (count == 4)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                string arg2 = LuaInterface.ToLua.CheckString(L, 4);
                obj.SendMisc(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                // Any count other than 3 or 4 ends in a Lua error that names this method, so extra
                // arguments are rejected rather than ignored.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Network.HttpManager.SendMisc");
            }
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_SendMiscTen(System.IntPtr L)
    {
        try
        {
            // Four stack values are required, the receiver, two strings and a number; there is no
            // shorter form of this call.
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            string arg1 = LuaInterface.ToLua.CheckString(L, 3);
            // The double from Lua is cast to int, which truncates toward zero, so 2.9 arrives as 2
            // and -2.9 as -2.
            int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
            obj.SendMiscTen(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_SendTranslationMisc(System.IntPtr L)
    {
        try
        {
            // All three forms of SendTranslationMisc take three stack values, so the count alone
            // cannot choose among them and each branch also checks argument types.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // TypeChecker.CheckTypes tests the values from stack index 2 onward against the listed
            // types. The branches are tried in order and the first match wins, so the
            // object-object form is tested before the two forms that start with a number.
            if (count == 3 && TypeChecker.CheckTypes<shareproto.new_tran_const_t, shareproto.new_tran_const_t>(L, 2))
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                // ToObject is used without a further check because the type test in the condition
                // has already accepted both values as new_tran_const_t.
                shareproto.new_tran_const_t arg0 = (shareproto.new_tran_const_t)LuaInterface.ToLua.ToObject(L, 2);
                shareproto.new_tran_const_t arg1 = (shareproto.new_tran_const_t)LuaInterface.ToLua.ToObject(L, 3);
                obj.SendTranslationMisc(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<UInt32, System.Int32>(L, 2))
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                // lua_tonumber yields a double that is cast straight to UInt32, so a fractional
                // value such as 7.5 becomes 7.
                UInt32 arg0 = (UInt32)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                // The second number is cast to Int32 in the same way, truncating any fraction.
                System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.lua_tonumber(L, 3);
                obj.SendTranslationMisc(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<UInt32, shareproto.new_tran_const_t>(L, 2))
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                UInt32 arg0 = (UInt32)LuaInterface.LuaDLL.lua_tonumber(L, 2);
                shareproto.new_tran_const_t arg1 = (shareproto.new_tran_const_t)LuaInterface.ToLua.ToObject(L, 3);
                obj.SendTranslationMisc(arg0, arg1);
                return 0;
            }
            else
            {
                // Three values that match none of the three type pairs, or any other count, end in
                // this Lua error.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Network.HttpManager.SendTranslationMisc");
            }
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_Request(System.IntPtr L)
    {
        try
        {
            // Request has three forms: three strings alone, then with one callback, then with two;
            // the stack count from 4 to 6 selects the form.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                string arg2 = LuaInterface.ToLua.CheckString(L, 4);
                // With no callbacks supplied, null is passed for both the Action<object> and the
                // Action<int> parameters.
                obj.Request(arg0, arg1, arg2, null, null);
                return 0;
            }
            else if (count == 5)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                string arg2 = LuaInterface.ToLua.CheckString(L, 4);
                // CheckDelegate turns the Lua function at index 5 into an Action<object>; a value
                // that is not a function of that shape raises a Lua error.
                System.Action<System.Object> arg3 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 5);
                // Only the first callback is supplied here, so the Action<int> parameter receives
                // null.
                obj.Request(arg0, arg1, arg2, arg3, null);
                return 0;
            }
            else if (count == 6)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                string arg2 = LuaInterface.ToLua.CheckString(L, 4);
                System.Action<System.Object> arg3 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 5);
                // The second callback is an Action<int>, so the Lua function at index 6 is called
                // with a single integer.
                System.Action<System.Int32> arg4 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 6);
                obj.Request(arg0, arg1, arg2, arg3, arg4);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Network.HttpManager.Request");
            }
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_ContinueCommonRequest(System.IntPtr L)
    {
        try
        {
            // Only the receiver is accepted, so obj:ContinueCommonRequest() with any extra
            // argument raises a Lua error.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
            obj.ContinueCommonRequest();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_GetHttpTextFileContent(System.IntPtr L)
    {
        try
        {
            // The string and the Action<object> callback are always required; an Action<long,
            // long> and an Action<int> may follow, giving counts of 3, 4 or 5.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                System.Action<System.Object> arg1 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 3);
                // Both optional callbacks are passed as null when only the string and the first
                // callback are given.
                obj.GetHttpTextFileContent(arg0, arg1, null, null);
                return 0;
            }
            else if (count == 4)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                System.Action<System.Object> arg1 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 3);
                // This optional callback takes two 64-bit integers, unlike the two-int callback
                // that DownloadTextTo accepts at the same kind of position.
                System.Action<System.Int64, System.Int64> arg2 = (System.Action<System.Int64, System.Int64>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int64, System.Int64>>(L, 4);
                obj.GetHttpTextFileContent(arg0, arg1, arg2, null);
                return 0;
            }
            else if (count == 5)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                System.Action<System.Object> arg1 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 3);
                System.Action<System.Int64, System.Int64> arg2 = (System.Action<System.Int64, System.Int64>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int64, System.Int64>>(L, 4);
                System.Action<System.Int32> arg3 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 5);
                obj.GetHttpTextFileContent(arg0, arg1, arg2, arg3);
                return 0;
            }
            else
            {
                // Fewer than 3 or more than 5 stack values land here as a Lua error.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Network.HttpManager.GetHttpTextFileContent");
            }
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_DownloadTextTo(System.IntPtr L)
    {
        try
        {
            // DownloadTextTo accepts from 4 to 7 stack values; each larger count fills one more
            // trailing parameter, and the rest keep the defaults null, null and false.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                System.Action<System.Object> arg2 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 4);
                // Both optional callbacks are null and the final bool is false when only two
                // strings and the Action<object> callback are given.
                obj.DownloadTextTo(arg0, arg1, arg2, null, null, false);
                return 0;
            }
            else if (count == 5)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                System.Action<System.Object> arg2 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 4);
                // The progress-style callback here is Action<int, int>, so the Lua function
                // receives two ordinary integers.
                System.Action<System.Int32, System.Int32> arg3 = (System.Action<System.Int32, System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32, System.Int32>>(L, 5);
                obj.DownloadTextTo(arg0, arg1, arg2, arg3, null, false);
                return 0;
            }
            else if (count == 6)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                System.Action<System.Object> arg2 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 4);
                System.Action<System.Int32, System.Int32> arg3 = (System.Action<System.Int32, System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32, System.Int32>>(L, 5);
                System.Action<System.Int32> arg4 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 6);
                obj.DownloadTextTo(arg0, arg1, arg2, arg3, arg4, false);
                return 0;
            }
            else if (count == 7)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                System.Action<System.Object> arg2 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 4);
                System.Action<System.Int32, System.Int32> arg3 = (System.Action<System.Int32, System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32, System.Int32>>(L, 5);
                System.Action<System.Int32> arg4 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 6);
                // luaL_checkboolean requires a real boolean at index 7 and raises a Lua error for
                // any other type.
                bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
                obj.DownloadTextTo(arg0, arg1, arg2, arg3, arg4, arg5);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Network.HttpManager.DownloadTextTo");
            }
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_DownloadFileTo(System.IntPtr L)
    {
        try
        {
            // DownloadFileTo accepts from 3 to 10 stack values, and each step adds one more
            // parameter in order. The parameters left unsupplied take the defaults false, null,
            // null, null, false, 0L and string.Empty. For example, a count of 8 reads through
            // index 8 and passes 0L and string.Empty for the last two.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                // Only two strings are supplied, so every remaining parameter takes its default,
                // including false for the first bool.
                obj.DownloadFileTo(arg0, arg1, false, null, null, null, false, 0L, string.Empty);
                return 0;
            }
            else if (count == 4)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                // The bool at index 4 must be an actual Lua boolean; a nil or number raises a Lua
                // error rather than counting as false.
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.DownloadFileTo(arg0, arg1, arg2, null, null, null, false, 0L, string.Empty);
                return 0;
            }
            else if (count == 5)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                System.Action<System.Object> arg3 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 5);
                obj.DownloadFileTo(arg0, arg1, arg2, arg3, null, null, false, 0L, string.Empty);
                return 0;
            }
            else if (count == 6)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                System.Action<System.Object> arg3 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 5);
                System.Action<System.Int32> arg4 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 6);
                obj.DownloadFileTo(arg0, arg1, arg2, arg3, arg4, null, false, 0L, string.Empty);
                return 0;
            }
            else if (count == 7)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                System.Action<System.Object> arg3 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 5);
                System.Action<System.Int32> arg4 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 6);
                // The third callback is an Action<long, long>, so its Lua function receives two
                // 64-bit integers.
                System.Action<System.Int64, System.Int64> arg5 = (System.Action<System.Int64, System.Int64>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int64, System.Int64>>(L, 7);
                obj.DownloadFileTo(arg0, arg1, arg2, arg3, arg4, arg5, false, 0L, string.Empty);
                return 0;
            }
            else if (count == 8)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                System.Action<System.Object> arg3 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 5);
                System.Action<System.Int32> arg4 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 6);
                System.Action<System.Int64, System.Int64> arg5 = (System.Action<System.Int64, System.Int64>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int64, System.Int64>>(L, 7);
                // The second bool, at index 8, replaces the default false that shorter calls pass
                // in this position.
                bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
                obj.DownloadFileTo(arg0, arg1, arg2, arg3, arg4, arg5, arg6, 0L, string.Empty);
                return 0;
            }
            else if (count == 9)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                System.Action<System.Object> arg3 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 5);
                System.Action<System.Int32> arg4 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 6);
                System.Action<System.Int64, System.Int64> arg5 = (System.Action<System.Int64, System.Int64>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int64, System.Int64>>(L, 7);
                bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
                // tolua_checkint64 reads index 9 as a long through ToLua's 64-bit check, rather
                // than through luaL_checknumber and a double as the other numeric reads here do.
                long arg7 = LuaInterface.LuaDLL.tolua_checkint64(L, 9);
                obj.DownloadFileTo(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, string.Empty);
                return 0;
            }
            else if (count == 10)
            {
                Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
                string arg0 = LuaInterface.ToLua.CheckString(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                System.Action<System.Object> arg3 = (System.Action<System.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Object>>(L, 5);
                System.Action<System.Int32> arg4 = (System.Action<System.Int32>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int32>>(L, 6);
                System.Action<System.Int64, System.Int64> arg5 = (System.Action<System.Int64, System.Int64>)LuaInterface.ToLua.CheckDelegate<System.Action<System.Int64, System.Int64>>(L, 7);
                bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
                long arg7 = LuaInterface.LuaDLL.tolua_checkint64(L, 9);
                // Only the full ten-value form supplies the last string; every shorter form passes
                // string.Empty.
                string arg8 = LuaInterface.ToLua.CheckString(L, 10);
                obj.DownloadFileTo(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
                return 0;
            }
            else
            {
                // Fewer than 3 or more than 10 stack values end in this Lua error.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Network.HttpManager.DownloadFileTo");
            }
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int _m_Dispose(System.IntPtr L)
    {
        try
        {
            // Only the receiver is accepted; the call forwards to the managed Dispose.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            Network.HttpManager obj = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 1);
            obj.Dispose();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_Instance(System.IntPtr L)
    {
        try
        {
            // The current value of the static Instance property is pushed, and the return of 1
            // tells Lua that one result is on the stack.
            ToLua.PushObject(L, Network.HttpManager.Instance);
            return 1;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_Instance(System.IntPtr L)
    {
        try
        {
            // The assigned value is read from stack index 2, and CheckObject raises a Lua error
            // when that value is not an HttpManager, so the property is left unchanged.
            Network.HttpManager arg0 = (Network.HttpManager)LuaInterface.ToLua.CheckObject<Network.HttpManager>(L, 2);
            // The assignment replaces the static Instance seen by all later get_Instance calls,
            // both from Lua and from managed code.
            Network.HttpManager.Instance = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
