/*
 * Exposes LuaPanelBase's call-back registration methods to Lua. Register declares the class and
 * maps each Lua name to a static function here; each function checks the argument count, reads the
 * panel from stack slot 1 and the target and Lua function from later slots, forwards the call and
 * returns no results. Any exception thrown while checking or calling becomes a Lua error instead
 * of crossing back into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the members of UI.Base.LuaPanelBase that hand a panel's Lua call-backs to its buttons,
/// toggles, sliders, inputs and dropdowns, and to taps on the panel itself.
/// </summary>
public class UI_Base_LuaPanelBaseWrap
{
	public static void Register(LuaState L)
	{
		// Naming PanelBase as the base ties this class to PanelBase in the Lua type hierarchy.
		L.BeginClass(typeof(UI.Base.LuaPanelBase), typeof(UI.Base.PanelBase), null);
		L.RegFunction("AddScreenClick", AddScreenClick);
		L.RegFunction("RemoveScreenClick", RemoveScreenClick);
		L.RegFunction("AddClick", AddClick);
		L.RegFunction("AddDropdownChange", AddDropdownChange);
		L.RegFunction("AddObjectClick", AddObjectClick);
		L.RegFunction("AddChildObjectClick", AddChildObjectClick);
		L.RegFunction("AddButtonClick", AddButtonClick);
		L.RegFunction("AddToggleClick", AddToggleClick);
		// The Lua name is matched exactly, so scripts must call AddSlidrChange as spelled.
		L.RegFunction("AddSlidrChange", AddSlidrChange);
		L.RegFunction("AddInputChanged", AddInputChanged);
		// Lets tostring on a panel in Lua use ToLua's conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the function as a native Lua callback, which platforms without JIT need
	/// for calls coming back from native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddScreenClick(IntPtr L)
	{
		try
		{
			// Two slots: the panel itself, then the Lua function; any other count raises a Lua
			// error.
			ToLua.CheckArgsCount(L, 2);
			// Fails with a Lua error when slot 1 is not a LuaPanelBase.
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.AddScreenClick(arg0);
			// Zero means no values are pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error raised in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveScreenClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			obj.RemoveScreenClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddClick(IntPtr L)
	{
		try
		{
			// A button is named by its path under the panel, or given itself.
			ToLua.CheckArgsCount(L, 3);
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			// The function is read first from slot 3 so both branches share it.
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			// A string in slot 2 picks the path overload; anything else must be a Button or the
			// check fails.
			if (TypeChecker.CheckTypes<string>(L, 2))
			{
				obj.AddClick(ToLua.CheckString(L, 2), arg1);
			}
			else
			{
				obj.AddClick((UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2), arg1);
			}
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDropdownChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			// Slot 2 must hold a Dropdown; the function in slot 3 is passed on unchanged.
			UnityEngine.UI.Dropdown arg0 = (UnityEngine.UI.Dropdown)ToLua.CheckObject<UnityEngine.UI.Dropdown>(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.AddDropdownChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddObjectClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			// Passes the plain GameObject, not a Button, to the panel.
			obj.AddObjectClick(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddChildObjectClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			// Same argument shape as AddObjectClick; only the panel method called differs.
			obj.AddChildObjectClick(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddButtonClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			// Same shape again; here the GameObject goes to AddButtonClick.
			obj.AddButtonClick(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToggleClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			// The remaining wrappers differ only in the component type checked in slot 2: Toggle,
			// Slider or InputField.
			UnityEngine.UI.Toggle arg0 = (UnityEngine.UI.Toggle)ToLua.CheckObject<UnityEngine.UI.Toggle>(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.AddToggleClick(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSlidrChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			UnityEngine.UI.Slider arg0 = (UnityEngine.UI.Slider)ToLua.CheckObject<UnityEngine.UI.Slider>(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.AddSlidrChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddInputChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UI.Base.LuaPanelBase obj = (UI.Base.LuaPanelBase)ToLua.CheckObject<UI.Base.LuaPanelBase>(L, 1);
			UnityEngine.UI.InputField arg0 = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.AddInputChanged(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
