/// <summary>
/// Exposes head_data_t to Lua through the ToLua binding, with a zero-argument New, a __tostring
/// hook and one read/write uint field, head. The getter pushes the field as a Lua number, the
/// setter stores slot 2 into it, and each callback sends any exception to toluaL_exception.
/// </summary>
public class onlineproto_head_data_tWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(onlineproto.head_data_t), typeof(object), null);
		L.RegFunction("New", _Createonlineproto_head_data_t);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("head", get_head, set_head);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _Createonlineproto_head_data_t(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Any argument passed to New, for example New(5), skips construction and raises the
			// constructor error.
			if (count == 0)
			{
				onlineproto.head_data_t obj = new onlineproto.head_data_t();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.head_data_t.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_head(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.head_data_t obj = (onlineproto.head_data_t)o;
			uint ret = obj.head;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_head(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.head_data_t obj = (onlineproto.head_data_t)o;
			// luaL_checknumber rejects a non-number in slot 2; for an in-range value the uint cast
			// truncates, so 3.9 is stored as 3.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.head = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}
}
