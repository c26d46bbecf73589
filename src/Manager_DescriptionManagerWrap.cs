/// <summary>
/// Makes Manager.DescriptionManager reachable from Lua via ToLua. It provides a zero-argument New,
/// a read-only Instance, and callbacks that take the manager at stack index 1, call its loading or
/// lookup method and push any result. Each callback returns how many values it left on the stack
/// and converts exceptions into Lua errors.
/// </summary>
public class Manager_DescriptionManagerWrap
{
	public Manager_DescriptionManagerWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Manager.DescriptionManager), typeof(object), (System.Type)null);
		L.RegFunction("InitDescriptionXml", (LuaInterface.LuaCSFunction)Manager_DescriptionManagerWrap.InitDescriptionXml);
		L.RegFunction("GetPrizeItem", (LuaInterface.LuaCSFunction)Manager_DescriptionManagerWrap.GetPrizeItem);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)Manager_DescriptionManagerWrap._CreateManager_DescriptionManager);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("Instance", (LuaInterface.LuaCSFunction)Manager_DescriptionManagerWrap.get_Instance, (LuaInterface.LuaCSFunction)null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateManager_DescriptionManager(System.IntPtr L)
	{
		int result;
		try
		{
			// Only New() with no arguments creates an object. Passing anything raises the ctor
			// error through luaL_throw.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				global::Manager.DescriptionManager o = new global::Manager.DescriptionManager();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.DescriptionManager.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitDescriptionXml(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::Manager.DescriptionManager descriptionManager = (global::Manager.DescriptionManager)LuaInterface.ToLua.CheckObject<global::Manager.DescriptionManager>(L, 1);
			// This call pushes nothing, so the callback returns zero values to Lua.
			descriptionManager.InitDescriptionXml();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPrizeItem(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Manager.DescriptionManager descriptionManager = (global::Manager.DescriptionManager)LuaInterface.ToLua.CheckObject<global::Manager.DescriptionManager>(L, 1);
			// The Lua number is truncated to a uint for the id, so 7.8 looks up id 7; a non-number
			// argument raises an error.
			uint id = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			global::Data.Description.DescriptionXmlItem prizeItem = descriptionManager.GetPrizeItem(id);
			// The DescriptionXmlItem returned by GetPrizeItem is pushed as the single return
			// value.
			LuaInterface.ToLua.PushObject(L, prizeItem);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		int result = 0;
		try
		{
			LuaInterface.ToLua.PushObject(L, global::Manager.DescriptionManager.Instance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
