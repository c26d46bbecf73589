/*
 * Exposes SceneItemBase to Lua through ToLua. Register builds a class table that maps each method
 * and property name to one static callback below. Each callback reads its receiver and arguments
 * from the Lua stack by index, calls or accesses the matching member, pushes any result, and
 * returns how many values it pushed. Methods check the argument count and receiver type first.
 * Property accessors read slot 1 without a type check and rely on the cast or member access
 * throwing. Every callback catches C# exceptions and turns them into Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class Data_Map_MapItem_SceneItemBaseWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must fall between BeginClass and EndClass. System.Object
	/// is given as the base type for lookups of names not registered here. Each RegVar pairs a
	/// getter with a setter, so all six properties are both readable and writable from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Data.Map.MapItem.SceneItemBase), typeof(System.Object), null);
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("IsTouch", new LuaCSFunction(IsTouch));
		L.RegFunction("Touch", new LuaCSFunction(Touch));
		L.RegFunction("GetTouchConditionById", new LuaCSFunction(GetTouchConditionById));
		L.RegFunction("GetResultById", new LuaCSFunction(GetResultById));
		L.RegFunction("New", _CreateData_Map_MapItem_SceneItemBase);
		// Calling tostring on an instance in Lua goes through ToLua's generic string conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("bornCondition", new LuaCSFunction(get_bornCondition), new LuaCSFunction(set_bornCondition));
		L.RegVar("conditions", new LuaCSFunction(get_conditions), new LuaCSFunction(set_conditions));
		L.RegVar("results", new LuaCSFunction(get_results), new LuaCSFunction(set_results));
		L.RegVar("maxTouchNum", new LuaCSFunction(get_maxTouchNum), new LuaCSFunction(set_maxTouchNum));
		L.RegVar("ActivityState", new LuaCSFunction(get_ActivityState), new LuaCSFunction(set_ActivityState));
		L.EndClass();
	}

	/// <summary>
	/// Native Lua calls into each callback marked with MonoPInvokeCallback, and ahead-of-time
	/// compiled runtimes need this attribute to marshal them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateData_Map_MapItem_SceneItemBase(IntPtr L)
	{
		try
		{
			// Only the zero-argument form is accepted. New() yields a fresh instance, while New(5)
			// has a stack count of 1 and takes the invalid-arguments branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Data.Map.MapItem.SceneItemBase obj = new Data.Map.MapItem.SceneItemBase();
				ToLua.PushObject(L, obj);
				// Returns 1 because exactly one value, the new object, is left on the stack for
				// Lua.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.Map.MapItem.SceneItemBase.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless only the receiver is present, so
			// obj:Reset(1) fails before CheckObject verifies that slot 1 is a SceneItemBase.
			ToLua.CheckArgsCount(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)ToLua.CheckObject<Data.Map.MapItem.SceneItemBase>(L, 1);
			obj.Reset();
			// Returns zero results, because Reset gives nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsTouch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)ToLua.CheckObject<Data.Map.MapItem.SceneItemBase>(L, 1);
			bool o = obj.IsTouch();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Touch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)ToLua.CheckObject<Data.Map.MapItem.SceneItemBase>(L, 1);
			obj.Touch();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTouchConditionById(IntPtr L)
	{
		try
		{
			// Two slots are required: the receiver, supplied by colon syntax, and the id.
			ToLua.CheckArgsCount(L, 2);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)ToLua.CheckObject<Data.Map.MapItem.SceneItemBase>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates, so an id of 7.9 looks up 7. A
			// non-number in slot 2 raises a Lua error inside luaL_checknumber.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			Data.Map.MapItem.SceneTouchCondition o = obj.GetTouchConditionById(arg0);
			// The lookup result is pushed unchanged, so a null return reaches Lua as nil.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResultById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)ToLua.CheckObject<Data.Map.MapItem.SceneItemBase>(L, 1);
			// Uses the same truncating id conversion as GetTouchConditionById, so 12.5 looks up
			// 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			Data.Map.MapItem.SceneTouchResult o = obj.GetResultById(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, possibly null, to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver leaves obj null and the field read
			// throws, a value of another type fails at the cast, and the catch handles both.
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			uint ret = obj.id;
			// The uint id is pushed as a Lua number, a double, which can hold every uint value
			// exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bornCondition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			Data.Map.MapItem.BornCondition ret = obj.bornCondition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bornCondition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_conditions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			System.Collections.Generic.IList<Data.Map.MapItem.SceneTouchCondition> ret = obj.conditions;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index conditions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_results(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			System.Collections.Generic.IList<Data.Map.MapItem.SceneTouchResult> ret = obj.results;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index results on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxTouchNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			int ret = obj.maxTouchNum;
			// maxTouchNum is an int and is pushed with lua_pushinteger, unlike id, which goes
			// through lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTouchNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ActivityState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			Data.Map.MapItem.SceneItemActivityState ret = obj.ActivityState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActivityState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			// Uses the same truncating conversion as the lookups, so setting id to 3.6 stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bornCondition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			// Unlike the receiver, the new value is type-checked: CheckObject raises a Lua error
			// if slot 2 is not a BornCondition.
			Data.Map.MapItem.BornCondition arg0 = (Data.Map.MapItem.BornCondition)ToLua.CheckObject(L, 2, typeof(Data.Map.MapItem.BornCondition));
			obj.bornCondition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bornCondition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_conditions(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			// Slot 2 must hold a C# IList of SceneTouchCondition, and the checked object becomes
			// the field value.
			System.Collections.Generic.IList<Data.Map.MapItem.SceneTouchCondition> arg0 = (System.Collections.Generic.IList<Data.Map.MapItem.SceneTouchCondition>)ToLua.CheckObject<System.Collections.Generic.IList<Data.Map.MapItem.SceneTouchCondition>>(L, 2);
			obj.conditions = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index conditions on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_results(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			System.Collections.Generic.IList<Data.Map.MapItem.SceneTouchResult> arg0 = (System.Collections.Generic.IList<Data.Map.MapItem.SceneTouchResult>)ToLua.CheckObject<System.Collections.Generic.IList<Data.Map.MapItem.SceneTouchResult>>(L, 2);
			obj.results = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index results on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxTouchNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			// The double is truncated to int, so 4.9 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxTouchNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTouchNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ActivityState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Map.MapItem.SceneItemBase obj = (Data.Map.MapItem.SceneItemBase)o;
			// The value is checked against SceneItemActivityState before assignment, as with
			// bornCondition.
			Data.Map.MapItem.SceneItemActivityState arg0 = (Data.Map.MapItem.SceneItemActivityState)ToLua.CheckObject(L, 2, typeof(Data.Map.MapItem.SceneItemActivityState));
			obj.ActivityState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActivityState on a nil value");
		}
	}
}
