/// <summary>
/// Exposes a Manager.BitManager object to Lua scripts through ToLua. Register builds a Lua class
/// table whose entries map to the static callbacks below. Each callback reads its arguments off the
/// Lua stack, calls the matching BitManager member and pushes any result back. Method callbacks
/// expect the BitManager itself at stack index 1, so Lua calls them with colon syntax, while the
/// Instance getter reads no argument. Every callback returns how many values it pushed, zero for
/// void calls and one otherwise. Any .NET exception is turned into a Lua error through
/// toluaL_exception rather than being allowed to cross the native boundary.
/// </summary>
public class Manager_BitManagerWrap
{
	public Manager_BitManagerWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table with object as the base and no outer type. Every
		// RegFunction and RegVar below is added to that open table, so they must stay between this
		// call and EndClass.
		L.BeginClass(typeof(Manager.BitManager), typeof(object), (System.Type)null);
		L.RegFunction("GetBitInfo", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.GetBitInfo);
		L.RegFunction("UpdateBitInfo", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.UpdateBitInfo);
		L.RegFunction("UpdateInfoByData", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.UpdateInfoByData);
		L.RegFunction("GetBitValueByIndex", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.GetBitValueByIndex);
		L.RegFunction("GetBitValueByNo", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.GetBitValueByNo);
		L.RegFunction("AddBitListerLua", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.AddBitListerLua);
		L.RegFunction("RemoveBitListerLua", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.RemoveBitListerLua);
		L.RegFunction("RemoveAllBitListerLua", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.RemoveAllBitListerLua);
		L.RegFunction("BitListerLuaCall", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.BitListerLuaCall);
		L.RegFunction("AddBitListerC", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.AddBitListerC);
		L.RegFunction("RemoveBitListerC", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.RemoveBitListerC);
		L.RegFunction("RemoveAllBitListerC", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.RemoveAllBitListerC);
		L.RegFunction("BitListerCCall", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.BitListerCCall);
		// Lua creates instances with BitManager.New(), which the constructor callback serves. The
		// __tostring entry lets tostring on a wrapped object return its .NET ToString text.
		L.RegFunction("New", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap._CreateManager_BitManager);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("bitInfoList", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.get_bitInfoList, (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.set_bitInfoList);
		// Instance gets a null setter, so Lua can read it but not assign it, whereas bitInfoList
		// has both a getter and a setter.
		L.RegVar("Instance", (LuaInterface.LuaCSFunction)Manager_BitManagerWrap.get_Instance, (LuaInterface.LuaCSFunction)null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateManager_BitManager(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments passed. Only a call with none builds an
			// object, so New(1) sees a top of 1 and is rejected through luaL_throw.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				global::Manager.BitManager o = new global::Manager.BitManager();
				// The new object is pushed as userdata, and the callback reports one return value.
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.BitManager.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBitInfo(System.IntPtr L)
	{
		int result;
		try
		{
			// The count includes the object itself, so 1 means a call like bm:GetBitInfo() with no
			// further arguments. Any other count throws and is reported from the catch.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			bitManager.GetBitInfo();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateBitInfo(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			// The list is matched against its exact generic type through the non-generic
			// CheckObject overload. A value of any other type fails the check and becomes a Lua
			// error.
			System.Collections.Generic.List<global::onlineproto.bit_data_t> bitinfos = (System.Collections.Generic.List<global::onlineproto.bit_data_t>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<global::onlineproto.bit_data_t>));
			bitManager.UpdateBitInfo(bitinfos);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateInfoByData(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			global::onlineproto.bit_data_t info = (global::onlineproto.bit_data_t)LuaInterface.ToLua.CheckObject<global::onlineproto.bit_data_t>(L, 2);
			bitManager.UpdateInfoByData(info);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBitValueByIndex(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			// luaL_checknumber yields a double that the cast truncates toward zero, so 3.9 becomes
			// index 3. A non-number argument raises an error instead.
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool bitValueByIndex = bitManager.GetBitValueByIndex(index);
			// The boolean from BitManager is the single value returned to Lua.
			LuaInterface.LuaDLL.lua_pushboolean(L, bitValueByIndex);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBitValueByNo(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			int no = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool bitValueByNo = bitManager.GetBitValueByNo(no);
			LuaInterface.LuaDLL.lua_pushboolean(L, bitValueByNo);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddBitListerLua(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			// The number is cast to uint to form the command key, so a value such as 12.5 becomes
			// 12.
			uint cmd = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// CheckLuaFunction wraps the Lua function at index 3 in a LuaFunction object, which is
			// handed to BitManager with the command.
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			bitManager.AddBitListerLua(cmd, func);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveBitListerLua(System.IntPtr L)
	{
		int result;
		try
		{
			// Removal takes the same three arguments as registration: the object, the command and
			// the function.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			uint cmd = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			bitManager.RemoveBitListerLua(cmd, func);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAllBitListerLua(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			bitManager.RemoveAllBitListerLua();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BitListerLuaCall(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			uint cmd = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Only the command number is passed, and BitManager decides which registered Lua
			// listeners run for it.
			bitManager.BitListerLuaCall(cmd);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddBitListerC(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			uint cmd = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// CheckDelegate converts the third argument into a System.Action, so listeners
			// registered here are plain delegates rather than LuaFunction handles.
			System.Action func = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
			bitManager.AddBitListerC(cmd, func);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveBitListerC(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			uint cmd = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Action func = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
			bitManager.RemoveBitListerC(cmd, func);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAllBitListerC(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			bitManager.RemoveAllBitListerC();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BitListerCCall(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)LuaInterface.ToLua.CheckObject<global::Manager.BitManager>(L, 1);
			uint cmd = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bitManager.BitListerCCall(cmd);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bitInfoList(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can hand it, possibly still null, to
		// toluaL_exception along with the nil-index message.
		object o = null;
		int result;
		try
		{
			// ToObject does no type check. A nil first argument leaves bitManager null, so the
			// field read throws a NullReferenceException, which the catch reports.
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)o;
			System.Collections.Generic.List<global::onlineproto.bit_data_t> bitInfoList = bitManager.bitInfoList;
			// PushSealed pushes the list under its exact List<bit_data_t> type, which is the same
			// type the setter's CheckObject expects.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<global::onlineproto.bit_data_t>>(L, bitInfoList);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bitInfoList on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		int result = 0;
		try
		{
			// No stack argument is read, so Instance also works when it is accessed on the class
			// table itself.
			LuaInterface.ToLua.PushObject(L, global::Manager.BitManager.Instance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bitInfoList(System.IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			global::Manager.BitManager bitManager = (global::Manager.BitManager)o;
			// The new value sits at index 2, after the object at index 1, and must be a
			// List<bit_data_t>. The assignment replaces the field's reference.
			System.Collections.Generic.List<global::onlineproto.bit_data_t> bitInfoList = (System.Collections.Generic.List<global::onlineproto.bit_data_t>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<global::onlineproto.bit_data_t>));
			bitManager.bitInfoList = bitInfoList;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bitInfoList on a nil value");
		}
		return result;
	}
}
