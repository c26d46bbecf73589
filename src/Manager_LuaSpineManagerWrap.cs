/// <summary>
/// Exposes Manager.LuaSpineManager to Lua through ToLua. Register builds a Lua class with three
/// methods, a no-argument constructor, string conversion, a read-write funcList and a read-only
/// Instance. Each callback reads its arguments from the Lua stack by position, calls the matching
/// member, and returns the number of values it pushed. For instance members, stack index 1 holds
/// the manager itself. Exceptions inside a callback are turned into Lua errors by toluaL_exception
/// instead of propagating out of the native callback.
/// </summary>
public class Manager_LuaSpineManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every registration between BeginClass and EndClass is attached to the
		// Manager.LuaSpineManager class.
		L.BeginClass(typeof(Manager.LuaSpineManager), typeof(System.Object), null);
		L.RegFunction("AddSkeletonComplete", (LuaInterface.LuaCSFunction)AddSkeletonComplete);
		L.RegFunction("AddSkeletonCompleteList", (LuaInterface.LuaCSFunction)AddSkeletonCompleteList);
		L.RegFunction("ClearSkeletonComplete", (LuaInterface.LuaCSFunction)ClearSkeletonComplete);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)__CreateManager_LuaSpineManager);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// funcList gets both a getter and a setter, while Instance gets a null setter, so Lua can
		// only read it.
		L.RegVar("funcList", (LuaInterface.LuaCSFunction)get_funcList, (LuaInterface.LuaCSFunction)set_funcList);
		L.RegVar("Instance", (LuaInterface.LuaCSFunction)get_Instance, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __CreateManager_LuaSpineManager(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New accepts no arguments, so a call such as New(5), where count is 1, falls through
			// to the ctor error.
			if (count == 0)
			{
				Manager.LuaSpineManager obj = new Manager.LuaSpineManager();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.LuaSpineManager.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddSkeletonComplete(System.IntPtr L)
	{
		try
		{
			// A Lua call obj:AddSkeletonComplete(anim, fn) places obj at index 1, so exactly three
			// stack slots are required. A wrong count or type throws, and the catch reports it as
			// a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Manager.LuaSpineManager obj = (Manager.LuaSpineManager)LuaInterface.ToLua.CheckObject<Manager.LuaSpineManager>(L, 1);
			Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)LuaInterface.ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.AddSkeletonComplete(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddSkeletonCompleteList(System.IntPtr L)
	{
		try
		{
			// This uses the same layout as AddSkeletonComplete plus a fourth slot, which must be a
			// string.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Manager.LuaSpineManager obj = (Manager.LuaSpineManager)LuaInterface.ToLua.CheckObject<Manager.LuaSpineManager>(L, 1);
			Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)LuaInterface.ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			obj.AddSkeletonCompleteList(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearSkeletonComplete(System.IntPtr L)
	{
		try
		{
			// Only the receiver and the SkeletonAnimation are expected here.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.LuaSpineManager obj = (Manager.LuaSpineManager)LuaInterface.ToLua.CheckObject<Manager.LuaSpineManager>(L, 1);
			Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)LuaInterface.ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			obj.ClearSkeletonComplete(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_funcList(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A nil or wrong-typed receiver therefore throws at the
			// cast or at field access, and the catch passes o so that the nil-index message can be
			// reported.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.LuaSpineManager obj = (Manager.LuaSpineManager)o;
			System.Collections.Generic.List<LuaInterface.LuaFunction> ret = obj.funcList;
			// Returning 1 tells Lua that exactly one value, the list, was pushed.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<LuaInterface.LuaFunction>>(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index funcList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// As a static property, this reads no stack arguments and pushes whatever Instance
			// currently holds.
			LuaInterface.ToLua.PushObject(L, Manager.LuaSpineManager.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_funcList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.LuaSpineManager obj = (Manager.LuaSpineManager)o;
			// CheckObject validates slot 2 against the List<LuaFunction> type before the value
			// replaces the manager's funcList.
			System.Collections.Generic.List<LuaInterface.LuaFunction> arg0 = (System.Collections.Generic.List<LuaInterface.LuaFunction>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<LuaInterface.LuaFunction>));
			obj.funcList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index funcList on a nil value");
		}
	}
}
