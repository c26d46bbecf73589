/// <summary>
/// Exposes the fields of DataManager.NpcUIItem to Lua scripts through ToLua. Register declares the
/// class and binds each Lua field name to a getter and setter pair. Each accessor is a static
/// callback that receives the raw Lua state pointer and reads the instance from stack slot 1. A
/// getter then pushes the field's value, while a setter takes the new value from slot 2 and assigns
/// it. An exception inside an accessor is handed to toluaL_exception rather than passing back into
/// native code.
/// </summary>
public class DataManager_NpcUIItemWrap {
	public DataManager_NpcUIItemWrap() {
	}
	/// <summary>
	/// Every RegVar and RegFunction call has to sit between BeginClass and EndClass, which open and
	/// close the class table they are added to.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Passing typeof(object) as the base type means Lua sees NpcUIItem with no wrapped base
		// class above it.
		L.BeginClass(typeof(DataManager.NpcUIItem), typeof(object), null);
		// Lua's tostring on an instance goes through ToLua's shared op_ToString rather than a
		// per-type function.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. For example, reading
		// item.ProtoList in Lua calls get_ProtoList, and item.ProtoList = t calls set_ProtoList,
		// so the string must match what scripts index.
		L.RegVar("ProtoList", (LuaInterface.LuaCSFunction)get_ProtoList, (LuaInterface.LuaCSFunction)set_ProtoList);
		L.RegVar("KeyList", (LuaInterface.LuaCSFunction)get_KeyList, (LuaInterface.LuaCSFunction)set_KeyList);
		L.RegVar("ValueList", (LuaInterface.LuaCSFunction)get_ValueList, (LuaInterface.LuaCSFunction)set_ValueList);
		L.RegVar("KeyColumNameList", (LuaInterface.LuaCSFunction)get_KeyColumNameList, (LuaInterface.LuaCSFunction)set_KeyColumNameList);
		L.RegVar("id", (LuaInterface.LuaCSFunction)get_id, (LuaInterface.LuaCSFunction)set_id);
		L.RegVar("Name", (LuaInterface.LuaCSFunction)get_Name, (LuaInterface.LuaCSFunction)set_Name);
		L.RegVar("NpcType", (LuaInterface.LuaCSFunction)get_NpcType, (LuaInterface.LuaCSFunction)set_NpcType);
		L.RegVar("Resource", (LuaInterface.LuaCSFunction)get_Resource, (LuaInterface.LuaCSFunction)set_Resource);
		L.RegVar("DetailResource", (LuaInterface.LuaCSFunction)get_DetailResource, (LuaInterface.LuaCSFunction)set_DetailResource);
		L.EndClass();
	}
	/// <summary>
	/// The attribute marks the method as a native-callable callback of delegate type LuaCSFunction,
	/// which ahead-of-time platforms need for methods handed to native Lua as function pointers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ProtoList(System.IntPtr L) {
		// o is declared outside the try so the catch block can pass whatever was read from slot 1,
		// including null, to toluaL_exception.
		object o = null;
		try {
			// Slot 1 holds the value Lua indexed, and ToObject maps it back to the C# instance.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A wrong object type makes this cast throw InvalidCastException. A nil slot leaves
			// obj null, so the next field access throws. Both cases end in the catch below.
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// DataManager.NpcUIItem
			DataManager.NpcUIItem[] ret = obj.ProtoList;
			// The cast to System.Array picks ToLua's array overload of Push, so Lua receives the
			// array as one value.
			LuaInterface.ToLua.Push(L, (System.Array)ret);
			// The return value tells Lua how many values were pushed: getters push exactly one,
			// and setters return 0.
			return 1;
		}
		catch(System.Exception e) {
			// toluaL_exception reports the exception to Lua, with this message naming the field
			// for the nil-object case. Its int result is returned as the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_KeyList(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// System.String
			string[] ret = obj.KeyList;
			LuaInterface.ToLua.Push(L, (System.Array)ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ValueList(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// System.UInt32
			uint[] ret = obj.ValueList;
			LuaInterface.ToLua.Push(L, (System.Array)ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_KeyColumNameList(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// System.String
			string[] ret = obj.KeyColumNameList;
			LuaInterface.ToLua.Push(L, (System.Array)ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_id(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// uint
			uint ret = obj.id;
			// uint widens to a Lua number without loss, since a double holds every uint exactly;
			// 4294967295 comes back as 4294967295.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// string
			string ret = obj.Name;
			// lua_pushstring copies the text into Lua's own string storage, so the Lua value does
			// not depend on later changes to obj.Name.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NpcType(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// uint
			uint ret = obj.NpcType;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcType on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Resource(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// string
			string ret = obj.Resource;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DetailResource(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// string
			string ret = obj.DetailResource;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DetailResource on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ProtoList(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// DataManager.NpcUIItem[]
			DataManager.NpcUIItem[] arg0 = LuaInterface.ToLua.CheckObjectArray<DataManager.NpcUIItem>(L, 2);
			obj.ProtoList = arg0;
			// Setters return 0 because a Lua assignment expects no results.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_KeyList(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// System.String[]
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ValueList(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// System.UInt32[]
			uint[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.UInt32>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_KeyColumNameList(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// System.String[]
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_id(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// System.UInt32
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Name(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// string
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NpcType(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// System.UInt32
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.NpcType = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcType on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Resource(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// string
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Resource = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DetailResource(System.IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.NpcUIItem obj = (DataManager.NpcUIItem)o;
			// string
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.DetailResource = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DetailResource on a nil value");
		}
	}
}
