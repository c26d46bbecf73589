/*
 * Exposes the Manager.UILayerType enum to Lua: Register builds an enum table with four read-only
 * members and an IntToEnum function, then installs the check and push hooks that generic
 * marshalling uses for this type. Each callback pushes one value and returns 1, the count of
 * results Lua receives.
 */
using System;
using LuaInterface;

public class Manager_UILayerTypeWrap
{
    public static void Register(LuaState L)
    {
        L.BeginEnum(typeof(Manager.UILayerType));
        // Passing null as the setter registers no write accessor for these members.
        L.RegVar("Top", get_Top, null);
        L.RegVar("Common", get_Common, null);
        L.RegVar("Fixed", get_Fixed, null);
        L.RegVar("Map", get_Map, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These static hooks route generic type checks and pushes of this enum to CheckType and
        // Push below.
        TypeTraits<Manager.UILayerType>.Check = CheckType;
        StackTraits<Manager.UILayerType>.Push = Push;
    }
    private static void Push(System.IntPtr L, Manager.UILayerType arg)
    {
        ToLua.Push(L, arg);
    }
    private static bool CheckType(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(Manager.UILayerType), L, pos);
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Top(System.IntPtr L)
    {
        ToLua.Push(L, Manager.UILayerType.Top);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Common(System.IntPtr L)
    {
        ToLua.Push(L, Manager.UILayerType.Common);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Fixed(System.IntPtr L)
    {
        ToLua.Push(L, Manager.UILayerType.Fixed);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_Map(System.IntPtr L)
    {
        ToLua.Push(L, Manager.UILayerType.Map);
        return 1;
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int IntToEnum(System.IntPtr L)
    {
        // lua_tonumber yields a double, and the int cast truncates, so 2.9 becomes 2; integers
        // outside the declared members are still cast and pushed.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        Manager.UILayerType o = (Manager.UILayerType)arg0;
        ToLua.Push(L, o);
        return 1;
    }
}
