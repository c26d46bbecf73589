/*
 * Binds the auto-walk manager for Lua, so scripts can create one, load its auto-walk data, look up
 * the entry for a map ID and read or toggle the AutoWalk flag. Register builds the class table,
 * and each static callback moves values between the Lua stack and the manager. Each callback
 * returns the number of values it pushed and converts exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class Manager_AutoWalkManagerWrap
{
	/// <summary>
	/// The registration calls must sit between BeginClass and EndClass. Instance has no setter, so
	/// it is read-only from Lua, and AutoWalk is both readable and writable.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Manager.AutoWalkManager), typeof(System.Object));
		L.RegFunction("InitAutoWalkeXml", new LuaCSFunction(Manager_AutoWalkManagerWrap.InitAutoWalkeXml));
		L.RegFunction("GetAutoWalkItem", new LuaCSFunction(Manager_AutoWalkManagerWrap.GetAutoWalkItem));
		L.RegFunction("New", new LuaCSFunction(Manager_AutoWalkManagerWrap._CreateManager_AutoWalkManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(Manager_AutoWalkManagerWrap.get_Instance), null);
		L.RegVar("AutoWalk", new LuaCSFunction(Manager_AutoWalkManagerWrap.get_AutoWalk), new LuaCSFunction(Manager_AutoWalkManagerWrap.set_AutoWalk));
		L.EndClass();
	}

	/// <summary>
	/// Only a call with no arguments creates a manager; any stack value makes luaL_throw raise the
	/// ctor error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateManager_AutoWalkManager(IntPtr L)
	{
        int result;
        try
        {
            int num = LuaDLL.lua_gettop(L);
            if (num == 0)
            {
                Manager.AutoWalkManager autoWalkManager = new Manager.AutoWalkManager();
                ToLua.PushObject(L, autoWalkManager);
                result = 1;
            }
            else
            {
                result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.AutoWalkManager.New");
            }
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
	}
	/// <summary>
	/// Expects just the manager at index 1, using colon syntax, and returns no values after
	/// loading.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitAutoWalkeXml(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Manager.AutoWalkManager autoWalkManager = (Manager.AutoWalkManager)ToLua.CheckObject<Manager.AutoWalkManager>(L, 1);
            autoWalkManager.InitAutoWalkeXml();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    /// <summary>
    /// The map ID is read as a double and truncated by the uint cast, so 7.5 looks up map 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetAutoWalkItem(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Manager.AutoWalkManager autoWalkManager = (Manager.AutoWalkManager)ToLua.CheckObject<Manager.AutoWalkManager>(L, 1);
            uint mapId = (uint)LuaDLL.luaL_checknumber(L, 2);
            Data.AutoWalk.AutoWalkItem autoWalkItem = autoWalkManager.GetAutoWalkItem(mapId);
            ToLua.PushObject(L, autoWalkItem);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Instance(IntPtr L)
    {
        int result;
        try
        {
            ToLua.PushObject(L, Manager.AutoWalkManager.Instance);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    /// <summary>
    /// A nil self gives a null cast, and the property read throws, which becomes the indexing error
    /// below. The flag is pushed as a native Lua boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AutoWalk(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            Manager.AutoWalkManager autoWalkManager = (Manager.AutoWalkManager)obj;
            bool autoWalk = autoWalkManager.AutoWalk;
            LuaDLL.lua_pushboolean(L, autoWalk);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AutoWalk on a nil value");
        }
        return result;
    }
	/// <summary>
	/// luaL_checkboolean requires a boolean at index 2, so a number or string raises an error
	/// instead of being coerced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_AutoWalk(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            Manager.AutoWalkManager autoWalkManager = (Manager.AutoWalkManager)obj;
            bool autoWalk = LuaDLL.luaL_checkboolean(L, 2);
            autoWalkManager.AutoWalk = autoWalk;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AutoWalk on a nil value");
        }
        return result;
    }
}
