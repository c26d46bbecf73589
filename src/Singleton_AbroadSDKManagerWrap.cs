using System;
using LuaInterface;

/// <summary>
/// Binds the base that AbroadSDKManagerWrap names, Singleton&lt;AbroadSDKManager&gt;, so that
/// AbroadSDKManager.Instance reaches the one manager the C# uses.
/// </summary>
public class Singleton_AbroadSDKManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Singleton<AbroadSDKManager>), typeof(System.Object), "Singleton_AbroadSDKManager");
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Singleton<AbroadSDKManager>.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
