/*
 * Exposes the fields of DataManager.SkillItem to Lua through the tolua runtime. Register is run
 * against a LuaState; it opens a class entry for SkillItem, binds each field name to a static
 * getter and setter pair, and closes the entry. After that, a Lua read or write of one of those
 * names calls the matching callback. The callback takes the SkillItem from Lua stack slot 1,
 * converts between the C# field type and a Lua value, and returns how many values it left on the
 * stack. Each callback catches its own exceptions and hands them to one shared error routine.
 */
using System;
using LuaInterface;

public class DataManager_SkillItemWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call below attaches to the class opened by BeginClass, so a new
	/// binding must sit before EndClass. A name given to RegVar becomes a Lua property: reading it
	/// calls the first callback and assigning to it calls the second.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument names the base type; with object, SkillItem picks up no members from
		// another wrapped class here.
		L.BeginClass(typeof(DataManager.SkillItem), typeof(object));
		// Binds Lua's __tostring metamethod to the library's generic helper, so tostring(item) in
		// Lua is answered on the C# side rather than by a callback in this wrapper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Array fields are registered like scalars. Reading one pushes the whole array as a single
		// Lua value, and writing one replaces the field with one assignment rather than element by
		// element.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("elemType", get_elemType, set_elemType);
		L.RegVar("name", get_name, set_name);
		L.RegVar("skillPower", get_skillPower, set_skillPower);
		L.RegVar("maxPP", get_maxPP, set_maxPP);
		L.RegVar("atkType", get_atkType, set_atkType);
		L.RegVar("hitRate", get_hitRate, set_hitRate);
		L.RegVar("mustHit", get_mustHit, set_mustHit);
		L.RegVar("intro", get_intro, set_intro);
		L.RegVar("selfAffect", get_selfAffect, set_selfAffect);
		L.RegVar("critRate", get_critRate, set_critRate);
		L.RegVar("enemyAffect", get_enemyAffect, set_enemyAffect);
		L.RegVar("offensive", get_offensive, set_offensive);
		L.RegVar("calcuAffect", get_calcuAffect, set_calcuAffect);
		L.RegVar("selfMissAffect", get_selfMissAffect, set_selfMissAffect);
		// Ends the SkillItem entry opened above; any binding for this type has to be added before
		// this call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code calls, which AOT builds
	/// need in order to generate an entry point for it. Every getter and setter here carries it and
	/// has the LuaCSFunction shape: it takes the raw state pointer and returns the count of results
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was fetched, possibly null, to
		// the error routine along with the exception.
		object o = null;
		try
		{
			// Stack slot 1 holds the object being indexed, the self of the field access; a getter
			// reads nothing else from the stack.
			o = ToLua.ToObject(L, 1);
			// A null o casts without error, so a nil self fails only on the next line's field
			// read, and its NullReferenceException lands in the catch. An object of another type
			// throws InvalidCastException here instead and takes the same path.
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			DataManager.SkillItem[] arg = skillItem.ProtoList;
			// Push picks its overload from the static type of arg, so a SkillItem[] goes out as
			// one Lua value.
			ToLua.Push(L, arg);
			// Returning 1 tells Lua that exactly one value, the one just pushed, is the result of
			// the field read.
			return 1;
		}
		catch (Exception e)
		{
			// The message names the nil case, but every exception raised in the try is routed
			// here, bad casts included. Whatever toluaL_exception returns is handed straight back
			// to Lua as this callback's result.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string[] arg = skillItem.KeyList;
			ToLua.Push(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint[] arg = skillItem.ValueList;
			// uint[] goes through its own Push overload, separate from the single-number path the
			// scalar getters below use.
			ToLua.Push(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string[] arg = skillItem.KeyColumNameList;
			ToLua.Push(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint arg = skillItem.id;
			// A uint widens to a Lua double without loss, because every value up to 4294967295
			// fits in a double's 53-bit mantissa. For example, id 4000000000 reads back in Lua as
			// exactly 4000000000.
			LuaDLL.lua_pushnumber(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_elemType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint arg = skillItem.elemType;
			LuaDLL.lua_pushnumber(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index elemType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string arg = skillItem.name;
			// Text fields use lua_pushstring and numeric ones use lua_pushnumber. The choice
			// follows each field's declared C# type, not its name.
			LuaDLL.lua_pushstring(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillPower(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint arg = skillItem.skillPower;
			LuaDLL.lua_pushnumber(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxPP(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint arg = skillItem.maxPP;
			LuaDLL.lua_pushnumber(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_atkType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint arg = skillItem.atkType;
			LuaDLL.lua_pushnumber(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atkType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hitRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint arg = skillItem.hitRate;
			LuaDLL.lua_pushnumber(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mustHit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint arg = skillItem.mustHit;
			LuaDLL.lua_pushnumber(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mustHit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_intro(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string arg = skillItem.intro;
			LuaDLL.lua_pushstring(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intro on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selfAffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string arg = skillItem.selfAffect;
			LuaDLL.lua_pushstring(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfAffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_critRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// critRate is declared as a string on SkillItem, so it reaches Lua as text. Any
			// arithmetic on it in Lua depends on Lua's own string-to-number coercion.
			string arg = skillItem.critRate;
			LuaDLL.lua_pushstring(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index critRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enemyAffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string arg = skillItem.enemyAffect;
			LuaDLL.lua_pushstring(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyAffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_offensive(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string arg = skillItem.offensive;
			LuaDLL.lua_pushstring(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offensive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_calcuAffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string arg = skillItem.calcuAffect;
			LuaDLL.lua_pushstring(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index calcuAffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selfMissAffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string arg = skillItem.selfMissAffect;
			LuaDLL.lua_pushstring(L, arg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfMissAffect on a nil value");
		}
	}

	/// <summary>
	/// Each setter reads self from slot 1 and the new value from slot 2, assigns the value, and
	/// returns 0 because it pushes nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// Slot 2 is checked and converted before the field is touched. If the check fails, the
			// assignment below is never reached and ProtoList keeps its old array.
			DataManager.SkillItem[] protoList = ToLua.CheckObjectArray<DataManager.SkillItem>(L, 2);
			skillItem.ProtoList = protoList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// KeyList and KeyColumNameList both take their value through the same string-array
			// check, so Lua must supply strings for both.
			string[] keyList = ToLua.CheckStringArray(L, 2);
			skillItem.KeyList = keyList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// Elements come in through the library's number-array check and are typed as uint,
			// matching the type the ValueList getter pushes back out.
			uint[] valueList = ToLua.CheckNumberArray<uint>(L, 2);
			skillItem.ValueList = valueList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string[] keyColumNameList = ToLua.CheckStringArray(L, 2);
			skillItem.KeyColumNameList = keyColumNameList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 12.9 is
			// stored as 12. A negative value or one above 4294967295 lies outside uint, and C#
			// leaves the result of such a double-to-uint cast unspecified in an unchecked context.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			skillItem.id = id;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_elemType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint elemType = (uint)LuaDLL.luaL_checknumber(L, 2);
			skillItem.elemType = elemType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index elemType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// CheckString validates slot 2 as a string before the assignment; as in the other
			// setters, the field is written only after the check returns.
			string name = ToLua.CheckString(L, 2);
			skillItem.name = name;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillPower(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint skillPower = (uint)LuaDLL.luaL_checknumber(L, 2);
			skillItem.skillPower = skillPower;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillPower on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxPP(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// Uses the same truncating cast as id, so setting maxPP to 20.99 from Lua stores 20.
			uint maxPP = (uint)LuaDLL.luaL_checknumber(L, 2);
			skillItem.maxPP = maxPP;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_atkType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint atkType = (uint)LuaDLL.luaL_checknumber(L, 2);
			skillItem.atkType = atkType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atkType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hitRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// hitRate is a uint here, so a Lua value of 95.5 is stored as 95 and a later read
			// returns 95, not 95.5.
			uint hitRate = (uint)LuaDLL.luaL_checknumber(L, 2);
			skillItem.hitRate = hitRate;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mustHit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			uint mustHit = (uint)LuaDLL.luaL_checknumber(L, 2);
			skillItem.mustHit = mustHit;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mustHit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_intro(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// intro follows the same string path as name; Lua code needs no special handling for
			// it.
			string intro = ToLua.CheckString(L, 2);
			skillItem.intro = intro;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index intro on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selfAffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string selfAffect = ToLua.CheckString(L, 2);
			skillItem.selfAffect = selfAffect;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfAffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_critRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string critRate = ToLua.CheckString(L, 2);
			skillItem.critRate = critRate;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index critRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enemyAffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string enemyAffect = ToLua.CheckString(L, 2);
			skillItem.enemyAffect = enemyAffect;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enemyAffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_offensive(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			string offensive = ToLua.CheckString(L, 2);
			skillItem.offensive = offensive;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offensive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_calcuAffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// calcuAffect is a string field like the other affect fields, so it goes through
			// CheckString rather than a numeric check.
			string calcuAffect = ToLua.CheckString(L, 2);
			skillItem.calcuAffect = calcuAffect;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index calcuAffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selfMissAffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SkillItem skillItem = (DataManager.SkillItem)o;
			// This is the last field bound in Register. A new field needs a getter and a setter in
			// this shape plus a RegVar line in Register before Lua code can reach it by name.
			string selfMissAffect = ToLua.CheckString(L, 2);
			skillItem.selfMissAffect = selfMissAffect;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selfMissAffect on a nil value");
		}
	}
}
