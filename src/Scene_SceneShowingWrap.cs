/*
 * Makes Scene.SceneShowing callable from Lua through ToLua. Register binds a no-argument
 * constructor, seven instance methods and eight properties, five writable and three read-only.
 * Each method callback checks the exact argument count, takes the receiver from slot 1, reads any
 * further arguments and calls the C# member. Every method callback returns 0 because none of them
 * push a result. The property getters and setters skip the count check: they fetch slot 1 with
 * ToObject and cast it, and the setters read the new value from slot 2. All callbacks catch
 * exceptions and report them as Lua errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Scene_SceneShowingWrap
{
    public static void Register(LuaState L)
    {
        // BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar
        // between them attaches to the Scene.SceneShowing table that Lua scripts see.
        L.BeginClass(typeof(Scene.SceneShowing), typeof(object), null);
        L.RegFunction("Clear", Clear);
        L.RegFunction("ChangeOnBecame", ChangeOnBecame);
        L.RegFunction("RefreshSelectedInteraction", RefreshSelectedInteraction);
        L.RegFunction("LockSelect", LockSelect);
        L.RegFunction("ReLockSelect", ReLockSelect);
        L.RegFunction("ReStartAutomaticCollection", ReStartAutomaticCollection);
        L.RegFunction("Update", Update);
        L.RegFunction("New", _CreateScene_SceneShowing);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter callback with a setter callback. Lua reads and assignments of
        // the named field go through them, so obj.IsSeekTarget = true ends up in set_IsSeekTarget.
        L.RegVar("IsSeekTarget", get_IsSeekTarget, set_IsSeekTarget);
        L.RegVar("AutomaticCollectionIsOver", get_AutomaticCollectionIsOver, set_AutomaticCollectionIsOver);
        L.RegVar("UnableWalkCollect", get_UnableWalkCollect, set_UnableWalkCollect);
        L.RegVar("selectedInteractionUid", get_selectedInteractionUid, set_selectedInteractionUid);
        L.RegVar("AutomaticCollection", get_AutomaticCollection, set_AutomaticCollection);
        // These three pass null as the setter, so Lua can read them but has no way to assign them.
        L.RegVar("OldSelectedInteractionUid", get_OldSelectedInteractionUid, null);
        L.RegVar("ShowingSceneUtils", get_ShowingSceneUtils, null);
        L.RegVar("ShowingDistance", get_ShowingDistance, null);
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateScene_SceneShowing(IntPtr L)
    {
        try
        {
            // Only a bare New() constructs. Any argument makes the call fail with the error below
            // instead of being ignored.
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                Scene.SceneShowing obj = new Scene.SceneShowing();
                // The new object is pushed and 1 is returned, so Lua receives exactly one value.
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scene.SceneShowing.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Clear(IntPtr L)
    {
        try
        {
            // Exactly one slot, the receiver. Calling Clear with a dot instead of a colon leaves
            // the stack empty and fails this check.
            ToLua.CheckArgsCount(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)ToLua.CheckObject<Scene.SceneShowing>(L, 1);
            obj.Clear();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeOnBecame(IntPtr L)
    {
        try
        {
            // Three slots, in this order: the receiver, a boolean flag, and a
            // SceneUtil.BaseSceneUtil object.
            ToLua.CheckArgsCount(L, 3);
            Scene.SceneShowing obj = (Scene.SceneShowing)ToLua.CheckObject<Scene.SceneShowing>(L, 1);
            bool onBecame = LuaDLL.luaL_checkboolean(L, 2);
            // CheckObject raises a Lua error when slot 3 does not hold the expected type, so
            // ChangeOnBecame is never reached with a mismatched argument.
            SceneUtil.BaseSceneUtil sceneUtil = (SceneUtil.BaseSceneUtil)ToLua.CheckObject<SceneUtil.BaseSceneUtil>(L, 3);
            obj.ChangeOnBecame(onBecame, sceneUtil);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RefreshSelectedInteraction(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)ToLua.CheckObject<Scene.SceneShowing>(L, 1);
            obj.RefreshSelectedInteraction();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int LockSelect(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Scene.SceneShowing obj = (Scene.SceneShowing)ToLua.CheckObject<Scene.SceneShowing>(L, 1);
            // The Lua number is cast to uint, so a fractional identifier such as 7.5 is truncated
            // to 7 before LockSelect sees it.
            uint interactionUid = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.LockSelect(interactionUid);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReLockSelect(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)ToLua.CheckObject<Scene.SceneShowing>(L, 1);
            obj.ReLockSelect();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReStartAutomaticCollection(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)ToLua.CheckObject<Scene.SceneShowing>(L, 1);
            obj.ReStartAutomaticCollection();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Update(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)ToLua.CheckObject<Scene.SceneShowing>(L, 1);
            // Each Lua call runs Update exactly once. This binding adds no scheduling of its own.
            obj.Update();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsSeekTarget(IntPtr L)
    {
        // target is declared before the try so the catch block can pass it along. It stays null if
        // slot 1 does not yield an object.
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            // Casting null succeeds, so a nil receiver fails only at the member read below. That
            // read throws a NullReferenceException, which the catch block handles.
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            bool value = obj.IsSeekTarget;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            // Passing target lets the exception handler use the nil-index message when the
            // receiver was missing, rather than only the raw exception text.
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index IsSeekTarget on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AutomaticCollectionIsOver(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            bool value = obj.AutomaticCollectionIsOver;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index AutomaticCollectionIsOver on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_UnableWalkCollect(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            List<uint> value = obj.UnableWalkCollect;
            // The list is pushed as a C# object rather than converted into a Lua table, so Lua
            // works with the List<uint> through its userdata.
            ToLua.PushSealed<List<uint>>(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index UnableWalkCollect on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_selectedInteractionUid(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            uint value = obj.selectedInteractionUid;
            // A uint becomes a Lua number without loss, since a double holds every 32-bit unsigned
            // value exactly.
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index selectedInteractionUid on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AutomaticCollection(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            bool value = obj.AutomaticCollection;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index AutomaticCollection on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OldSelectedInteractionUid(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            uint value = obj.OldSelectedInteractionUid;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index OldSelectedInteractionUid on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ShowingSceneUtils(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            List<SceneUtil.BaseSceneUtil> value = obj.ShowingSceneUtils;
            ToLua.PushSealed<List<SceneUtil.BaseSceneUtil>>(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index ShowingSceneUtils on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ShowingDistance(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            List<Data.Scene.CommonData> value = obj.ShowingDistance;
            // Pushed as a List<Data.Scene.CommonData> object in the same way as the other list
            // properties, not as a Lua table.
            ToLua.PushSealed<List<Data.Scene.CommonData>>(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index ShowingDistance on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_IsSeekTarget(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            // In a setter, slot 1 is the object and slot 2 the assigned value. The property
            // changes only after the value has been read successfully.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsSeekTarget = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index IsSeekTarget on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_AutomaticCollectionIsOver(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.AutomaticCollectionIsOver = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index AutomaticCollectionIsOver on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_UnableWalkCollect(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            // CheckObject with the List<uint> type raises an error for a value of another type
            // before the property is touched, so a bad assignment leaves the old list in place.
            List<uint> value = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
            obj.UnableWalkCollect = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index UnableWalkCollect on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_selectedInteractionUid(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            // Lua numbers are doubles and the cast drops the fraction, so assigning either 42.0 or
            // 42.9 stores 42.
            uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.selectedInteractionUid = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index selectedInteractionUid on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_AutomaticCollection(IntPtr L)
    {
        object target = null;
        try
        {
            target = ToLua.ToObject(L, 1);
            Scene.SceneShowing obj = (Scene.SceneShowing)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.AutomaticCollection = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index AutomaticCollection on a nil value");
        }
    }
}
