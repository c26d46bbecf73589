/*
 * Makes Scene.SceneNpcClickManager callable from Lua through ToLua. Register attaches one static
 * callback per exposed method, a no-argument constructor and a read-only Instance property. Each
 * method callback checks the argument count on the Lua stack and takes the receiver from slot 1.
 * It reads the remaining arguments from slot 2 onward, calls the C# member, pushes any result and
 * returns how many values it pushed. Every callback catches exceptions and reports them as Lua
 * errors, so a failure reaches the calling script instead of escaping across the native boundary.
 */
using System;
using LuaInterface;

public class Scene_SceneNpcClickManagerWrap
{
    public static void Register(LuaState L)
    {
        // BeginClass and EndClass bracket the registrations, so each RegFunction and RegVar
        // between them attaches to the Scene.SceneNpcClickManager table that Lua scripts see.
        L.BeginClass(typeof(Scene.SceneNpcClickManager), typeof(object), null);
        L.RegFunction("ClickNpcHandle", ClickNpcHandle);
        L.RegFunction("SpritFight", SpritFight);
        L.RegFunction("IsTasking", IsTasking);
        L.RegFunction("IsSetPlane", IsSetPlane);
        L.RegFunction("IsSatisfyAllContions", IsSatisfyAllContions);
        L.RegFunction("IsNpcOrSprite", IsNpcOrSprite);
        L.RegFunction("IsAtActiveTime", IsAtActiveTime);
        L.RegFunction("New", _CreateScene_SceneNpcClickManager);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // No setter is passed, so Lua can read Instance but cannot assign it.
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as an entry point called from native Lua code, which
    /// ahead-of-time compiled platforms need in order to produce a callable function pointer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateScene_SceneNpcClickManager(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of values on the stack. Only New() with no arguments
            // constructs, so New(x) falls through to the error below.
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                Scene.SceneNpcClickManager obj = new Scene.SceneNpcClickManager();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scene.SceneNpcClickManager.New");
        }
        catch (Exception e)
        {
            // Turns the C# exception into a Lua error, so the script sees an ordinary error
            // instead of an exception crossing the native call.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClickNpcHandle(IntPtr L)
    {
        try
        {
            // Seven slots: the receiver in slot 1, which a colon call such as
            // mgr:ClickNpcHandle(...) supplies, plus six numeric identifiers. Any other count
            // raises a Lua error before anything is read.
            ToLua.CheckArgsCount(L, 7);
            Scene.SceneNpcClickManager obj = (Scene.SceneNpcClickManager)ToLua.CheckObject<Scene.SceneNpcClickManager>(L, 1);
            // luaL_checknumber raises a Lua error for a non-numeric argument and returns a double.
            // The cast to uint drops any fraction, so 12.9 arrives as 12.
            uint npcUid = (uint)LuaDLL.luaL_checknumber(L, 2);
            uint sceneUid = (uint)LuaDLL.luaL_checknumber(L, 3);
            uint areaUid = (uint)LuaDLL.luaL_checknumber(L, 4);
            uint colUid = (uint)LuaDLL.luaL_checknumber(L, 5);
            uint rowUid = (uint)LuaDLL.luaL_checknumber(L, 6);
            uint clickResultId = (uint)LuaDLL.luaL_checknumber(L, 7);
            bool result = obj.ClickNpcHandle(npcUid, sceneUid, areaUid, colUid, rowUid, clickResultId);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SpritFight(IntPtr L)
    {
        try
        {
            // Only the receiver is expected, and SpritFight has no result, so the callback returns
            // 0 values.
            ToLua.CheckArgsCount(L, 1);
            Scene.SceneNpcClickManager obj = (Scene.SceneNpcClickManager)ToLua.CheckObject<Scene.SceneNpcClickManager>(L, 1);
            obj.SpritFight();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsTasking(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            Scene.SceneNpcClickManager obj = (Scene.SceneNpcClickManager)ToLua.CheckObject<Scene.SceneNpcClickManager>(L, 1);
            uint npcUid = (uint)LuaDLL.luaL_checknumber(L, 2);
            uint colUid = (uint)LuaDLL.luaL_checknumber(L, 3);
            uint rowUid = (uint)LuaDLL.luaL_checknumber(L, 4);
            bool result = obj.IsTasking(npcUid, colUid, rowUid);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsSetPlane(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Scene.SceneNpcClickManager obj = (Scene.SceneNpcClickManager)ToLua.CheckObject<Scene.SceneNpcClickManager>(L, 1);
            // CheckString raises a Lua error unless slot 2 can be read as a string.
            string planeName = ToLua.CheckString(L, 2);
            bool result = obj.IsSetPlane(planeName);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsSatisfyAllContions(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Scene.SceneNpcClickManager obj = (Scene.SceneNpcClickManager)ToLua.CheckObject<Scene.SceneNpcClickManager>(L, 1);
            uint sceneUid = (uint)LuaDLL.luaL_checknumber(L, 2);
            bool result = obj.IsSatisfyAllContions(sceneUid);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsNpcOrSprite(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Scene.SceneNpcClickManager obj = (Scene.SceneNpcClickManager)ToLua.CheckObject<Scene.SceneNpcClickManager>(L, 1);
            uint uid = (uint)LuaDLL.luaL_checknumber(L, 2);
            bool result = obj.IsNpcOrSprite(uid);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int IsAtActiveTime(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Scene.SceneNpcClickManager obj = (Scene.SceneNpcClickManager)ToLua.CheckObject<Scene.SceneNpcClickManager>(L, 1);
            uint storyUid = (uint)LuaDLL.luaL_checknumber(L, 2);
            bool result = obj.IsAtActiveTime(storyUid);
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Instance(IntPtr L)
    {
        try
        {
            // Instance is static, so this getter reads nothing from the stack and needs no
            // receiver. It pushes whatever Instance holds at the moment of access.
            ToLua.PushObject(L, Scene.SceneNpcClickManager.Instance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
