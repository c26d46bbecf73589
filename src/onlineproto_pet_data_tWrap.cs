/*
 * Makes onlineproto.pet_data_t usable from Lua scripts through the ToLua binding layer. Register
 * opens a class entry for the type and binds a zero-argument constructor as New. It routes
 * tostring to the C# ToString and pairs each field name with a getter and, for most fields, a
 * setter, then closes the entry. Every callback follows the same protocol: Lua passes the
 * pet_data_t instance in stack slot 1 and, for setters, the new value in slot 2; the callback
 * reads or writes one field and returns how many values it left on the stack. Any C# exception is
 * turned into a Lua error through LuaDLL.toluaL_exception. The class keeps no state of its own;
 * each call works only on the object Lua passes in.
 */
using System;
using LuaInterface;
using onlineproto;

/// <summary>
/// Holds only static callbacks, and Register is its only public member, so other C# code reaches it
/// through Register alone.
/// </summary>
public class onlineproto_pet_data_tWrap
{
	/// <summary>
	/// Must run against a LuaState before any script calls onlineproto.pet_data_t.New or touches
	/// its fields, and every RegFunction and RegVar call has to sit between BeginClass and EndClass
	/// so it lands in this type's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.pet_data_t), typeof(System.Object), null);
		// New is bound to _Createonlineproto_pet_data_t, which accepts only a call with no
		// arguments.
		L.RegFunction("New", new LuaCSFunction(_Createonlineproto_pet_data_t));
		// Lets tostring(pet) in Lua produce the object's C# ToString result through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar gives the Lua key, the getter run when a script reads obj.key, and the
		// setter run when a script assigns to it.
		L.RegVar("petid", new LuaCSFunction(get_petid), new LuaCSFunction(set_petid));
		L.RegVar("catch_time", new LuaCSFunction(get_catch_time), new LuaCSFunction(set_catch_time));
		L.RegVar("exp", new LuaCSFunction(get_exp), new LuaCSFunction(set_exp));
		L.RegVar("level", new LuaCSFunction(get_level), new LuaCSFunction(set_level));
		// No setter is registered for talent_values, effort_values or skills, so Lua has no way to
		// assign a replacement list to these fields; it can only use the list object the getter
		// pushes.
		L.RegVar("talent_values", new LuaCSFunction(get_talent_values), null);
		L.RegVar("nature", new LuaCSFunction(get_nature), new LuaCSFunction(set_nature));
		L.RegVar("power", new LuaCSFunction(get_power), new LuaCSFunction(set_power));
		L.RegVar("effort_values", new LuaCSFunction(get_effort_values), null);
		L.RegVar("sex", new LuaCSFunction(get_sex), new LuaCSFunction(set_sex));
		L.RegVar("hp", new LuaCSFunction(get_hp), new LuaCSFunction(set_hp));
		L.RegVar("maxhp", new LuaCSFunction(get_maxhp), new LuaCSFunction(set_maxhp));
		L.RegVar("atk", new LuaCSFunction(get_atk), new LuaCSFunction(set_atk));
		L.RegVar("def", new LuaCSFunction(get_def), new LuaCSFunction(set_def));
		L.RegVar("sp_atk", new LuaCSFunction(get_sp_atk), new LuaCSFunction(set_sp_atk));
		L.RegVar("sp_def", new LuaCSFunction(get_sp_def), new LuaCSFunction(set_sp_def));
		L.RegVar("speed", new LuaCSFunction(get_speed), new LuaCSFunction(set_speed));
		L.RegVar("skills", new LuaCSFunction(get_skills), null);
		L.RegVar("learnt_skill_flag", new LuaCSFunction(get_learnt_skill_flag), new LuaCSFunction(set_learnt_skill_flag));
		L.RegVar("lock_flag", new LuaCSFunction(get_lock_flag), new LuaCSFunction(set_lock_flag));
		L.RegVar("degree", new LuaCSFunction(get_degree), new LuaCSFunction(set_degree));
		L.RegVar("degree_sub_tm", new LuaCSFunction(get_degree_sub_tm), new LuaCSFunction(set_degree_sub_tm));
		L.RegVar("degree_sub_cd", new LuaCSFunction(get_degree_sub_cd), new LuaCSFunction(set_degree_sub_cd));
		// loc is the only registered field whose value is an onlineproto.pet_location_t object
		// rather than a number or a list, so its getter and setter use ToLua.Push and
		// ToLua.CheckObject.
		L.RegVar("loc", new LuaCSFunction(get_loc), new LuaCSFunction(set_loc));
		L.RegVar("skin_id", new LuaCSFunction(get_skin_id), new LuaCSFunction(set_skin_id));
		L.RegVar("function_flag", new LuaCSFunction(get_function_flag), new LuaCSFunction(set_function_flag));
		// Closes the class entry; a registration placed after this call would not belong to
		// pet_data_t.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native callback, which ahead-of-time compiled platforms need
	/// before a managed method can be called from the Lua C side; every callback below carries the
	/// same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createonlineproto_pet_data_t(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values the script passed, so New() yields 0 and
			// New(1) yields 1.
			int count = LuaDLL.lua_gettop(L);

			// Only the argument-less form is supported; any argument at all, whatever its type,
			// sends the call to the error branch.
			if (count == 0)
			{
				onlineproto.pet_data_t obj = new onlineproto.pet_data_t();
				// The new instance goes onto the Lua stack, and returning 1 tells Lua that one
				// result is waiting there.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Reports the bad call as a Lua error naming the constructor; the int it gives
				// back is returned to satisfy the callback signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.pet_data_t.New");
			}
		}
		catch (Exception e)
		{
			// Converts a C# exception into a Lua error so that it does not unwind through the
			// native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_petid(IntPtr L)
	{
		// o is declared before the try so the catch block can hand whatever was read from slot 1,
		// still null if that read failed, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// Slot 1 holds the receiver: for pet.petid, Lua calls this getter with pet as the
			// first argument.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds a different type, the cast throws InvalidCastException; if it held
			// nil, obj is null and the field read on the next line throws NullReferenceException;
			// the catch below handles both.
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.petid;
			// The uint is widened to a Lua number, a double, which holds every uint exactly, so
			// 4294967295 reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			// One value, the field, is left on the stack as the result of the index expression.
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field so a script that reads petid from nil or a wrong value
			// can see which access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_catch_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// catch_time travels the same path as petid: a uint widened to a Lua number with no
			// unit conversion in this wrapper.
			uint ret = obj.catch_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index catch_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// exp is pushed as the raw stored number; this getter computes nothing from level or
			// any other field.
			uint ret = obj.exp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.level;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_talent_values(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// talent_values is a List<uint> object rather than a number, so it is pushed with
			// ToLua.PushSealed instead of lua_pushnumber.
			System.Collections.Generic.List<uint> ret = obj.talent_values;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index talent_values on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// nature is handed to Lua as the bare stored uint, and this wrapper does no lookup or
			// mapping on it.
			uint ret = obj.nature;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nature on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_power(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.power;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index power on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effort_values(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// effort_values takes the same List<uint> path as talent_values and likewise has no
			// setter.
			System.Collections.Generic.List<uint> ret = obj.effort_values;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effort_values on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.sex;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// hp and maxhp are separate fields; this getter reads hp alone and does no comparison
			// with maxhp.
			uint ret = obj.hp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxhp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.maxhp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxhp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_atk(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.atk;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atk on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_def(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// def, like atk, sp_atk, sp_def and speed, is pushed as a single uint with no
			// adjustment applied here.
			uint ret = obj.def;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index def on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sp_atk(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.sp_atk;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sp_atk on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sp_def(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.sp_def;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sp_def on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skills(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// skills holds onlineproto.pet_skill_t elements, so the list is pushed as an object
			// through PushSealed rather than as a number.
			System.Collections.Generic.List<onlineproto.pet_skill_t> ret = obj.skills;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skills on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_learnt_skill_flag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// learnt_skill_flag is pushed as one whole uint; this wrapper does not split it into
			// parts.
			uint ret = obj.learnt_skill_flag;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index learnt_skill_flag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lock_flag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.lock_flag;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lock_flag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_degree(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.degree;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index degree on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_degree_sub_tm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// degree_sub_tm is read independently of degree and degree_sub_cd; nothing here
			// relates the three values.
			uint ret = obj.degree_sub_tm;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index degree_sub_tm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_degree_sub_cd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.degree_sub_cd;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index degree_sub_cd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			onlineproto.pet_location_t ret = obj.loc;
			// The pet_location_t value is pushed with ToLua.Push, the general object path, because
			// it is neither a number nor a list.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skin_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// skin_id is pushed as the stored uint, with no check that it matches any known entry.
			uint ret = obj.skin_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skin_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_function_flag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint ret = obj.function_flag;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index function_flag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_petid(IntPtr L)
	{
		// As in the getters, o sits outside the try so the catch can report the failure against
		// the receiver it managed to read.
		object o = null;

		try
		{
			// For pet.petid = v, Lua calls this setter with pet in slot 1 and v in slot 2.
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the double is then
			// cast to uint, which drops any fraction, so 3.7 is stored as 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.petid = arg0;
			// A setter returns 0 because it leaves nothing on the stack for Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_catch_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// Uses the same conversion as set_petid, so a fractional value such as 12.9 is stored
			// as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.catch_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index catch_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.exp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			// level is stored as given; this setter checks no relation to exp or any other field.
			obj.level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			// The number from Lua replaces nature directly, with no check against a list of
			// allowed values.
			obj.nature = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nature on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_power(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.power = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index power on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.sex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			// No relation to maxhp is checked when hp is written, so the two setters can be called
			// in either order.
			obj.hp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxhp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			// maxhp is written on its own, and hp is left untouched even when the new maximum is
			// lower than it.
			obj.maxhp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxhp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_atk(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.atk = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atk on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_def(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.def = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index def on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sp_atk(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.sp_atk = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sp_atk on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sp_def(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.sp_def = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sp_def on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.speed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_learnt_skill_flag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.learnt_skill_flag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index learnt_skill_flag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lock_flag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			// The whole uint replaces the previous lock_flag; no bits of the old value are kept or
			// merged.
			obj.lock_flag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lock_flag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_degree(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			// degree is written alone; degree_sub_tm and degree_sub_cd keep their values until
			// their own setters run.
			obj.degree = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index degree on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_degree_sub_tm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.degree_sub_tm = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index degree_sub_tm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_degree_sub_cd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			obj.degree_sub_cd = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index degree_sub_cd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			// ToLua.CheckObject checks slot 2 against pet_location_t before the cast, so a value
			// of the wrong type fails there rather than being stored.
			onlineproto.pet_location_t arg0 = (onlineproto.pet_location_t)ToLua.CheckObject(L, 2, typeof(onlineproto.pet_location_t));			
			// The field takes the object Lua passed, instead of a value built from a number as in
			// the other setters.
			obj.loc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skin_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			// skin_id is stored as the truncated number, with no check that it matches any known
			// entry.
			obj.skin_id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skin_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_function_flag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.pet_data_t obj = (onlineproto.pet_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);			
			// function_flag, like the other flag fields, is replaced whole by the truncated uint
			// from slot 2.
			obj.function_flag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index function_flag on a nil value");
		}
	}
}
