/*
 * Exposes the fields of DataManager.SuperNONOItem to Lua scripts through the tolua binding layer.
 * Register declares the type in a LuaState and binds each field name to a pair of static
 * callbacks, one getter and one setter. Every callback takes the target instance from Lua stack
 * slot 1. A getter pushes the field value and returns 1. A setter reads a checked value from slot
 * 2, assigns it and returns 0. Any managed exception thrown inside a callback is caught and handed
 * to LuaDLL.toluaL_exception together with the instance, so it surfaces on the Lua side as an
 * error instead of crossing the native boundary.
 */
using System;
using LuaInterface;

public class DataManager_SuperNONOItemWrap
{
	/// <summary>
	/// Must run against the LuaState before Lua code indexes these fields by name, since the getter
	/// and setter bindings exist only after it.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class registration for SuperNONOItem with System.Object as its base type;
		// every RegFunction and RegVar call below attaches to this open class.
		L.BeginClass(typeof(DataManager.SuperNONOItem), typeof(System.Object), null);
		// Binds the __tostring metamethod to ToLua.op_ToString, so tostring(item) in Lua produces
		// the object's ToString text.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a case-sensitive Lua field name with its getter and setter: reading
		// item.Level in Lua runs get_Level, and item.Level = 5 runs set_Level with 5 in stack slot
		// 2.
		L.RegVar("ProtoList", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_ProtoList), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_ProtoList));
		L.RegVar("KeyList", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_KeyList), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_KeyList));
		L.RegVar("ValueList", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_ValueList), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_ValueList));
		L.RegVar("KeyColumNameList", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_KeyColumNameList), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_KeyColumNameList));
		L.RegVar("Level", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_Level), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_Level));
		L.RegVar("exp", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_exp), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_exp));
		L.RegVar("Weekprize", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_Weekprize), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_Weekprize));
		L.RegVar("goods", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_goods), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_goods));
		L.RegVar("skills", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_skills), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_skills));
		L.RegVar("SkillDes", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_SkillDes), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_SkillDes));
		L.RegVar("accelerate", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_accelerate), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_accelerate));
		L.RegVar("npcs", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_npcs), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_npcs));
		L.RegVar("Skilleffect", new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.get_Skilleffect), new LuaInterface.LuaCSFunction(DataManager_SuperNONOItemWrap.set_Skilleffect));
		// Closes the registration opened by BeginClass; new RegVar or RegFunction lines have to be
		// placed before this call to land on this class.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as the target of a native-to-managed callback of the LuaCSFunction
	/// delegate type, which ahead-of-time compiled Mono and IL2CPP builds require for methods that
	/// Lua calls directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try and set to null so the catch block can still pass it to
		// toluaL_exception when ToObject itself throws.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A nil in slot 1 yields a null obj, and the cast accepts it; the property read on the
			// next line then throws NullReferenceException. A value of another type makes this
			// cast throw InvalidCastException. Both exceptions reach the catch below.
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			DataManager.SuperNONOItem[] protoList = superNONOItem.ProtoList;
			// The cast to Array selects the Array overload of Push, so the whole array crosses to
			// Lua as one value rather than being treated as a plain object.
			ToLua.Push(L, (Array)protoList);
			// The return value tells Lua how many results the callback left on the stack, and each
			// getter leaves exactly one.
			result = 1;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error with the instance attached. The fixed
			// message text is used whatever the exception was, and the call's return value becomes
			// this callback's result.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			string[] keyList = superNONOItem.KeyList;
			// The string array goes back to Lua through the same Array overload as ProtoList.
			ToLua.Push(L, (Array)keyList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			uint[] valueList = superNONOItem.ValueList;
			// The uint array is pushed as an array value through the Array overload of Push.
			ToLua.Push(L, (Array)valueList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			string[] keyColumNameList = superNONOItem.KeyColumNameList;
			ToLua.Push(L, (Array)keyColumNameList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Level(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			uint level = superNONOItem.Level;
			// lua_pushnumber takes a double, and every uint converts to it exactly because
			// 4294967295 fits within a double's 53-bit integer range, so Lua receives the same
			// number.
			LuaDLL.lua_pushnumber(L, level);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Level on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_exp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			string exp = superNONOItem.exp;
			// Pushes the field as a Lua string; exp is typed string on the C# side, so Lua gets
			// text and not a number.
			LuaDLL.lua_pushstring(L, exp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index exp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Weekprize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			uint weekprize = superNONOItem.Weekprize;
			// Same exact uint-to-double widening as Level.
			LuaDLL.lua_pushnumber(L, weekprize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Weekprize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_goods(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			uint num = superNONOItem.goods;
			// Pushed as a Lua number like the other uint fields.
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index goods on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skills(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			string skills = superNONOItem.skills;
			// skills is a string field, so it crosses as Lua text.
			LuaDLL.lua_pushstring(L, skills);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skills on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkillDes(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			string skillDes = superNONOItem.SkillDes;
			LuaDLL.lua_pushstring(L, skillDes);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillDes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_accelerate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			uint accelerate = superNONOItem.accelerate;
			// Same exact uint-to-double widening as Level.
			LuaDLL.lua_pushnumber(L, accelerate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index accelerate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_npcs(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			uint num = superNONOItem.npcs;
			// Pushed as a Lua number like the other uint fields.
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index npcs on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Skilleffect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			string skilleffect = superNONOItem.Skilleffect;
			// Skilleffect crosses as Lua text like skills and SkillDes.
			LuaDLL.lua_pushstring(L, skilleffect);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Skilleffect on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// CheckObjectArray validates slot 2 before the assignment runs, so when the check
			// throws, the catch runs and ProtoList keeps its previous array.
			DataManager.SuperNONOItem[] protoList = ToLua.CheckObjectArray<DataManager.SuperNONOItem>(L, 2);
			// Replaces the field's array reference with the one built from the Lua value.
			superNONOItem.ProtoList = protoList;
			// Setters leave nothing on the Lua stack, so they report zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// CheckStringArray requires slot 2 to be convertible to a string array; on failure the
			// assignment below is skipped and KeyList is left as it was.
			string[] keyList = ToLua.CheckStringArray(L, 2);
			superNONOItem.KeyList = keyList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// CheckNumberArray<uint> turns each numeric element of the Lua value into a uint
			// before the whole array replaces ValueList.
			uint[] valueList = ToLua.CheckNumberArray<uint>(L, 2);
			superNONOItem.ValueList = valueList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// Checked before assignment, as in set_KeyList, so a bad argument leaves
			// KeyColumNameList untouched.
			string[] keyColumNameList = ToLua.CheckStringArray(L, 2);
			superNONOItem.KeyColumNameList = keyColumNameList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Level(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// luaL_checknumber returns a double, and the cast to uint truncates toward zero, so
			// Lua 3.9 stores 3 and Lua 3 stores 3.
			uint level = (uint)LuaDLL.luaL_checknumber(L, 2);
			superNONOItem.Level = level;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Level on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_exp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// CheckString demands a string in slot 2; a Lua number passed here goes through
			// ToLua's string check rather than being stored as a uint.
			string exp = ToLua.CheckString(L, 2);
			superNONOItem.exp = exp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index exp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Weekprize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// Same double-to-uint truncation as set_Level: Lua 7.5 stores 7.
			uint weekprize = (uint)LuaDLL.luaL_checknumber(L, 2);
			superNONOItem.Weekprize = weekprize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Weekprize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_goods(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// Same conversion as set_Level, so Lua 10 and 10.0 both store 10.
			uint goods = (uint)LuaDLL.luaL_checknumber(L, 2);
			superNONOItem.goods = goods;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index goods on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skills(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// The checked string is assigned only after CheckString returns, so a failed check
			// leaves skills unchanged.
			string skills = ToLua.CheckString(L, 2);
			superNONOItem.skills = skills;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index skills on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SkillDes(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// Same checked-string pattern as set_skills.
			string skillDes = ToLua.CheckString(L, 2);
			superNONOItem.SkillDes = skillDes;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillDes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_accelerate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// Fractional input is truncated by the cast, as in set_Level.
			uint accelerate = (uint)LuaDLL.luaL_checknumber(L, 2);
			superNONOItem.accelerate = accelerate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index accelerate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_npcs(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// Fractional input is truncated by the cast, as in set_Level.
			uint npcs = (uint)LuaDLL.luaL_checknumber(L, 2);
			superNONOItem.npcs = npcs;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index npcs on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Skilleffect(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SuperNONOItem superNONOItem = (DataManager.SuperNONOItem)obj;
			// Same checked-string pattern as set_skills: a failure reaches the catch before
			// Skilleffect is assigned.
			string skilleffect = ToLua.CheckString(L, 2);
			superNONOItem.Skilleffect = skilleffect;
			result = 0;
		}
		catch (Exception e)
		{
			// Reports setter failures, including a failed argument check, with the same fixed text
			// the getter uses.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Skilleffect on a nil value");
		}
		return result;
	}
}
