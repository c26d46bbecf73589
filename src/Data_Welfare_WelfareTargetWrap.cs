/*
 * Exposes WelfareTarget to Lua through the ToLua binding. Register declares the class, a
 * zero-argument New constructor, __tostring, and one getter/setter pair for each public field.
 * Each accessor is a native callback that takes the object from Lua stack slot 1, reads or writes
 * one field, and returns how many values it left on the stack. Numeric fields travel as Lua
 * numbers, strings as Lua strings, and the three List<uint> fields as ToLua objects. Every
 * callback catches exceptions and hands them to toluaL_exception with a message naming the field.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Data_Welfare_WelfareTargetWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass so that it is added
	/// to the WelfareTarget class. The Lua names match the C# field names exactly, so renaming a
	/// field means changing its RegVar string as well as its accessor pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Data.Welfare.WelfareTarget), typeof(object), null);
		// New maps to the constructor callback below, which rejects any argument.
		L.RegFunction("New", _CreateData_Welfare_WelfareTarget);
		// tostring(obj) in Lua goes through ToLua's generic op_ToString helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds a name to a getter used on read and a setter used on assignment; for
		// example, obj.id = 5 in Lua calls set_id.
		L.RegVar("id", get_id, set_id);
		L.RegVar("target", get_target, set_target);
		L.RegVar("targetCount", get_targetCount, set_targetCount);
		L.RegVar("targetattr", get_targetattr, set_targetattr);
		L.RegVar("hasGetPrizeAttr", get_hasGetPrizeAttr, set_hasGetPrizeAttr);
		L.RegVar("exchangeId", get_exchangeId, set_exchangeId);
		// The three list fields are bound the same way, but their accessors push and check
		// List<uint> objects instead of numbers.
		L.RegVar("prizeType", get_prizeType, set_prizeType);
		L.RegVar("prize", get_prize, set_prize);
		L.RegVar("prizeCount", get_prizeCount, set_prizeCount);
		// targetDesCount, targetDes and targetCond are the string-valued fields.
		L.RegVar("targetDesCount", get_targetDesCount, set_targetDesCount);
		L.RegVar("targetDes", get_targetDes, set_targetDes);
		L.RegVar("money", get_money, set_money);
		L.RegVar("moneyCount", get_moneyCount, set_moneyCount);
		L.RegVar("getPrizeCount", get_getPrizeCount, set_getPrizeCount);
		L.RegVar("targetCond", get_targetCond, set_targetCond);
		L.RegVar("prizeID", get_prizeID, set_prizeID);
		L.RegVar("hasGetPrizeBit", get_hasGetPrizeBit, set_hasGetPrizeBit);
		L.RegVar("hasGetPrizeAttrBit", get_hasGetPrizeAttrBit, set_hasGetPrizeAttrBit);
		L.RegVar("pos", get_pos, set_pos);
		L.EndClass();
	}

	/// <summary>
	/// Builds a WelfareTarget with default field values and pushes it to Lua. lua_gettop gives the
	/// argument count, and only zero is accepted. WelfareTarget.New() has count 0 and returns one
	/// result. WelfareTarget:New() passes the class table as an implicit first argument, which
	/// makes count 1 and takes the throw branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateData_Welfare_WelfareTarget(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Data.Welfare.WelfareTarget obj = new Data.Welfare.WelfareTarget();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, is on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.Welfare.WelfareTarget.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception during creation is converted by toluaL_exception, and its return
			// value goes back to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads id from the object in stack slot 1 and pushes it as a Lua number. Every uint getter
	/// below follows these steps and differs only in the field it reads.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever ToObject returned,
		// possibly null, to toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If ToObject returned null, the cast yields null and reading the field throws
			// NullReferenceException. An object of another type makes the cast itself throw
			// InvalidCastException. Both land in the catch.
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.id;
			// lua_pushnumber takes a double, and every uint value up to 4294967295 converts to it
			// exactly, so no precision is lost on the way to Lua.
			LuaDLL.lua_pushnumber(L, ret);
			// Getters return 1 because they push exactly one value.
			return 1;
		}
		catch (Exception e)
		{
			// The message carries the field name, so the reported error identifies which member
			// access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.target;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.targetCount;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetattr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.targetattr;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetattr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasGetPrizeAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.hasGetPrizeAttr;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasGetPrizeAttr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_exchangeId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.exchangeId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exchangeId on a nil value");
		}
	}

	/// <summary>
	/// Unlike the uint getters, this pushes the prizeType list as a ToLua object through PushSealed
	/// instead of as a number. prize and prizeCount below use the same path.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_prizeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			List<uint> ret = obj.prizeType;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_prize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			List<uint> ret = obj.prize;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_prizeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			List<uint> ret = obj.prizeCount;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeCount on a nil value");
		}
	}

	/// <summary>
	/// String fields go to Lua through lua_pushstring, so Lua receives a plain string value rather
	/// than a C# object. targetDes and targetCond are read the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetDesCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			string ret = obj.targetDesCount;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetDesCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			string ret = obj.targetDes;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetDes on a nil value");
		}
	}

	/// <summary>
	/// From here on the numeric path of get_id applies again: money, moneyCount, getPrizeCount,
	/// prizeID, hasGetPrizeBit, hasGetPrizeAttrBit and pos all use it, and targetCond is the only
	/// exception.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_money(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.money;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index money on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moneyCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.moneyCount;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moneyCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_getPrizeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.getPrizeCount;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index getPrizeCount on a nil value");
		}
	}

	/// <summary>
	/// targetCond is the last string field and, like targetDes, is pushed through lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetCond(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			string ret = obj.targetCond;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetCond on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_prizeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.prizeID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasGetPrizeBit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.hasGetPrizeBit;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasGetPrizeBit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasGetPrizeAttrBit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.hasGetPrizeAttrBit;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasGetPrizeAttrBit on a nil value");
		}
	}

	/// <summary>
	/// pos is the last getter. The setters that follow mirror these getters field for field but
	/// take the new value from stack slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint ret = obj.pos;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	/// <summary>
	/// Writes a Lua number into id. Slot 1 holds the object and slot 2 the value, as Lua supplies
	/// them for an assignment obj.id = v. luaL_checknumber raises a Lua error if slot 2 is not a
	/// number. The cast to uint drops any fraction, so 7.9 is stored as 7.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			// Returning 0 tells Lua that the setter leaves no results.
			return 0;
		}
		catch (Exception e)
		{
			// This reuses the getter's message, so a failed write reports the same nil-index text
			// as a failed read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.targetCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetattr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.targetattr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetattr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasGetPrizeAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.hasGetPrizeAttr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasGetPrizeAttr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_exchangeId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.exchangeId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exchangeId on a nil value");
		}
	}

	/// <summary>
	/// Replaces the prizeType field with the List&lt;uint&gt; found in slot 2. ToLua.CheckObject is
	/// asked for that exact type before the cast, so a number or string in slot 2 does not reach
	/// the assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prizeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			List<uint> arg0 = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			// prizeType, prize and prizeCount can each be replaced independently. Nothing in this
			// class checks their lengths against each other.
			obj.prizeType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			List<uint> arg0 = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.prize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prizeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			List<uint> arg0 = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.prizeCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeCount on a nil value");
		}
	}

	/// <summary>
	/// String setters read slot 2 through ToLua.CheckString, which checks that the argument is a
	/// string before it is stored. targetDes and targetCond below work the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetDesCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.targetDesCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetDesCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.targetDes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetDes on a nil value");
		}
	}

	/// <summary>
	/// From here on the numeric setter path of set_id applies again, for money and every remaining
	/// field except targetCond.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_money(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.money = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index money on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moneyCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.moneyCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moneyCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_getPrizeCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.getPrizeCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index getPrizeCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetCond(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.targetCond = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetCond on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prizeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.prizeID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeID on a nil value");
		}
	}

	/// <summary>
	/// The number is stored as given after the uint cast; no bit operation is applied on this side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasGetPrizeBit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.hasGetPrizeBit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasGetPrizeBit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasGetPrizeAttrBit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.hasGetPrizeAttrBit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasGetPrizeAttrBit on a nil value");
		}
	}

	/// <summary>
	/// Last accessor. A new WelfareTarget field gets no Lua access from this class unless a getter,
	/// a setter and a RegVar line are added like the ones for pos.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Welfare.WelfareTarget obj = (Data.Welfare.WelfareTarget)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}
}
