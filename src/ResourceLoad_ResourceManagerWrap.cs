/*
 * A ToLua binding that registers ResourceManager as a Lua class derived from MonoBehaviour, with
 * three load methods and a read-only Instance. Every method takes the manager in its first slot,
 * so Lua calls it with a colon, and pushes no return values; the loading itself happens inside
 * ResourceManager.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the Lua forms of ResourceLoad.ResourceManager's loads: the Lua call-back gets the loaded
/// objects, their count and the bundle's name.
/// </summary>
public class ResourceLoad_ResourceManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResourceLoad.ResourceManager), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("LoadPrefab", LoadPrefab);
		L.RegFunction("LoadAudio", LoadAudio);
		L.RegFunction("LoadSprite", LoadSprite);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, so Lua can call it under
	/// ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadPrefab(IntPtr L)
	{
		try
		{
			// Four slots: self, two strings and a Lua function; any other count throws, and the
			// catch below turns that into a Lua error.
			ToLua.CheckArgsCount(L, 4);
			ResourceLoad.ResourceManager obj = (ResourceLoad.ResourceManager)ToLua.CheckObject<ResourceLoad.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.LoadPrefab(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAudio(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ResourceLoad.ResourceManager obj = (ResourceLoad.ResourceManager)ToLua.CheckObject<ResourceLoad.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Unlike LoadPrefab, the third slot is a string array read from a Lua table.
			string[] arg1 = ToLua.CheckStringArray(L, 3);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.LoadAudio(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadSprite(IntPtr L)
	{
		try
		{
			// The atlas name without "_asset", which the manager adds.
			ToLua.CheckArgsCount(L, 4);
			ResourceLoad.ResourceManager obj = (ResourceLoad.ResourceManager)ToLua.CheckObject<ResourceLoad.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string[] arg1 = ToLua.CheckStringArray(L, 3);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.LoadSprite(arg0, arg1, arg2);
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
			// Pushes one value, the singleton, back to Lua.
			ToLua.PushObject(L, ResourceLoad.ResourceManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
