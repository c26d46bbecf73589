/*
 * Exposes the fields of DataManager.SoundPlayItem to Lua scripts through the tolua LuaInterface
 * binding. Register declares the class to a LuaState and pairs each of fifteen field names with a
 * static getter and a static setter callback. Every callback receives the raw Lua state pointer
 * and reads the target instance from stack slot 1. A getter pushes one converted value and reports
 * one result, while a setter converts the value in slot 2, assigns it and reports none. Any
 * exception is caught and handed to toluaL_exception, and the wrapper keeps no state of its own
 * between calls.
 */
using System;
using LuaInterface;

public class DataManager_SoundPlayItemWrap
{
	/// <summary>
	/// Called once per LuaState to build the Lua-side class table; Lua code can index these names
	/// only after this has run on that state.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the class definition with object as its base, so no inherited C#
		// members are exposed beyond what is registered here; every RegFunction and RegVar call
		// must come between this and EndClass.
		L.BeginClass(typeof(DataManager.SoundPlayItem), typeof(object));
		// Maps the Lua __tostring metamethod to tolua's generic op_ToString, so tostring(item) in
		// Lua goes through the shared conversion rather than a member of this wrapper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds a field name to a getter and a setter, so both reading item.ProtoList
		// and assigning to it from Lua route through the static callbacks below.
		L.RegVar("ProtoList", DataManager_SoundPlayItemWrap.get_ProtoList, DataManager_SoundPlayItemWrap.set_ProtoList);
		L.RegVar("KeyList", DataManager_SoundPlayItemWrap.get_KeyList, DataManager_SoundPlayItemWrap.set_KeyList);
		L.RegVar("ValueList", DataManager_SoundPlayItemWrap.get_ValueList, DataManager_SoundPlayItemWrap.set_ValueList);
		L.RegVar("KeyColumNameList", DataManager_SoundPlayItemWrap.get_KeyColumNameList, DataManager_SoundPlayItemWrap.set_KeyColumNameList);
		L.RegVar("id", DataManager_SoundPlayItemWrap.get_id, DataManager_SoundPlayItemWrap.set_id);
		L.RegVar("name", DataManager_SoundPlayItemWrap.get_name, DataManager_SoundPlayItemWrap.set_name);
		L.RegVar("AudioResource", DataManager_SoundPlayItemWrap.get_AudioResource, DataManager_SoundPlayItemWrap.set_AudioResource);
		L.RegVar("is3DAudio", DataManager_SoundPlayItemWrap.get_is3DAudio, DataManager_SoundPlayItemWrap.set_is3DAudio);
		L.RegVar("resource", DataManager_SoundPlayItemWrap.get_resource, DataManager_SoundPlayItemWrap.set_resource);
		L.RegVar("animaName", DataManager_SoundPlayItemWrap.get_animaName, DataManager_SoundPlayItemWrap.set_animaName);
		L.RegVar("animaFrame", DataManager_SoundPlayItemWrap.get_animaFrame, DataManager_SoundPlayItemWrap.set_animaFrame);
		L.RegVar("effectId", DataManager_SoundPlayItemWrap.get_effectId, DataManager_SoundPlayItemWrap.set_effectId);
		L.RegVar("effectTime", DataManager_SoundPlayItemWrap.get_effectTime, DataManager_SoundPlayItemWrap.set_effectTime);
		L.RegVar("isLoop", DataManager_SoundPlayItemWrap.get_isLoop, DataManager_SoundPlayItemWrap.set_isLoop);
		L.RegVar("volume", DataManager_SoundPlayItemWrap.get_volume, DataManager_SoundPlayItemWrap.set_volume);
		// Closes the definition opened by BeginClass; the registered names become visible to Lua
		// only once the class is closed.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback, which ahead-of-time compiled
	/// runtimes need so that Lua can call it through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared before the try so that the catch block can pass whatever instance was already
		// fetched, or null if the fetch itself failed, to the error reporter.
		object obj = null;
		int result;
		try
		{
			// For a field access like item.ProtoList, Lua calls the getter with the indexed object
			// in slot 1.
			obj = ToLua.ToObject(L, 1);
			// A nil first argument makes the field read below throw, and a value of another type
			// makes this cast throw; both land in the catch instead of escaping into native code.
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			DataManager.SoundPlayItem[] protoList = soundPlayItem.ProtoList;
			ToLua.Push(L, protoList);
			// The return value tells Lua how many values were pushed; getters always push exactly
			// one.
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field so a failed read from Lua shows which member was being
			// indexed; the callback returns whatever toluaL_exception returns.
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
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// KeyList is pushed as a C# string array through ToLua.Push, the same overload family
			// used for the other array fields.
			string[] keyList = soundPlayItem.KeyList;
			ToLua.Push(L, keyList);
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
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// ValueList holds unsigned integers; the array is handed to ToLua.Push as a whole,
			// without the per-element number conversion used for scalar fields.
			uint[] valueList = soundPlayItem.ValueList;
			ToLua.Push(L, valueList);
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
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string[] keyColumNameList = soundPlayItem.KeyColumNameList;
			ToLua.Push(L, keyColumNameList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			uint d = soundPlayItem.id;
			// The uint widens to a Lua number; every uint fits exactly in a double, so id survives
			// the trip to Lua unchanged.
			LuaDLL.lua_pushnumber(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string s = soundPlayItem.name;
			// Strings go through lua_pushstring, so Lua sees a Lua string rather than a wrapped C#
			// object.
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AudioResource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string s = soundPlayItem.AudioResource;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AudioResource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_is3DAudio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// is3DAudio is a uint, so Lua receives a number, not a boolean; since 0 is truthy in
			// Lua, scripts must compare it numerically instead of testing it directly in an if.
			uint d = soundPlayItem.is3DAudio;
			LuaDLL.lua_pushnumber(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index is3DAudio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string s = soundPlayItem.resource;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animaName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string s = soundPlayItem.animaName;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animaName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_animaFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// animaFrame is stored and exposed as a string, so Lua code that needs a frame number
			// has to convert it itself.
			string s = soundPlayItem.animaFrame;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animaFrame on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effectId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string s = soundPlayItem.effectId;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effectTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			uint d = soundPlayItem.effectTime;
			LuaDLL.lua_pushnumber(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isLoop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// Like is3DAudio, isLoop reaches Lua as a number, and a value of 0 would still pass a
			// plain truthiness test in a script.
			uint d = soundPlayItem.isLoop;
			LuaDLL.lua_pushnumber(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLoop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_volume(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// volume is a string field, so Lua receives text here and any arithmetic on it relies
			// on Lua's string-to-number coercion.
			string s = soundPlayItem.volume;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index volume on a nil value");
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
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// For an assignment item.ProtoList = value, Lua passes the object in slot 1 and the
			// new value in slot 2; CheckObjectArray converts slot 2 into a SoundPlayItem array or
			// raises an error before anything is assigned.
			DataManager.SoundPlayItem[] protoList = ToLua.CheckObjectArray<DataManager.SoundPlayItem>(L, 2);
			soundPlayItem.ProtoList = protoList;
			// Setters push nothing, so they report zero results to Lua.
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
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// CheckStringArray converts slot 2 into a C# string array, and the field takes that
			// array in place of the previous one.
			string[] keyList = ToLua.CheckStringArray(L, 2);
			soundPlayItem.KeyList = keyList;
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
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// CheckNumberArray<uint> turns the Lua value into a uint array, converting each
			// element from a Lua number.
			uint[] valueList = ToLua.CheckNumberArray<uint>(L, 2);
			soundPlayItem.ValueList = valueList;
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
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string[] keyColumNameList = ToLua.CheckStringArray(L, 2);
			soundPlayItem.KeyColumNameList = keyColumNameList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// luaL_checknumber raises a Lua argument error unless slot 2 is a number or a numeric
			// string; the cast to uint then drops any fraction, so assigning 12.9 from Lua stores
			// 12.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			soundPlayItem.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// CheckString validates that slot 2 is usable as a string before the field is
			// overwritten, so a rejected value leaves the old name in place.
			string name = ToLua.CheckString(L, 2);
			soundPlayItem.name = name;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AudioResource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string audioResource = ToLua.CheckString(L, 2);
			soundPlayItem.AudioResource = audioResource;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AudioResource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_is3DAudio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// Assigning true from Lua does not produce 1 here, because luaL_checknumber rejects
			// booleans; scripts must assign a number such as 0 or 1.
			uint is3DAudio = (uint)LuaDLL.luaL_checknumber(L, 2);
			soundPlayItem.is3DAudio = is3DAudio;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index is3DAudio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string resource = ToLua.CheckString(L, 2);
			soundPlayItem.resource = resource;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_animaName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string animaName = ToLua.CheckString(L, 2);
			soundPlayItem.animaName = animaName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animaName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_animaFrame(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			string animaFrame = ToLua.CheckString(L, 2);
			soundPlayItem.animaFrame = animaFrame;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index animaFrame on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effectId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// effectId is a string field, so a numeric id assigned from Lua is taken as text by
			// CheckString and read back as a string.
			string effectId = ToLua.CheckString(L, 2);
			soundPlayItem.effectId = effectId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effectTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// The cast truncates toward zero, so an effectTime of 2.5 assigned in Lua is stored as
			// 2.
			uint effectTime = (uint)LuaDLL.luaL_checknumber(L, 2);
			soundPlayItem.effectTime = effectTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLoop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// Same numeric conversion as is3DAudio: a Lua boolean is rejected, and 1.0 or "1" both
			// store 1.
			uint isLoop = (uint)LuaDLL.luaL_checknumber(L, 2);
			soundPlayItem.isLoop = isLoop;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLoop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_volume(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.SoundPlayItem soundPlayItem = (DataManager.SoundPlayItem)obj;
			// volume is set from a string, so assigning 0.5 from Lua stores its string form rather
			// than a float.
			string volume = ToLua.CheckString(L, 2);
			soundPlayItem.volume = volume;
			result = 0;
		}
		catch (Exception e)
		{
			// The message mentions indexing even though this was an assignment, since all
			// callbacks for a field share the same text.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index volume on a nil value");
		}
		return result;
	}
}
