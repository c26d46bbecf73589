/*
 * Exposes onlineproto.team_info_t to Lua scripts through the ToLua binding layer. Register
 * declares the class and maps Lua names to the static callbacks below: a zero-argument
 * constructor, a string conversion, and read/write accessors for four uint fields. member_list
 * gets only a getter. Each callback reads its arguments from the Lua stack, does one field access,
 * and returns how many values it pushed back.
 */
using System;
using LuaInterface;
using System.Collections.Generic;


public class onlineproto_team_info_tWrap 
{
	/// <summary>
	/// Must run while the binding session on L is open. Every RegFunction and RegVar call has to
	/// sit between BeginClass and EndClass, so that the names attach to this type's Lua class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.team_info_t), typeof(object), null);
		L.RegFunction("New", _Createonlineproto_team_info_t);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.RegVar("instance_id", get_instance_id, set_instance_id);
		L.RegVar("leader_id", get_leader_id, set_leader_id);
		L.RegVar("invite_type", get_invite_type, set_invite_type);
		// A null setter makes member_list read-only from Lua. Scripts can read the list but cannot
		// assign a new one to the field.
		L.RegVar("member_list", get_member_list, null);
		L.EndClass();
	}
	
	
	
    /// <summary>
    /// The attribute lets native Lua code call this static method under ahead-of-time compilation.
    /// Each callback below carries it for the same reason.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_team_info_t(System.IntPtr L)
    {
        try
        {
            int __gen_param_count = LuaDLL.lua_gettop(L);
        
            // Only a call with no arguments builds an object. Any argument, such as New(5), falls
            // through to the throw below.
            if(__gen_param_count == 0)
            {
                onlineproto.team_info_t __gen_ret = new onlineproto.team_info_t();
                ToLua.PushObject(L, __gen_ret);
                return 1;
            }
            
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.team_info_t.New");
        }
        catch(System.Exception __gen_e)
        {
            // Exceptions are turned into Lua errors here instead of being left to cross back into
            // native Lua code.
            return LuaDLL.toluaL_exception(L, __gen_e);
        }
    }
    
	
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(System.IntPtr L)
    {
        object gen_obj = null;
        try {
            // Index 1 holds the object the field is read from. If that value is nil or not a
            // team_info_t, the cast or the field read throws. The catch then passes the exception,
            // the fetched object and the nil-index message to toluaL_exception.
            gen_obj = ToLua.ToObject(L, 1);
			onlineproto.team_info_t gen_to_be_invoked = (onlineproto.team_info_t)gen_obj;
            uint gen_value = gen_to_be_invoked.id;
            // The uint goes to Lua as a number. Every uint value fits exactly, so 4294967295 reads
            // back unchanged.
            LuaDLL.lua_pushnumber(L, gen_value);
            // The return value 1 tells Lua that one result, the field value, is on the stack. The
            // other getters follow the same pattern.
            return 1;
        } catch(System.Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_obj, "attempt to index id on a nil value");
        }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instance_id(System.IntPtr L)
    {
        object gen_obj = null;
        try {
            gen_obj = ToLua.ToObject(L, 1);
			onlineproto.team_info_t gen_to_be_invoked = (onlineproto.team_info_t)gen_obj;
            uint gen_value = gen_to_be_invoked.instance_id;
            LuaDLL.lua_pushnumber(L, gen_value);
            return 1;
        } catch(System.Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_obj, "attempt to index instance_id on a nil value");
        }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_leader_id(System.IntPtr L)
    {
        object gen_obj = null;
        try {
            gen_obj = ToLua.ToObject(L, 1);
			onlineproto.team_info_t gen_to_be_invoked = (onlineproto.team_info_t)gen_obj;
            uint gen_value = gen_to_be_invoked.leader_id;
            LuaDLL.lua_pushnumber(L, gen_value);
            return 1;
        } catch(System.Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_obj, "attempt to index leader_id on a nil value");
        }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invite_type(System.IntPtr L)
    {
        object gen_obj = null;
        try {
            gen_obj = ToLua.ToObject(L, 1);
			onlineproto.team_info_t gen_to_be_invoked = (onlineproto.team_info_t)gen_obj;
            uint gen_value = gen_to_be_invoked.invite_type;
            LuaDLL.lua_pushnumber(L, gen_value);
            return 1;
        } catch(System.Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_obj, "attempt to index invite_type on a nil value");
        }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_member_list(System.IntPtr L)
    {
        object gen_obj = null;
        try {
            gen_obj = ToLua.ToObject(L, 1);
			onlineproto.team_info_t gen_to_be_invoked = (onlineproto.team_info_t)gen_obj;
            List<onlineproto.player_simple_info_t> gen_value = gen_to_be_invoked.member_list;
            // The list is pushed as an object rather than as a number, so Lua receives a handle to
            // it.
            ToLua.PushSealed<List<onlineproto.player_simple_info_t>>(L, gen_value);
            return 1;
        } catch(System.Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_obj, "attempt to index member_list on a nil value");
        }
    }
    
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(System.IntPtr L)
    {
        object gen_obj = null;
        try {
            gen_obj = ToLua.ToObject(L, 1);
			onlineproto.team_info_t gen_to_be_invoked = (onlineproto.team_info_t)gen_obj;
            // luaL_checknumber raises a Lua error if argument 2 is not a number. The double is
            // then cast to uint, which drops any fraction: 3.7 becomes 3. Negative or too-large
            // values have no defined result under C#'s default unchecked conversion.
            uint gen_value = (uint)LuaDLL.luaL_checknumber(L, 2);
            gen_to_be_invoked.id = gen_value;
            // Setters push nothing, so they return 0.
            return 0;
        } catch(System.Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_obj, "attempt to index id on a nil value");
        }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_instance_id(System.IntPtr L)
    {
        object gen_obj = null;
        try {
            gen_obj = ToLua.ToObject(L, 1);
			onlineproto.team_info_t gen_to_be_invoked = (onlineproto.team_info_t)gen_obj;
            // The same double-to-uint cast as in set_id applies here, so 12.9 is stored as 12.
            uint gen_value = (uint)LuaDLL.luaL_checknumber(L, 2);
            gen_to_be_invoked.instance_id = gen_value;
            return 0;
        } catch(System.Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_obj, "attempt to index instance_id on a nil value");
        }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_leader_id(System.IntPtr L)
    {
        object gen_obj = null;
        try {
            gen_obj = ToLua.ToObject(L, 1);
			onlineproto.team_info_t gen_to_be_invoked = (onlineproto.team_info_t)gen_obj;
            uint gen_value = (uint)LuaDLL.luaL_checknumber(L, 2);
            gen_to_be_invoked.leader_id = gen_value;
            return 0;
        } catch(System.Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_obj, "attempt to index leader_id on a nil value");
        }
    }
    
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_invite_type(System.IntPtr L)
    {
        object gen_obj = null;
        try {
            gen_obj = ToLua.ToObject(L, 1);
			onlineproto.team_info_t gen_to_be_invoked = (onlineproto.team_info_t)gen_obj;
            // invite_type is converted by the same cast as the other setters.
            uint gen_value = (uint)LuaDLL.luaL_checknumber(L, 2);
            gen_to_be_invoked.invite_type = gen_value;
            return 0;
        } catch(System.Exception gen_e) {
            return LuaDLL.toluaL_exception(L, gen_e, gen_obj, "attempt to index invite_type on a nil value");
        }
    }
    
}
