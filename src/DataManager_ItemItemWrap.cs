/*
 * Exposes each field of DataManager.ItemItem to Lua scripts through the ToLua binding library, so
 * a script holding an item record can read or assign those fields as if they were table entries.
 * Register names the class and pairs each Lua-side field name with one static getter and one
 * static setter, which ToLua calls whenever a script indexes or assigns that name. Every getter
 * takes the receiver from Lua stack slot 1 and pushes exactly one value back. Every setter takes
 * the receiver from slot 1 and the new value from slot 2, and pushes nothing. Exceptions inside
 * any accessor are caught and turned into Lua errors so they do not escape into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; all data lives on the ItemItem instances that scripts pass into the
/// accessors.
/// </summary>
public class DataManager_ItemItemWrap
{
	/// <summary>
	/// Has to run against a LuaState before any script touches an ItemItem value. Each string
	/// passed to RegVar is the exact key scripts must use. Renaming a field on ItemItem therefore
	/// means changing both the string and the matching get_/set_ pair, or scripts will stop finding
	/// the field.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class that the RegFunction and RegVar calls below fill in, with object given
		// as its base type; the matching EndClass is at the end of this method.
		L.BeginClass(typeof(DataManager.ItemItem), typeof(object));
		// Routes tostring(item) in a script to ToLua.op_ToString, so printing an item goes through
		// C# instead of showing a bare userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The first four names are array fields. Their getters use ToLua.Push and their setters
		// use ToLua's array checks, unlike the scalar fields further down, which use
		// lua_pushnumber or lua_pushstring directly.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// From here on each field is either a uint, carried to Lua as a number, or a string,
		// carried as a Lua string. The accessor pair registered for a name has to match that C#
		// type.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("afterEffect", get_afterEffect, set_afterEffect);
		L.RegVar("type", get_type, set_type);
		L.RegVar("Funtype", get_Funtype, set_Funtype);
		L.RegVar("Funval", get_Funval, set_Funval);
		L.RegVar("subType", get_subType, set_subType);
		L.RegVar("skill1", get_skill1, set_skill1);
		L.RegVar("skill2", get_skill2, set_skill2);
		L.RegVar("skill3", get_skill3, set_skill3);
		L.RegVar("quality", get_quality, set_quality);
		L.RegVar("package", get_package, set_package);
		L.RegVar("evol", get_evol, set_evol);
		L.RegVar("funDes", get_funDes, set_funDes);
		L.RegVar("des", get_des, set_des);
		L.RegVar("hatchPetID", get_hatchPetID, set_hatchPetID);
		L.RegVar("hatchPetTime", get_hatchPetTime, set_hatchPetTime);
		L.RegVar("timeLimit", get_timeLimit, set_timeLimit);
		L.RegVar("consume", get_consume, set_consume);
		L.RegVar("isBond", get_isBond, set_isBond);
		L.RegVar("isDestory", get_isDestory, set_isDestory);
		L.RegVar("max", get_max, set_max);
		L.RegVar("vipGrade", get_vipGrade, set_vipGrade);
		L.RegVar("canSale", get_canSale, set_canSale);
		L.RegVar("price", get_price, set_price);
		L.RegVar("interAnimaId", get_interAnimaId, set_interAnimaId);
		L.RegVar("dropId", get_dropId, set_dropId);
		L.RegVar("carryNpcId", get_carryNpcId, set_carryNpcId);
		// boomTime, boomRadius, shockScreen and Hp are strings on ItemItem, although boomIntensity
		// next to them is a uint. Scripts therefore receive text for those four and must convert
		// it with tonumber before doing arithmetic.
		L.RegVar("boomTime", get_boomTime, set_boomTime);
		L.RegVar("boomIntensity", get_boomIntensity, set_boomIntensity);
		L.RegVar("boomRadius", get_boomRadius, set_boomRadius);
		L.RegVar("shockScreen", get_shockScreen, set_shockScreen);
		L.RegVar("isFire", get_isFire, set_isFire);
		L.RegVar("Hp", get_Hp, set_Hp);
		L.RegVar("fireItemPoint", get_fireItemPoint, set_fireItemPoint);
		L.RegVar("fireEffect", get_fireEffect, set_fireEffect);
		L.RegVar("moveSpeedRate", get_moveSpeedRate, set_moveSpeedRate);
		L.RegVar("destoryTime", get_destoryTime, set_destoryTime);
		// handNum is numeric, while throwRadius and throwDeal after it are strings; the getter and
		// setter for each follow that split.
		L.RegVar("handNum", get_handNum, set_handNum);
		L.RegVar("throwRadius", get_throwRadius, set_throwRadius);
		L.RegVar("throwDeal", get_throwDeal, set_throwDeal);
		L.RegVar("Isitem0_fishTool", get_Isitem0_fishTool, set_Isitem0_fishTool);
		L.RegVar("statusId", get_statusId, set_statusId);
		L.RegVar("NpcId", get_NpcId, set_NpcId);
		L.RegVar("isDelete", get_isDelete, set_isDelete);
		L.RegVar("approachType", get_approachType, set_approachType);
		L.RegVar("approachDetails", get_approachDetails, set_approachDetails);
		// Must come after the last RegVar so that every field registered above is attached to the
		// class opened by BeginClass.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so ahead-of-time compiled builds such
	/// as IL2CPP can hand it to the Lua runtime as a function pointer; every accessor in this class
	/// carries it. The int result tells Lua how many values were pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try block so the catch handler can still pass whatever was read
		// from slot 1, possibly null, to the error routine.
		object obj = null;
		try
		{
			// Slot 1 holds the receiver, the value before the dot in a script expression like
			// item.ProtoList; a Lua nil there comes back as null.
			obj = ToLua.ToObject(L, 1);
			// A null receiver gets through this cast and then fails on the next line's field read
			// with a NullReferenceException. A receiver of another type fails here with
			// InvalidCastException. Both cases land in the catch below.
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			DataManager.ItemItem[] protoList = itemItem.ProtoList;
			// The whole ItemItem array is pushed as one Lua value, not unpacked into several
			// return values.
			ToLua.Push(L, protoList);
			// Matches the single push above; returning a larger count would hand the script extra
			// stack values it never asked for.
			return 1;
		}
		catch (Exception e)
		{
			// Converts the caught exception into a Lua error raised in the calling script, passing
			// obj and a message that names the field. A failing script line can then be traced to
			// this accessor. The same handler also receives the wrong-type case, even though the
			// text mentions nil.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	/// <summary>
	/// Same shape as get_ProtoList but for a string array; it goes through the same ToLua.Push
	/// array path rather than lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string[] keyList = itemItem.KeyList;
			ToLua.Push(L, keyList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the uint array as one value. Its elements are not widened one by one with
	/// lua_pushnumber, as the scalar uint fields are, but handled by ToLua's array support.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint[] valueList = itemItem.ValueList;
			ToLua.Push(L, valueList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	/// <summary>
	/// Works like get_KeyList; the two string-array fields are read and pushed the same way and
	/// differ only in which field is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string[] keyColumNameList = itemItem.KeyColumNameList;
			ToLua.Push(L, keyColumNameList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// The uint is widened to the double that lua_pushnumber takes. A double holds every
			// uint exactly, so even 4294967295 reaches Lua unchanged.
			uint id = itemItem.id;
			LuaDLL.lua_pushnumber(L, id);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Strings go out through lua_pushstring, so scripts receive a native Lua string rather
			// than a wrapped C# object; set_name accepts it back through ToLua.CheckString.
			string text = itemItem.name;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// String field, handled exactly as get_name; only the field read differs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resource(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.resource;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resource on a nil value");
		}
	}

	/// <summary>
	/// Numeric field, pushed the same way as id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_afterEffect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint afterEffect = itemItem.afterEffect;
			LuaDLL.lua_pushnumber(L, afterEffect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index afterEffect on a nil value");
		}
	}

	/// <summary>
	/// uint field; the local is named type after the field, and the value reaches Lua as a plain
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint type = itemItem.type;
			LuaDLL.lua_pushnumber(L, type);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}

	/// <summary>
	/// Funtype and the Funval getter after it are separate uint fields, each pushed as its own
	/// number, with no relation between them enforced here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Funtype(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint funtype = itemItem.Funtype;
			LuaDLL.lua_pushnumber(L, funtype);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Funtype on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Funval(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint funval = itemItem.Funval;
			LuaDLL.lua_pushnumber(L, funval);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Funval on a nil value");
		}
	}

	/// <summary>
	/// uint field pushed as a number; nothing here ties its value to the type field above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint subType = itemItem.subType;
			LuaDLL.lua_pushnumber(L, subType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index subType on a nil value");
		}
	}

	/// <summary>
	/// skill1, skill2 and skill3 have identical getters apart from the field read; each uses a
	/// local named skill.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skill1(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint skill = itemItem.skill1;
			LuaDLL.lua_pushnumber(L, skill);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index skill1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skill2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint skill = itemItem.skill2;
			LuaDLL.lua_pushnumber(L, skill);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index skill2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skill3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint skill = itemItem.skill3;
			LuaDLL.lua_pushnumber(L, skill);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index skill3 on a nil value");
		}
	}

	/// <summary>
	/// quality, package and evol are plain uint reads, each pushed as one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_quality(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint quality = itemItem.quality;
			LuaDLL.lua_pushnumber(L, quality);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index quality on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_package(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint package = itemItem.package;
			LuaDLL.lua_pushnumber(L, package);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index package on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_evol(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint evol = itemItem.evol;
			LuaDLL.lua_pushnumber(L, evol);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index evol on a nil value");
		}
	}

	/// <summary>
	/// funDes and the des getter after it are both string fields pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_funDes(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.funDes;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funDes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_des(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.des;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
	}

	/// <summary>
	/// hatchPetID and hatchPetTime are independent uint fields; nothing here checks one against the
	/// other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hatchPetID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint hatchPetID = itemItem.hatchPetID;
			LuaDLL.lua_pushnumber(L, hatchPetID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hatchPetID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hatchPetTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint hatchPetTime = itemItem.hatchPetTime;
			LuaDLL.lua_pushnumber(L, hatchPetTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hatchPetTime on a nil value");
		}
	}

	/// <summary>
	/// timeLimit and consume are uint fields passed through unchanged as numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timeLimit(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint timeLimit = itemItem.timeLimit;
			LuaDLL.lua_pushnumber(L, timeLimit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index timeLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_consume(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint consume = itemItem.consume;
			LuaDLL.lua_pushnumber(L, consume);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index consume on a nil value");
		}
	}

	/// <summary>
	/// isBond is a uint, not a bool. Lua therefore receives a number, and in Lua both 0 and 1 are
	/// truthy, so scripts have to compare the value explicitly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isBond(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint isBond = itemItem.isBond;
			LuaDLL.lua_pushnumber(L, isBond);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isBond on a nil value");
		}
	}

	/// <summary>
	/// Another uint flag-style field; like isBond it arrives as a number, not a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDestory(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint isDestory = itemItem.isDestory;
			LuaDLL.lua_pushnumber(L, isDestory);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDestory on a nil value");
		}
	}

	/// <summary>
	/// max, vipGrade, canSale and price are uint reads; canSale, like isBond, comes through as a
	/// number rather than a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_max(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint max = itemItem.max;
			LuaDLL.lua_pushnumber(L, max);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index max on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vipGrade(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint vipGrade = itemItem.vipGrade;
			LuaDLL.lua_pushnumber(L, vipGrade);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vipGrade on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canSale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint canSale = itemItem.canSale;
			LuaDLL.lua_pushnumber(L, canSale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index canSale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_price(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint price = itemItem.price;
			LuaDLL.lua_pushnumber(L, price);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index price on a nil value");
		}
	}

	/// <summary>
	/// interAnimaId, dropId and carryNpcId are uint identifier fields pushed as numbers, with no
	/// lookup performed here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_interAnimaId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint interAnimaId = itemItem.interAnimaId;
			LuaDLL.lua_pushnumber(L, interAnimaId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index interAnimaId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dropId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint dropId = itemItem.dropId;
			LuaDLL.lua_pushnumber(L, dropId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dropId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_carryNpcId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint carryNpcId = itemItem.carryNpcId;
			LuaDLL.lua_pushnumber(L, carryNpcId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index carryNpcId on a nil value");
		}
	}

	/// <summary>
	/// boomTime is a string on ItemItem, so this getter uses lua_pushstring even though the name
	/// suggests a quantity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boomTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.boomTime;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index boomTime on a nil value");
		}
	}

	/// <summary>
	/// boomIntensity is the one uint among the boom fields and is pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boomIntensity(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint boomIntensity = itemItem.boomIntensity;
			LuaDLL.lua_pushnumber(L, boomIntensity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index boomIntensity on a nil value");
		}
	}

	/// <summary>
	/// boomRadius and shockScreen are strings and reach scripts as text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_boomRadius(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.boomRadius;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index boomRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_shockScreen(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.shockScreen;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shockScreen on a nil value");
		}
	}

	/// <summary>
	/// isFire is a uint and arrives as a number, so scripts compare it rather than test it
	/// directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isFire(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint isFire = itemItem.isFire;
			LuaDLL.lua_pushnumber(L, isFire);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isFire on a nil value");
		}
	}

	/// <summary>
	/// Hp is stored as a string, so scripts get text here, not a number they can do arithmetic
	/// with.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Hp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.Hp;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Hp on a nil value");
		}
	}

	/// <summary>
	/// fireItemPoint, fireEffect, moveSpeedRate and destoryTime are string fields, each pushed with
	/// lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fireItemPoint(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.fireItemPoint;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index fireItemPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fireEffect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.fireEffect;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index fireEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moveSpeedRate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.moveSpeedRate;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveSpeedRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_destoryTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.destoryTime;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index destoryTime on a nil value");
		}
	}

	/// <summary>
	/// handNum is the only uint in this group of fields; throwRadius and throwDeal after it are
	/// strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_handNum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint handNum = itemItem.handNum;
			LuaDLL.lua_pushnumber(L, handNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index handNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_throwRadius(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.throwRadius;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index throwRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_throwDeal(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.throwDeal;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index throwDeal on a nil value");
		}
	}

	/// <summary>
	/// The Lua name matches the field name exactly, including the digit and the underscore; the
	/// value is a uint pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Isitem0_fishTool(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint isitem0_fishTool = itemItem.Isitem0_fishTool;
			LuaDLL.lua_pushnumber(L, isitem0_fishTool);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Isitem0_fishTool on a nil value");
		}
	}

	/// <summary>
	/// statusId, NpcId and isDelete are uint reads; isDelete comes through as a number, not a
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_statusId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint statusId = itemItem.statusId;
			LuaDLL.lua_pushnumber(L, statusId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index statusId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NpcId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint npcId = itemItem.NpcId;
			LuaDLL.lua_pushnumber(L, npcId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NpcId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDelete(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint isDelete = itemItem.isDelete;
			LuaDLL.lua_pushnumber(L, isDelete);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDelete on a nil value");
		}
	}

	/// <summary>
	/// approachType and approachDetails are the last two strings and are handled like name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_approachType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.approachType;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index approachType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_approachDetails(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string text = itemItem.approachDetails;
			LuaDLL.lua_pushstring(L, text);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index approachDetails on a nil value");
		}
	}

	/// <summary>
	/// Setters run on assignment in a script such as item.ProtoList = list: slot 1 holds the
	/// receiver and slot 2 the assigned value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// C# evaluates the right side before storing into the field. If CheckObjectArray
			// rejects slot 2, the store never happens and ProtoList keeps its old value. With a
			// null receiver the slot 2 check still runs first, and the NullReferenceException
			// comes only at the store.
			DataManager.ItemItem[] protoList = itemItem.ProtoList = ToLua.CheckObjectArray<DataManager.ItemItem>(L, 2);
			// An assignment produces no Lua result, so nothing is pushed and zero is returned.
			return 0;
		}
		catch (Exception e)
		{
			// Same error route as the getters; a bad receiver and a rejected slot 2 value both end
			// here.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// CheckStringArray validates slot 2 as a string array before anything is assigned.
			string[] keyList = itemItem.KeyList = ToLua.CheckStringArray(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// CheckNumberArray<uint> turns each element in slot 2 into a uint as the array is
			// built; the array then replaces ValueList as a whole.
			uint[] valueList = itemItem.ValueList = ToLua.CheckNumberArray<uint>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Uses the same string-array check as set_KeyList.
			string[] keyColumNameList = itemItem.KeyColumNameList = ToLua.CheckStringArray(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number and otherwise
			// returns a double. The cast truncates toward zero, so assigning 12.8 stores 12.
			// Values below 0 or above 4294967295 have no specified result under C#'s default
			// unchecked conversion, so scripts need to pass whole numbers in that range.
			uint id = itemItem.id = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// ToLua.CheckString reads slot 2 as a string, and the result replaces the name field
			// directly.
			string name = itemItem.name = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resource(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Same string path as set_name.
			string resource = itemItem.resource = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_afterEffect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Same numeric conversion as set_id: truncation toward zero, with values outside the
			// uint range unspecified.
			uint afterEffect = itemItem.afterEffect = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index afterEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Assigning 3.0 or 3 from Lua both store 3; assigning 3.5 also stores 3.
			uint type = itemItem.type = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Funtype(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Funtype and Funval are set independently; writing one leaves the other unchanged.
			uint funtype = itemItem.Funtype = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Funtype on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Funval(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint funval = itemItem.Funval = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Funval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Numeric store via luaL_checknumber and a uint cast, like every scalar uint setter
			// here.
			uint subType = itemItem.subType = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index subType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skill1(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// The three skill setters differ only in which field receives the converted number.
			uint skill = itemItem.skill1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index skill1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skill2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint skill = itemItem.skill2 = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index skill2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skill3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint skill = itemItem.skill3 = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index skill3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_quality(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// quality, package and evol setters store truncated uint values; nothing here checks a
			// range.
			uint quality = itemItem.quality = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index quality on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_package(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint package = itemItem.package = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index package on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_evol(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint evol = itemItem.evol = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index evol on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_funDes(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// funDes and des accept strings from slot 2 through CheckString.
			string funDes = itemItem.funDes = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index funDes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_des(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string des = itemItem.des = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hatchPetID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// hatchPetID and hatchPetTime are written independently, with no cross-check.
			uint hatchPetID = itemItem.hatchPetID = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hatchPetID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hatchPetTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint hatchPetTime = itemItem.hatchPetTime = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hatchPetTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_timeLimit(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// timeLimit and consume take numbers; a fractional value such as 1.5 is stored as 1.
			uint timeLimit = itemItem.timeLimit = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index timeLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_consume(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint consume = itemItem.consume = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index consume on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isBond(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// The flag-style fields take numbers, not booleans. Passing true from Lua fails
			// luaL_checknumber and raises an error instead of storing 1.
			uint isBond = itemItem.isBond = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isBond on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDestory(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Another numeric flag; pass 0 or 1 from scripts rather than a Lua boolean.
			uint isDestory = itemItem.isDestory = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDestory on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_max(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// max, vipGrade, canSale and price follow the same uint conversion rules as set_id.
			uint max = itemItem.max = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index max on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vipGrade(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint vipGrade = itemItem.vipGrade = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vipGrade on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_canSale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint canSale = itemItem.canSale = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index canSale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_price(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint price = itemItem.price = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index price on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_interAnimaId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// interAnimaId, dropId and carryNpcId store the given number after truncation; no
			// lookup confirms the id exists.
			uint interAnimaId = itemItem.interAnimaId = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index interAnimaId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dropId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint dropId = itemItem.dropId = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dropId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_carryNpcId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint carryNpcId = itemItem.carryNpcId = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index carryNpcId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_boomTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// boomTime needs a string from Lua, matching its string getter.
			string boomTime = itemItem.boomTime = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index boomTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_boomIntensity(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// boomIntensity takes a number, unlike the string-typed boom fields around it.
			uint boomIntensity = itemItem.boomIntensity = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index boomIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_boomRadius(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// boomRadius and shockScreen take strings, so scripts assign text even for values that
			// look numeric.
			string boomRadius = itemItem.boomRadius = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index boomRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_shockScreen(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string shockScreen = itemItem.shockScreen = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shockScreen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isFire(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// isFire takes a number, as the other flag-style fields do.
			uint isFire = itemItem.isFire = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isFire on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Hp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Hp is assigned as a string, mirroring get_Hp.
			string hp = itemItem.Hp = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Hp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fireItemPoint(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// fireItemPoint, fireEffect, moveSpeedRate and destoryTime each store the string read
			// from slot 2.
			string fireItemPoint = itemItem.fireItemPoint = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index fireItemPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fireEffect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string fireEffect = itemItem.fireEffect = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index fireEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_moveSpeedRate(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string moveSpeedRate = itemItem.moveSpeedRate = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveSpeedRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_destoryTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string destoryTime = itemItem.destoryTime = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index destoryTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_handNum(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// handNum is the numeric field among the throw-related ones and goes through the uint
			// cast.
			uint handNum = itemItem.handNum = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index handNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_throwRadius(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// throwRadius and throwDeal are stored as strings.
			string throwRadius = itemItem.throwRadius = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index throwRadius on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_throwDeal(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string throwDeal = itemItem.throwDeal = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index throwDeal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Isitem0_fishTool(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// Numeric store for the field whose Lua name contains a digit and an underscore; the
			// Lua key must be written exactly as registered.
			uint isitem0_fishTool = itemItem.Isitem0_fishTool = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Isitem0_fishTool on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_statusId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// statusId, NpcId and isDelete take numbers converted with the usual uint cast.
			uint statusId = itemItem.statusId = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index statusId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NpcId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint npcId = itemItem.NpcId = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NpcId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDelete(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			uint isDelete = itemItem.isDelete = (uint)LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDelete on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_approachType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			// approachType and approachDetails are the final string fields, assigned through
			// CheckString like name.
			string approachType = itemItem.approachType = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index approachType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_approachDetails(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ItemItem itemItem = (DataManager.ItemItem)obj;
			string approachDetails = itemItem.approachDetails = ToLua.CheckString(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			// The last setter uses the same error route as the others; any failure becomes a Lua
			// error naming approachDetails.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index approachDetails on a nil value");
		}
	}
}
