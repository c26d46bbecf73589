/*
 * Exposes every field of DataManager.NpcItem to Lua scripts through the ToLua binding layer.
 * Register declares the class in a LuaState with System.Object as its base and hooks __tostring.
 * It then pairs each of 54 field names with one getter and one setter callback. Each callback gets
 * the raw Lua state and reads the NpcItem instance from stack slot 1. A getter pushes one field
 * value and returns 1; a setter reads the new value from slot 2, stores it and returns 0. Any
 * exception inside a callback is passed to LuaDLL.toluaL_exception, and the callback returns that
 * call's result, so no exception leaves the callback.
 */
using System;
using LuaInterface;

public class DataManager_NpcItemWrap
{
	/// <summary>
	/// Declares the NpcItem class in the given Lua state. Every RegVar and RegFunction call must
	/// sit between BeginClass and EndClass, because each one attaches to the class that BeginClass
	/// opened. To expose a new NpcItem field to scripts, add a RegVar line here and a matching get_
	/// and set_ callback below. A callback that is never registered here is never reached from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument names the base type, linking this class's Lua table to the one
		// registered for System.Object, so a name missing from the list below is looked up there.
		L.BeginClass(typeof(DataManager.NpcItem), typeof(System.Object));
		// __tostring is the Lua metamethod behind tostring() and print. ToLua.op_ToString routes
		// it to the C# object, so printing an NpcItem in a script shows what the C# side reports
		// for it.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter, run on reads such as item.ProtoList, and
		// a setter, run on assignments such as item.ProtoList = t. Scripts must use the registered
		// string letter for letter, case included, so renaming a C# field does not change the name
		// Lua sees unless this string changes too.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// The remaining fields are scalars. Each field's C# type decides which push and check
		// calls its callbacks use: uint fields travel as Lua numbers and string fields as Lua
		// strings.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("petID", get_petID, set_petID);
		// isPolygon and the other is-named uint fields reach Lua as numbers, not booleans. Lua
		// treats 0 as true, so a script needs a comparison such as item.isPolygon ~= 0 rather than
		// a bare test of the value.
		L.RegVar("isPolygon", get_isPolygon, set_isPolygon);
		L.RegVar("isAnimation", get_isAnimation, set_isAnimation);
		L.RegVar("interAnimaId", get_interAnimaId, set_interAnimaId);
		L.RegVar("gatherPoint", get_gatherPoint, set_gatherPoint);
		L.RegVar("colliderRect", get_colliderRect, set_colliderRect);
		L.RegVar("awaitAnimation", get_awaitAnimation, set_awaitAnimation);
		L.RegVar("isProhibit", get_isProhibit, set_isProhibit);
		L.RegVar("isLoop", get_isLoop, set_isLoop);
		L.RegVar("staticEffect", get_staticEffect, set_staticEffect);
		L.RegVar("walkAnimation", get_walkAnimation, set_walkAnimation);
		L.RegVar("impactAnimation", get_impactAnimation, set_impactAnimation);
		L.RegVar("impactEffect", get_impactEffect, set_impactEffect);
		L.RegVar("deathAnimation", get_deathAnimation, set_deathAnimation);
		L.RegVar("deathEffect", get_deathEffect, set_deathEffect);
		L.RegVar("gatherPointDeath", get_gatherPointDeath, set_gatherPointDeath);
		L.RegVar("deathResource", get_deathResource, set_deathResource);
		L.RegVar("deathResLoop", get_deathResLoop, set_deathResLoop);
		L.RegVar("dropId", get_dropId, set_dropId);
		L.RegVar("walkableRect", get_walkableRect, set_walkableRect);
		L.RegVar("moveSpeedRate", get_moveSpeedRate, set_moveSpeedRate);
		L.RegVar("pushPoint", get_pushPoint, set_pushPoint);
		L.RegVar("pushIntoArea", get_pushIntoArea, set_pushIntoArea);
		L.RegVar("destoryTime", get_destoryTime, set_destoryTime);
		// Hp is a string field, so a script reading it gets text. Use tonumber(item.Hp) before
		// comparing it with a number, because Lua raises an error when < compares a string with a
		// number.
		L.RegVar("Hp", get_Hp, set_Hp);
		L.RegVar("isExistDeath", get_isExistDeath, set_isExistDeath);
		L.RegVar("boomEffect", get_boomEffect, set_boomEffect);
		L.RegVar("boomNpcId", get_boomNpcId, set_boomNpcId);
		L.RegVar("isFire", get_isFire, set_isFire);
		L.RegVar("fireNpcPoint", get_fireNpcPoint, set_fireNpcPoint);
		L.RegVar("fireEffect", get_fireEffect, set_fireEffect);
		L.RegVar("fireNpcId", get_fireNpcId, set_fireNpcId);
		L.RegVar("fireAnima", get_fireAnima, set_fireAnima);
		L.RegVar("handNum", get_handNum, set_handNum);
		L.RegVar("throwRadius", get_throwRadius, set_throwRadius);
		L.RegVar("damageId", get_damageId, set_damageId);
		L.RegVar("needTool", get_needTool, set_needTool);
		L.RegVar("throwDeal", get_throwDeal, set_throwDeal);
		L.RegVar("createLayer", get_createLayer, set_createLayer);
		L.RegVar("isTaskNpc", get_isTaskNpc, set_isTaskNpc);
		// isSeaBubble is a string, unlike the is-named uint fields around it, so its setter reads
		// the value with CheckString rather than luaL_checknumber.
		L.RegVar("isSeaBubble", get_isSeaBubble, set_isSeaBubble);
		L.RegVar("isFishCapture", get_isFishCapture, set_isFishCapture);
		L.RegVar("isInMinMap", get_isInMinMap, set_isInMinMap);
		L.RegVar("isCollect", get_isCollect, set_isCollect);
		L.RegVar("packingTag", get_packingTag, set_packingTag);
		L.RegVar("isShowHud", get_isShowHud, set_isShowHud);
		// Last registered field. EndClass below closes the class, so any further RegVar must be
		// added above it.
		L.RegVar("hudOffset", get_hudOffset, set_hudOffset);
		L.EndClass();
	}

	/// <summary>
	/// Getter for ProtoList, an array of NpcItem. Lua calls it with the indexed instance in slot 1.
	/// It returns 1 because it leaves exactly one value on the stack, and Lua uses that count to
	/// collect the results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// o is declared outside the try so the catch can still see what was read from the stack;
		// if the read itself throws, o stays null.
		object o = null;
		try
		{
			// Slot 1 holds whatever the script indexed, such as item in item.ProtoList, and
			// ToObject maps it back to the C# object it stands for.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, the cast throws InvalidCastException. If o is null,
			// obj is null and the next line throws NullReferenceException. Both cases end in the
			// catch below.
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			// The elements are NpcItem too, so scripts that index into this array reach objects
			// described by this same class.
			DataManager.NpcItem[] ret = obj.ProtoList;
			// Only one value is pushed, which matches the 1 returned on the next line.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// toluaL_exception receives the exception, the instance read so far and a fixed
			// message naming the field. Its return value goes back to Lua as this callback's
			// result, so a script error points at the failing access instead of crashing the host.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for KeyList, a string array. The steps match get_ProtoList; only the element type
	/// differs, so a script indexing the result reads strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			// KeyList and KeyColumNameList are both string[], so swapping their names in Register
			// would still pass every type check while giving scripts the wrong list.
			string[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for ValueList, a uint array, whose elements a script reads as numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			// The static type uint[] decides which ToLua.Push overload runs, so changing the
			// field's element type also changes what Lua receives.
			uint[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for KeyColumNameList, the second string-array field; it uses the same path as
	/// get_KeyList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for the uint id, the first scalar field. lua_pushnumber takes a double, and every
	/// uint fits exactly, so the largest possible id, 4294967295, comes back unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.id;
			// The uint widens to double implicitly; no cast is written because this conversion
			// cannot lose value.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for the string name, pushed with lua_pushstring so the script receives a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			// Reading a string field cannot fail once obj is valid, so any exception here comes
			// from the instance read or the cast above.
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}
		
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.resource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for the uint petID. A uint field cannot hold null, so a field never set reads as 0 in
	/// Lua, not nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_petID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.petID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petID on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isPolygon as a number. A test like if item.isPolygon then succeeds even for 0,
	/// because only nil and false count as false in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPolygon(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isPolygon;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPolygon on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isAnimation on the same numeric path; a script needs a comparison with 0 to get a
	/// yes-or-no answer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isAnimation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for the uint interAnimaId, pushed as a single number result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_interAnimaId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.interAnimaId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interAnimaId on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for the string gatherPoint. The text is handed over as it stands; this wrapper does
	/// no parsing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatherPoint(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.gatherPoint;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gatherPoint on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for colliderRect. Despite the name, it is a string field, so Lua receives text, not a
	/// rectangle value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_colliderRect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.colliderRect;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colliderRect on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for the string awaitAnimation. String getters differ from uint getters only in
	/// calling lua_pushstring instead of lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_awaitAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.awaitAnimation;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index awaitAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isProhibit, a uint that a script reads as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isProhibit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isProhibit;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isProhibit on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isLoop, a uint that a script reads as a number. As with isPolygon, 0 is still
	/// true in a bare Lua test.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLoop(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isLoop;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoop on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for staticEffect, a uint pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_staticEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.staticEffect;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index staticEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for walkAnimation, a string pushed as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_walkAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.walkAnimation;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walkAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for impactAnimation, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_impactAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.impactAnimation;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index impactAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for impactEffect. It is a uint, while impactAnimation beside it is a string, so the
	/// two reach Lua as different types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_impactEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.impactEffect;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index impactEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for deathAnimation, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deathAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.deathAnimation;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for deathEffect, a uint pushed as a number, like impactEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deathEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.deathEffect;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for gatherPointDeath, a string like gatherPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gatherPointDeath(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.gatherPointDeath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gatherPointDeath on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for deathResource, a string pushed as-is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deathResource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.deathResource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathResource on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for deathResLoop, a uint like isLoop, so a script must compare it with 0 rather than
	/// test it directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deathResLoop(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.deathResLoop;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathResLoop on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for dropId, a uint; a never-set value reads as 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dropId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.dropId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropId on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for walkableRect, a string like colliderRect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_walkableRect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.walkableRect;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walkableRect on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for moveSpeedRate, which arrives as a string. Lua arithmetic coerces a numeric string
	/// such as "1.5", but comparisons do not, so use tonumber before comparing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveSpeedRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.moveSpeedRate;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeedRate on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for pushPoint, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pushPoint(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.pushPoint;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pushPoint on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for pushIntoArea, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pushIntoArea(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.pushIntoArea;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pushIntoArea on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for the string destoryTime; a script needs tonumber before any numeric comparison.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_destoryTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.destoryTime;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index destoryTime on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for Hp on the string path (see the note at its registration).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Hp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.Hp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hp on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isExistDeath, a uint read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isExistDeath(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isExistDeath;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isExistDeath on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for boomEffect, a uint read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boomEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.boomEffect;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boomEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for boomNpcId. It is a string, unlike the uint id and petID, so a script comparing it
	/// with a number id must convert one side first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boomNpcId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.boomNpcId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boomNpcId on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isFire, a uint read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFire(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isFire;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFire on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for fireNpcPoint, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fireNpcPoint(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.fireNpcPoint;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fireNpcPoint on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for fireEffect. It is a string, whereas boomEffect and the other effect fields are
	/// uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fireEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.fireEffect;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fireEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for fireNpcId, a string like boomNpcId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fireNpcId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.fireNpcId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fireNpcId on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for fireAnima, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fireAnima(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.fireAnima;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fireAnima on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for handNum, a uint that arrives as a Lua number usable directly in arithmetic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_handNum(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.handNum;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handNum on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for throwRadius. It is a string, so a script must convert it before any distance
	/// comparison.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_throwRadius(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.throwRadius;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index throwRadius on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for damageId, a uint read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_damageId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.damageId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index damageId on a nil value");
		}
	}
	
	/// <summary>
	/// Getter for needTool, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needTool(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.needTool;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needTool on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for throwDeal, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_throwDeal(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.throwDeal;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index throwDeal on a nil value");
		}
	}
	
	/// <summary>
	/// Getter for createLayer, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createLayer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.createLayer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index createLayer on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isTaskNpc, a uint read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isTaskNpc(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isTaskNpc;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTaskNpc on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isSeaBubble, which takes the string path despite its is- prefix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSeaBubble(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.isSeaBubble;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSeaBubble on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isFishCapture, a uint read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isFishCapture(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isFishCapture;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFishCapture on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isInMinMap, a uint read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isInMinMap(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isInMinMap;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInMinMap on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isCollect, a uint read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCollect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isCollect;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCollect on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for packingTag, a uint read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_packingTag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.packingTag;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index packingTag on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for isShowHud, a uint read as a number; compare it with 0 in scripts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isShowHud(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint ret = obj.isShowHud;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShowHud on a nil value");
		}
	}
		
	/// <summary>
	/// Getter for hudOffset, the last getter; a string pushed as-is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hudOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string ret = obj.hudOffset;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hudOffset on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for ProtoList. Lua calls it for item.ProtoList = value, with the instance in slot 1
	/// and the new value in slot 2. It returns 0 because an assignment yields no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			// CheckObjectArray converts slot 2 into an NpcItem array and raises an error when the
			// value cannot be read as one.
			DataManager.NpcItem[] arg0 = ToLua.CheckObjectArray<DataManager.NpcItem>(L, 2);
			// The field is written only after both the instance and the new array were read, so
			// any failure above leaves the old ProtoList in place.
			obj.ProtoList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for KeyList; slot 2 must be readable as a string array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			// CheckStringArray rejects a value it cannot convert, so KeyList is not touched on a
			// bad assignment.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for ValueList; the type argument uint in CheckNumberArray fixes the element type to
	/// match the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for KeyColumNameList, on the same path as set_KeyList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for the uint id. It shows the numeric setter path that every uint field below
	/// follows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The double it returns
			// is cast to uint, which drops any fraction, so assigning 12.9 stores 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for the string name, showing the path every string field below follows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			// CheckString reads slot 2 as a string for the field; a value it cannot accept raises
			// an error before the field is written.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for resource, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for petID; a fractional value is truncated by the uint cast, as in set_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_petID(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.petID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petID on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isPolygon. Scripts must pass a number; assigning true or false fails in
	/// luaL_checknumber because a boolean is not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPolygon(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isPolygon = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPolygon on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isAnimation; like every uint flag, it needs a number, not a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isAnimation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for interAnimaId, a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_interAnimaId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.interAnimaId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interAnimaId on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for gatherPoint, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatherPoint(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.gatherPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gatherPoint on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for colliderRect, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_colliderRect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.colliderRect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index colliderRect on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for awaitAnimation, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_awaitAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.awaitAnimation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index awaitAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isProhibit, a uint flag; pass 0 or another number, not a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isProhibit(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isProhibit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isProhibit on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isLoop, a uint flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLoop(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isLoop = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoop on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for staticEffect, a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_staticEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.staticEffect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index staticEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for walkAnimation, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_walkAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.walkAnimation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walkAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for impactAnimation, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_impactAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.impactAnimation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index impactAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for impactEffect, a uint, so it needs a number even though impactAnimation takes
	/// text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_impactEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.impactEffect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index impactEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for deathAnimation, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deathAnimation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.deathAnimation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathAnimation on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for deathEffect, a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deathEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.deathEffect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for gatherPointDeath, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gatherPointDeath(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.gatherPointDeath = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gatherPointDeath on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for deathResource, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deathResource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.deathResource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathResource on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for deathResLoop, a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deathResLoop(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.deathResLoop = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deathResLoop on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for dropId, a uint; 7.5 would be stored as 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dropId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.dropId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropId on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for walkableRect, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_walkableRect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.walkableRect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walkableRect on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for moveSpeedRate. It takes text, so a script holding a number must pass it in a form
	/// CheckString accepts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveSpeedRate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.moveSpeedRate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveSpeedRate on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for pushPoint, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pushPoint(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pushPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pushPoint on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for pushIntoArea, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pushIntoArea(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pushIntoArea = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pushIntoArea on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for destoryTime, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_destoryTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.destoryTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index destoryTime on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for Hp. Because the field is a string, storing a computed health value from Lua goes
	/// through the string path, not the number path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Hp(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Hp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hp on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isExistDeath, a uint flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isExistDeath(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isExistDeath = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isExistDeath on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for boomEffect, a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boomEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.boomEffect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boomEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for boomNpcId, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boomNpcId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.boomNpcId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boomNpcId on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isFire, a uint flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFire(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isFire = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFire on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for fireNpcPoint, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fireNpcPoint(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.fireNpcPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fireNpcPoint on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for fireEffect, a string, unlike boomEffect.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fireEffect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.fireEffect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fireEffect on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for fireNpcId, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fireNpcId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.fireNpcId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fireNpcId on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for fireAnima, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fireAnima(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.fireAnima = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fireAnima on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for handNum, a uint. A fractional count is truncated, so 2.9 becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_handNum(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.handNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handNum on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for throwRadius, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_throwRadius(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.throwRadius = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index throwRadius on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for damageId, a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_damageId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.damageId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index damageId on a nil value");
		}
	}
	
	/// <summary>
	/// Setter for needTool, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needTool(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.needTool = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needTool on a nil value");
		}
	}
	
	/// <summary>
	/// Setter for throwDeal, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_throwDeal(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.throwDeal = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index throwDeal on a nil value");
		}
	}
	
	/// <summary>
	/// Setter for createLayer, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_createLayer(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.createLayer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index createLayer on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isTaskNpc, a uint flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isTaskNpc(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isTaskNpc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTaskNpc on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isSeaBubble. It uses CheckString, so a number written the way the other is-named
	/// setters take it goes through string conversion here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isSeaBubble(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.isSeaBubble = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSeaBubble on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isFishCapture, a uint flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isFishCapture(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isFishCapture = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isFishCapture on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isInMinMap, a uint flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isInMinMap(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isInMinMap = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInMinMap on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isCollect, a uint flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isCollect(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isCollect = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCollect on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for packingTag, a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_packingTag(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.packingTag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index packingTag on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for isShowHud, a uint flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isShowHud(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isShowHud = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShowHud on a nil value");
		}
	}
		
	/// <summary>
	/// Setter for hudOffset, the last field registered in Register, a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hudOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.NpcItem obj = (DataManager.NpcItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.hudOffset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The setter error message reuses the index wording the getters use, so a script sees
			// the same text whether a read or a write of hudOffset failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hudOffset on a nil value");
		}
	}

}
