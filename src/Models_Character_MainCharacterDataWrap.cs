/*
 * Binds Models.Character.MainCharacterData to a Lua state through the ToLua runtime so scripts can
 * construct it, call its methods and read or write its fields. Register declares the type with
 * CharacterData as its base, then maps each Lua-visible name to one static callback here. Each
 * method and field callback receives only the raw state pointer, takes its target object from
 * stack slot 1 and any arguments from slot 2 onward, and converts them to CLR types. It then
 * performs one call or member access and pushes at most one result back. Every callback catches
 * all exceptions and returns whatever the ToLua error helper returns.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Models_Character_MainCharacterDataWrap
{
	/// <summary>
	/// The string names passed to RegFunction and RegVar are the identifiers Lua code writes, so
	/// renaming one here changes the script-facing API while the C# member keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing CharacterData as the base type records the inheritance relation with ToLua;
		// members declared on CharacterData are not registered again in this class.
		L.BeginClass(typeof(Models.Character.MainCharacterData), typeof(Models.Character.CharacterData));
		L.RegFunction("SetHead", SetHead);
		L.RegFunction("getUserIdToString", getUserIdToString);
		L.RegFunction("getAttr", getAttr);
		L.RegFunction("GetMakeItemCount", GetMakeItemCount);
		L.RegFunction("Reset", Reset);
		L.RegFunction("GetPlayerInfo", GetPlayerInfo);
		L.RegFunction("ChangeName", ChangeName);
		L.RegFunction("IsHero", IsHero);
		L.RegFunction("Level", Level);
		// Lua constructs an instance with MainCharacterData.New(), and the bound callback accepts
		// only a call with no arguments.
		L.RegFunction("New", _CreateModels_Character_MainCharacterData);
		// __tostring is the Lua metamethod behind tostring(), routed to a shared ToLua helper
		// rather than a callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("gateInfo", get_gateInfo, set_gateInfo);
		L.RegVar("headData", get_headData, set_headData);
		L.RegVar("headList", get_headList, set_headList);
		L.RegVar("listTaskData", get_listTaskData, set_listTaskData);
		L.RegVar("listEquip", get_listEquip, set_listEquip);
		L.RegVar("listPlayerInfo", get_listPlayerInfo, set_listPlayerInfo);
		L.RegVar("createTime", get_createTime, set_createTime);
		L.RegVar("_diamonds", get__diamonds, set__diamonds);
		L.RegVar("serverId", get_serverId, set_serverId);
		L.RegVar("serverName", get_serverName, set_serverName);
		L.RegVar("listAttributes", get_listAttributes, set_listAttributes);
		L.RegVar("diamonds", get_diamonds, set_diamonds);
		L.RegVar("beans", get_beans, set_beans);
		L.RegVar("silverCoin", get_silverCoin, set_silverCoin);
		// A null setter makes Head and PackageData read-only from Lua, because assigning to them
		// from a script has no setter callback to reach.
		L.RegVar("Head", get_Head, null);
		L.RegVar("PackageData", get_PackageData, null);
		L.EndClass();
	}
	
    /// <summary>
    /// MonoPInvokeCallback marks each callback as callable from native code, which ahead-of-time
    /// compiled Mono and IL2CPP builds need for functions handed to the native Lua library.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateModels_Character_MainCharacterData(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // lua_gettop gives the number of values Lua passed; zero is the only accepted shape,
            // so New(x) with any argument raises an error instead of ignoring the extra value.
            if (count == 0)
            {
                Models.Character.MainCharacterData obj = new Models.Character.MainCharacterData();
                // The new object goes onto the Lua stack, and returning 1 tells Lua that one
                // result is waiting there.
                ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Models.Character.MainCharacterData.New");
            }
        }
        catch(Exception e)
        {
            // Turning the exception into a Lua error here keeps the CLR exception from unwinding
            // through native Lua frames.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    
    /// <summary>
    /// Called from Lua as obj:SetHead(head): the colon syntax puts obj in slot 1 and the
    /// head_data_t in slot 2, which is why exactly two arguments are required.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 1);
			onlineproto.head_data_t arg0 = (onlineproto.head_data_t)ToLua.CheckObject<onlineproto.head_data_t>(L, 2);
			obj.SetHead(arg0);
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getUserIdToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 1);
			string o = obj.getUserIdToString();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes one numeric key after the target object and returns the uint result as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getAttr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 1);
			// luaL_checknumber raises a Lua error when slot 2 is not a number, and the cast to
			// uint drops any fraction, so obj:getAttr(5.9) looks up key 5.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.getAttr(arg0);
			// Every uint converts to a double exactly, so any attribute value reaches Lua
			// unchanged.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMakeItemCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 1);
			int o = obj.GetMakeItemCount();
			// The int count is pushed with lua_pushinteger rather than lua_pushnumber, matching
			// its signed integer type.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes only the target object; all effects happen inside MainCharacterData.Reset, and nothing
	/// is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerInfo(IntPtr L)
	{
		try
		{
			// Three slots are expected: the target object plus two uint arguments, each truncated
			// from a Lua number as in getAttr. Nothing is pushed afterwards, so Lua receives no
			// value from this call.
			ToLua.CheckArgsCount(L, 3);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.GetPlayerInfo(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Expects obj:ChangeName(name); this wrapper hands the name to the model unchanged and
	/// performs no length or content checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.ChangeName(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsHero(arg0);
			// lua_pushboolean turns the CLR bool into a Lua true or false, so scripts can test the
			// result directly.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes only the target object and returns the uint level as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Level(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 1);
			uint o = obj.Level();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Field getters serve reads such as obj.gateInfo: ToLua passes the indexed object in slot 1
	/// and expects the field value as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gateInfo(IntPtr L)
	{
		// o is declared outside the try so the catch block can hand whatever was read from slot 1
		// to the error helper.
		object o = null;

		try
		{
			// ToObject performs no type check here, unlike CheckObject in the method callbacks. If
			// o is null, the cast below yields null and the field read throws
			// NullReferenceException. An object of another type throws InvalidCastException, and
			// both land in the catch.
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			loginproto.gate_server_info_t ret = obj.gateInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The extra arguments give the error helper the object that was read and a message
			// naming the field for the case where the target was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateInfo on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			onlineproto.head_data_t ret = obj.headData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headData on a nil value");
		}
	}
	
	/// <summary>
	/// List-typed fields are pushed with PushSealed rather than PushObject, and the same pattern
	/// serves listTaskData, listEquip, listPlayerInfo and listAttributes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_headList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			List<onlineproto.head_data_t> ret = obj.headList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headList on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_listTaskData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			List<onlineproto.task_data_t> ret = obj.listTaskData;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listTaskData on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_listEquip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			List<uint> ret = obj.listEquip;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listEquip on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_listPlayerInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			List<onlineproto.player_info_t> ret = obj.listPlayerInfo;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listPlayerInfo on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_createTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			long ret = obj.createTime;
			// tolua_pushint64 keeps the full 64-bit value, whereas a plain Lua number is a double
			// that loses precision above 2^53. For example, 9007199254740993 would round to
			// 9007199254740992.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index createTime on a nil value");
		}
	}
	
	/// <summary>
	/// _diamonds and diamonds are registered as separate members with their own getters and
	/// setters, and this getter reads only the underscore-prefixed one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__diamonds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			uint ret = obj._diamonds;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _diamonds on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			string ret = obj.serverId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverId on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			string ret = obj.serverName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverName on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_listAttributes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			List<onlineproto.attr_data_t> ret = obj.listAttributes;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listAttributes on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_diamonds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			uint ret = obj.diamonds;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index diamonds on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			uint ret = obj.beans;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beans on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_silverCoin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			uint ret = obj.silverCoin;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index silverCoin on a nil value");
		}
	}
	
	/// <summary>
	/// Getter for the read-only Head member; Register gives that name no setter, so this is the
	/// only callback bound to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Head(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			onlineproto.head_data_t ret = obj.Head;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Head on a nil value");
		}
	}
	
	/// <summary>
	/// Scripts can read PackageData but cannot assign it, since Register passes null for its
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PackageData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			Models.Character.PackageData ret = obj.PackageData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PackageData on a nil value");
		}
	}
	
	
	/// <summary>
	/// Setters serve assignments such as obj.gateInfo = value. They receive the object in slot 1
	/// and the new value in slot 2, and return 0 because assignment yields nothing in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gateInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			// The new value in slot 2 is checked against gate_server_info_t with CheckObject,
			// whereas the target in slot 1 is only cast.
			loginproto.gate_server_info_t arg0 = (loginproto.gate_server_info_t)ToLua.CheckObject<loginproto.gate_server_info_t>(L, 2);
			obj.gateInfo=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gateInfo on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			onlineproto.head_data_t arg0 = (onlineproto.head_data_t)ToLua.CheckObject<onlineproto.head_data_t>(L, 2);
			obj.headData=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headData on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			// Generic list types go through the non-generic CheckObject overload with an explicit
			// typeof, followed by a cast. The result is assigned to headList in one step, without
			// merging it into the existing list in this wrapper.
			List<onlineproto.head_data_t> arg0 = (List<onlineproto.head_data_t>)ToLua.CheckObject(L, 2, typeof(List<onlineproto.head_data_t>));
			obj.headList=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headList on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_listTaskData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			List<onlineproto.task_data_t> arg0 = (List<onlineproto.task_data_t>)ToLua.CheckObject(L, 2, typeof(List<onlineproto.task_data_t>));
			obj.listTaskData=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listTaskData on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_listEquip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			List<uint> arg0 = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.listEquip=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listEquip on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_listPlayerInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			List<onlineproto.player_info_t> arg0 = (List<onlineproto.player_info_t>)ToLua.CheckObject(L, 2, typeof(List<onlineproto.player_info_t>));
			obj.listPlayerInfo=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listPlayerInfo on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_createTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			// tolua_checkint64 reads slot 2 as a 64-bit integer, the counterpart of
			// tolua_pushint64 in the getter, so a createTime value read from Lua can be written
			// back without rounding.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.createTime=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index createTime on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__diamonds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			// The same number-to-uint cast as in getAttr applies here, so assigning 12.5 stores
			// 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj._diamonds=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _diamonds on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			// Both string setters read slot 2 through CheckString before the field is touched, so
			// a failed check throws first and leaves the old value in place.
			string arg0 = ToLua.CheckString(L, 2);
			obj.serverId=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverId on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.serverName=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverName on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_listAttributes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			List<onlineproto.attr_data_t> arg0 = (List<onlineproto.attr_data_t>)ToLua.CheckObject(L, 2, typeof(List<onlineproto.attr_data_t>));
			obj.listAttributes=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index listAttributes on a nil value");
		}
	}
	
	/// <summary>
	/// Writes diamonds, which is registered separately from _diamonds; this callback assigns only
	/// the member named diamonds and leaves the other untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diamonds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.diamonds=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index diamonds on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_beans(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.beans=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beans on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_silverCoin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
            Models.Character.MainCharacterData obj = (Models.Character.MainCharacterData)o;
			// As with the other uint setters, the value is truncated toward zero before
			// assignment, so obj.silverCoin = 99.99 stores 99.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.silverCoin=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index silverCoin on a nil value");
		}
	}
}
