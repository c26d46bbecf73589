using System;
using LuaInterface;

/// <summary>
/// Binds the Lua side of Network.NetworkManager: sending a message that Lua encoded, and asking
/// for the replies and errors that the C# then hands to Lua's NetworkManager.ReceiveProtoMsg.
/// </summary>
public class Network_NetworkManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Network.NetworkManager), typeof(System.Object), null);
		L.RegFunction("SendLuaProtoMsg", SendLuaProtoMsg);
		L.RegFunction("RegisterLuaMessage", RegisterLuaMessage);
		L.RegFunction("RegisterErrorLuaMessage", RegisterErrorLuaMessage);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendLuaProtoMsg(IntPtr L)
	{
		try
		{
			// The manager, the message's full class name, its protobuf body (a Lua string), the
			// body's length and a forced timestamp.
			ToLua.CheckArgsCount(L, 5);
			Network.NetworkManager obj = (Network.NetworkManager)ToLua.CheckObject<Network.NetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			LuaByteBuffer arg1 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
			ushort arg2 = (ushort)LuaDLL.luaL_checknumber(L, 4);
			uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
			obj.SendLuaProtoMsg(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterLuaMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.NetworkManager obj = (Network.NetworkManager)ToLua.CheckObject<Network.NetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RegisterLuaMessage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RegisterErrorLuaMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Network.NetworkManager obj = (Network.NetworkManager)ToLua.CheckObject<Network.NetworkManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RegisterErrorLuaMessage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Network.NetworkManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
