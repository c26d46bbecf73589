/*
 * Exposes Manager.GuideManager to Lua through the tolua binding layer. Register opens the class,
 * binds each Lua-visible name to one of the static callbacks below and attaches field accessors,
 * and it all has to happen between BeginClass and EndClass. Instance callbacks read the receiver
 * from Lua stack slot 1 and their arguments from the following slots. They convert those values to
 * C# types, forward the call to the managed GuideManager and return how many values they pushed
 * back. Each callback catches managed exceptions and turns them into Lua errors, so none escapes
 * across the native boundary.
 */
using System;
using LuaInterface;

public class Manager_GuideManagerWrap
{
	public static void Register(LuaState L)
	{
		// Declares GuideManager with System.Object as its Lua base type, so every registration
		// that follows attaches to this class until EndClass closes it.
		L.BeginClass(typeof(Manager.GuideManager), typeof(System.Object), null);
		L.RegFunction("InitGuide", InitGuide);
		L.RegFunction("ExecuteGuide", ExecuteGuide);
		L.RegFunction("TryExecute", TryExecute);
		L.RegFunction("SetGuideStep", SetGuideStep);
		L.RegFunction("ShowGuideMask", ShowGuideMask);
		L.RegFunction("CloseGuide", CloseGuide);
		L.RegFunction("DestroyGuide", DestroyGuide);
		L.RegFunction("PauseGuide", PauseGuide);
		L.RegFunction("HideGuideView", HideGuideView);
		L.RegFunction("ShowGuideText", ShowGuideText);
		L.RegFunction("CloseGuideText", CloseGuideText);
		L.RegFunction("PressNextGuide", PressNextGuide);
		L.RegFunction("ShowGuide", ShowGuide);
		// "New" maps to the constructor wrapper, which accepts only an empty argument list.
		L.RegFunction("New", _CreateManager_GuideManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter, and a null setter, as for Instance, makes the field
		// read-only from Lua.
		L.RegVar("currGuide", get_currGuide, set_currGuide);
		L.RegVar("m_stepIndex", get_m_stepIndex, set_m_stepIndex);
		L.RegVar("m_currStep", get_m_currStep, set_m_currStep);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// Lua calls this as a C function through a native callback, which is why the callback
	/// attribute is on it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateManager_GuideManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack. With zero, a fresh instance is
			// pushed, and any other count falls through to the Lua error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Manager.GuideManager obj = new Manager.GuideManager();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new object, is on the stack.
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.GuideManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitGuide(IntPtr L)
	{
		try
		{
			// The count includes the receiver in slot 1, so 1 means a call with no extra
			// arguments, as in mgr:InitGuide(); any other count is rejected.
			ToLua.CheckArgsCount(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			obj.InitGuide();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExecuteGuide(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by stack size. A size of 2 is the receiver plus a guide id,
			// and 3 adds a Lua function as the second argument.
			if (count == 2)
			{
				Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
				// luaL_checknumber yields a double and the cast drops the fraction, so 12.7
				// arrives as 12.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				obj.ExecuteGuide(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// CheckLuaFunction requires slot 3 to hold a function; any other value raises a
				// Lua error.
				LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
				obj.ExecuteGuide(arg0, arg1);
				return 0;
			}

			// Any other count, such as a call with no id, ends in this Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.GuideManager.ExecuteGuide");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TryExecute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			obj.TryExecute();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetGuideStep(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			// Slot 2 is read as a Lua boolean, giving a stack of receiver plus flag, 2 in all.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetGuideStep(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowGuideMask(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			obj.ShowGuideMask();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseGuide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			obj.CloseGuide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyGuide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			obj.DestroyGuide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PauseGuide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			obj.PauseGuide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HideGuideView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			obj.HideGuideView();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowGuideText(IntPtr L)
	{
		try
		{
			// Expects the receiver, a string and a vector, 3 slots in all.
			ToLua.CheckArgsCount(L, 3);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// ToVector3 converts the Lua value in slot 3 to a UnityEngine.Vector3.
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.ShowGuideText(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseGuideText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			obj.CloseGuideText();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PressNextGuide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			obj.PressNextGuide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowGuide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.GuideManager obj = (Manager.GuideManager)ToLua.CheckObject<Manager.GuideManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.ShowGuide(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currGuide(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on. When slot 1 is nil, o stays
		// null and the field read throws, and the error then reports the named field instead of a
		// bare null reference.
		object o = null;

		try
		{
			// ToObject is used here instead of CheckObject, so a nil receiver is not rejected at
			// this point and surfaces through the catch.
			o = ToLua.ToObject(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)o;
			Data.Guide.GuideItem ret = obj.currGuide;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currGuide on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_stepIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)o;
			int ret = obj.m_stepIndex;
			// The int is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_stepIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_currStep(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)o;
			Data.Guide.GuideStepItem ret = obj.m_currStep;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_currStep on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// This getter is static: no receiver is read from the stack, so it serves
			// GuideManager.Instance directly.
			ToLua.PushObject(L, Manager.GuideManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currGuide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)o;
			// The new value must be a GuideItem, and CheckObject raises a Lua error for anything
			// else.
			Data.Guide.GuideItem arg0 = (Data.Guide.GuideItem)ToLua.CheckObject<Data.Guide.GuideItem>(L, 2);
			obj.currGuide = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currGuide on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_stepIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)o;
			// The fraction is dropped, so assigning 3.9 from Lua stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_stepIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_stepIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_currStep(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.GuideManager obj = (Manager.GuideManager)o;
			// Only a GuideStepItem is accepted as the new current step.
			Data.Guide.GuideStepItem arg0 = (Data.Guide.GuideStepItem)ToLua.CheckObject<Data.Guide.GuideStepItem>(L, 2);
			obj.m_currStep = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_currStep on a nil value");
		}
	}
}
