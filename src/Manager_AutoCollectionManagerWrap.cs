/*
 * Exposes a shared auto-collection manager to Lua scripts, so they can query planet data and type
 * IDs, fetch one collection item, trigger the NPC setup and read or replace the NPC ID list.
 * Register builds the Lua class table and binds each Lua-visible name to one of the static
 * callbacks below. Each callback follows the same pattern: it reads its arguments from the Lua
 * stack, calls the managed object, pushes any result and returns how many values it pushed. Any
 * exception is turned into a Lua error by toluaL_exception instead of escaping into native code.
 */
using System;
using LuaInterface;

public class Manager_AutoCollectionManagerWrap
{
	/// <summary>
	/// BeginClass opens the class table, with System.Object as the base, and every RegFunction and
	/// RegVar must come before EndClass closes it. Instance gets a null setter, so Lua can only
	/// read it, while CollectionNpcIds gets both a getter and a setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Manager.AutoCollectionManager), typeof(System.Object));
		L.RegFunction("GetPlanetDatas", new LuaCSFunction(Manager_AutoCollectionManagerWrap.GetPlanetDatas));
		L.RegFunction("GetPlanetTypeIDs", new LuaCSFunction(Manager_AutoCollectionManagerWrap.GetPlanetTypeIDs));
		L.RegFunction("GetAutoCollectionItem", new LuaCSFunction(Manager_AutoCollectionManagerWrap.GetAutoCollectionItem));
		L.RegFunction("SetPlanetNpcs", new LuaCSFunction(Manager_AutoCollectionManagerWrap.SetPlanetNpcs));
		L.RegFunction("New", new LuaCSFunction(Manager_AutoCollectionManagerWrap._CreateManager_AutoCollectionManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("CollectionNpcIds", new LuaCSFunction(Manager_AutoCollectionManagerWrap.get_CollectionNpcIds), new LuaCSFunction(Manager_AutoCollectionManagerWrap.set_CollectionNpcIds));
		L.RegVar("Instance", new LuaCSFunction(Manager_AutoCollectionManagerWrap.get_Instance), null);
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's New(). lua_gettop counts the values on the stack, so only a call with no
	/// arguments builds an instance; any argument makes luaL_throw raise a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateManager_AutoCollectionManager(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Manager.AutoCollectionManager o = new Manager.AutoCollectionManager();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.AutoCollectionManager.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// The count of 2 includes the manager itself at index 1, so Lua must call it with colon
	/// syntax, as in mgr:GetPlanetDatas(id). The result list is pushed as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetPlanetDatas(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Manager.AutoCollectionManager autoCollectionManager = (Manager.AutoCollectionManager)ToLua.CheckObject<Manager.AutoCollectionManager>(L, 1);
            // luaL_checknumber yields a double, and the cast drops any fraction, so 12.9 becomes
            // planet 12.
            uint planetId = (uint)LuaDLL.luaL_checknumber(L, 2);
            System.Collections.Generic.List<DataManager.AutoCollectionItem> autoCollectionItem = autoCollectionManager.GetPlanetDatas(planetId);
            ToLua.PushSealed<System.Collections.Generic.List<DataManager.AutoCollectionItem>>(L, autoCollectionItem);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    /// <summary>
    /// Uses the same argument checks and planet ID conversion as GetPlanetDatas, but returns the
    /// list of uint type IDs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetPlanetTypeIDs(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Manager.AutoCollectionManager autoCollectionManager = (Manager.AutoCollectionManager)ToLua.CheckObject<Manager.AutoCollectionManager>(L, 1);
            uint planetId = (uint)LuaDLL.luaL_checknumber(L, 2);
            System.Collections.Generic.List<uint> planetTypeIDs = autoCollectionManager.GetPlanetTypeIDs(planetId);
            ToLua.PushSealed<System.Collections.Generic.List<uint>>(L, planetTypeIDs);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    /// <summary>
    /// Unlike the list methods, the single item is pushed with PushObject rather than PushSealed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetAutoCollectionItem(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Manager.AutoCollectionManager autoCollectionManager = (Manager.AutoCollectionManager)ToLua.CheckObject<Manager.AutoCollectionManager>(L, 1);
            uint planetId = (uint)LuaDLL.luaL_checknumber(L, 2);
            DataManager.AutoCollectionItem autoCollectionItem = autoCollectionManager.GetAutoCollectionItem(planetId);
            ToLua.PushObject(L, autoCollectionItem);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
    /// <summary>
    /// Takes only the manager itself and returns 0, because the call pushes nothing back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetPlanetNpcs(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            Manager.AutoCollectionManager autoCollectionManager = (Manager.AutoCollectionManager)ToLua.CheckObject<Manager.AutoCollectionManager>(L, 1);
            autoCollectionManager.SetPlanetNpcs();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
	/// <summary>
	/// ToObject does not check the type, so a nil self casts to null and the member access throws.
	/// The catch block then reports that as a Lua error that names the property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CollectionNpcIds(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            Manager.AutoCollectionManager autoCollectionManager = (Manager.AutoCollectionManager)obj;
            System.Collections.Generic.List<uint> collectionNpcIds = autoCollectionManager.CollectionNpcIds;
            ToLua.PushSealed<System.Collections.Generic.List<uint>>(L, collectionNpcIds);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CollectionNpcIds on a nil value");
        }
        return result;
    }
    /// <summary>
    /// Static property: it reads nothing from the stack and pushes the shared instance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Instance(IntPtr L)
    {
        int result;
        try
        {
            ToLua.PushObject(L, Manager.AutoCollectionManager.Instance);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, null);
        }
        return result;
    }
	/// <summary>
	/// The new value at index 2 must be a List of uint, otherwise CheckObject fails and the catch
	/// block raises the Lua error. The list reference is stored as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_CollectionNpcIds(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            Manager.AutoCollectionManager autoCollectionManager = (Manager.AutoCollectionManager)obj;
            System.Collections.Generic.List<uint> collectionNpcIds = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
            autoCollectionManager.CollectionNpcIds = collectionNpcIds;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CollectionNpcIds on a nil value");
        }
        return result;
    }
}
