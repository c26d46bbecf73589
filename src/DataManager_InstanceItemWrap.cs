/*
 * Lets Lua scripts read and write the fields of DataManager.InstanceItem objects through the ToLua
 * binding layer. Register opens a Lua class table for the type, installs a __tostring handler,
 * binds each field name to one static getter and one static setter, and then closes the table.
 * Every accessor takes the same path: it fetches the instance from Lua stack slot 1 and casts it.
 * A getter then pushes the field's value; a setter instead reads stack slot 2 and stores it into
 * the field. Numbers cross as Lua numbers and are cast back to uint on write, strings cross as Lua
 * strings, and arrays go through ToLua's array push and check helpers. Any exception becomes a Lua
 * error, so a failure surfaces in the calling script rather than escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every member is static, and the accessors are only reachable from Lua
/// after Register has handed them to a LuaState.
/// </summary>
public class DataManager_InstanceItemWrap
{
    /// <summary>
    /// Must run once for a LuaState before scripts touch InstanceItem fields; until then Lua has no
    /// bindings for this type. The calls inside must stay between BeginClass and EndClass, because
    /// RegFunction and RegVar add entries to the class that is currently open.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Opens the class table for InstanceItem with System.Object given as its base type.
        // Everything registered until EndClass belongs to this table.
        L.BeginClass(typeof(DataManager.InstanceItem), typeof(System.Object));
        // Routes Lua's tostring() on an instance to ToLua's shared handler, so this wrapper needs
        // no string conversion of its own.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar ties a Lua-visible name to a getter and a setter: reading obj.ProtoList in
        // Lua calls get_ProtoList, and writing obj.ProtoList = t calls set_ProtoList. Scripts
        // match the string, while the compiler checks the accessor names, so renaming a field
        // means changing both together.
        L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
        L.RegVar("KeyList", get_KeyList, set_KeyList);
        L.RegVar("ValueList", get_ValueList, set_ValueList);
        // The Lua name keeps the field's spelling KeyColumNameList exactly, since scripts look
        // members up by this string.
        L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
        // From here on the names bind scalar fields. uint fields are exchanged as Lua numbers and
        // string fields as Lua strings, each through its own accessor pair below.
        L.RegVar("id", get_id, set_id);
        L.RegVar("name", get_name, set_name);
        L.RegVar("resource", get_resource, set_resource);
        L.RegVar("type", get_type, set_type);
        L.RegVar("Teamnum", get_Teamnum, set_Teamnum);
        L.RegVar("des", get_des, set_des);
        L.RegVar("numLimit", get_numLimit, set_numLimit);
        L.RegVar("dailyLimit", get_dailyLimit, set_dailyLimit);
        L.RegVar("randomMapId", get_randomMapId, set_randomMapId);
        L.RegVar("randomSceneId", get_randomSceneId, set_randomSceneId);
        L.RegVar("branchScene", get_branchScene, set_branchScene);
        L.RegVar("MapExistTime", get_MapExistTime, set_MapExistTime);
        L.RegVar("OutPutPet", get_OutPutPet, set_OutPutPet);
        L.RegVar("OutPutItem", get_OutPutItem, set_OutPutItem);
        L.RegVar("PlanetDistance", get_PlanetDistance, set_PlanetDistance);
        L.RegVar("Seerlevel", get_Seerlevel, set_Seerlevel);
        L.RegVar("Dangerlevel", get_Dangerlevel, set_Dangerlevel);
        L.RegVar("IsRotation", get_IsRotation, set_IsRotation);
        L.RegVar("IsUnlock", get_IsUnlock, set_IsUnlock);
        L.RegVar("DurabilityConsume", get_DurabilityConsume, set_DurabilityConsume);
        L.RegVar("DelockTaskId", get_DelockTaskId, set_DelockTaskId);
        L.RegVar("NeedSuit", get_NeedSuit, set_NeedSuit);
        L.RegVar("RareOutPut", get_RareOutPut, set_RareOutPut);
        L.RegVar("shipLocation", get_shipLocation, set_shipLocation);
        L.RegVar("minmapScale", get_minmapScale, set_minmapScale);
        // Closes the table opened by BeginClass; each BeginClass needs this matching call.
        L.EndClass();
    }

    /// <summary>
    /// Marks the method as a native callback so that ahead-of-time builds keep an entry point Lua
    /// can call. The method matches the LuaCSFunction shape: it takes the raw state pointer and
    /// returns how many values it pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ProtoList(IntPtr L)
    {
        // Declared outside the try so the catch block can pass whatever was fetched to the error
        // helper. It is still null if slot 1 yielded nothing.
        object o = null;

        try
        {
            // Slot 1 holds the instance being indexed, because Lua passes the object as the first
            // argument of the index call.
            o = ToLua.ToObject(L, 1);
            // An object of another type throws InvalidCastException here. A nil slot casts to
            // null, and the field read on the next line then throws NullReferenceException
            // instead. Both cases land in the catch.
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // The whole array is taken as one value and handed to ToLua.Push, which chooses the
            // Lua representation for an InstanceItem array.
            DataManager.InstanceItem[] ret = obj.ProtoList;
            ToLua.Push(L, ret);
            // Returning 1 tells Lua that exactly one value, the pushed field, is the result of the
            // index.
            return 1;
        }
        catch (Exception e)
        {
            // Turns the exception into a Lua error, passing along the instance and a message
            // naming the field, so the script can see which member was being read.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
        }
    }

    /// <summary>
    /// Same shape as get_ProtoList; only the element type of the pushed array differs, here string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_KeyList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string[] ret = obj.KeyList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
        }
    }

    /// <summary>
    /// Pushes the uint[] field through the generic array overload of ToLua.Push. The elements stay
    /// uint on the C# side.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ValueList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint[] ret = obj.ValueList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
        }
    }

    /// <summary>
    /// Same string-array path as get_KeyList, for the field spelled KeyColumNameList.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_KeyColumNameList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string[] ret = obj.KeyColumNameList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
        }
    }

    /// <summary>
    /// First of the uint getters. The value goes out through lua_pushnumber, which takes a double,
    /// and every uint fits in a double exactly, so 4294967295 reaches Lua unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_id(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.id;
            // The uint is widened to double implicitly in this call. No cast is written because
            // the widening loses nothing.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
    }

    /// <summary>
    /// String fields use lua_pushstring rather than ToLua.Push, so the text is copied into a Lua
    /// string value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.name;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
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
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.resource;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
        }
    }

    /// <summary>
    /// Reads the uint field named type. It has nothing to do with the object's System.Type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_type(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.type;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }
    }

    /// <summary>
    /// Same uint-to-number path as get_id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Teamnum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.Teamnum;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Teamnum on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_des(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.des;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
        }
    }

    /// <summary>
    /// numLimit and dailyLimit below both reach Lua as plain numbers, with no conversion beyond
    /// widening to double.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_numLimit(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.numLimit;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index numLimit on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_dailyLimit(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.dailyLimit;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index dailyLimit on a nil value");
        }
    }

    /// <summary>
    /// Although named like an id, randomMapId is a string field, so scripts receive a Lua string
    /// and must convert it themselves before doing arithmetic.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_randomMapId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.randomMapId;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomMapId on a nil value");
        }
    }

    /// <summary>
    /// Like randomMapId, this is a string field and is pushed as text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_randomSceneId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.randomSceneId;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomSceneId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_branchScene(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.branchScene;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index branchScene on a nil value");
        }
    }

    /// <summary>
    /// MapExistTime is a uint and goes out through the same lua_pushnumber path as id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MapExistTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.MapExistTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapExistTime on a nil value");
        }
    }

    /// <summary>
    /// OutPutPet and OutPutItem are both strings, pushed as Lua strings without further parsing
    /// here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OutPutPet(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.OutPutPet;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OutPutPet on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_OutPutItem(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.OutPutItem;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OutPutItem on a nil value");
        }
    }

    /// <summary>
    /// PlanetDistance is also a string field, so any numeric meaning is left to the script that
    /// reads it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PlanetDistance(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.PlanetDistance;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlanetDistance on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Seerlevel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.Seerlevel;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Seerlevel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Dangerlevel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.Dangerlevel;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Dangerlevel on a nil value");
        }
    }

    /// <summary>
    /// IsRotation is a uint, not a bool, so Lua receives a number. In Lua, 0 is truthy, so a script
    /// must compare the value with 0 rather than test it directly in an if.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsRotation(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.IsRotation;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRotation on a nil value");
        }
    }

    /// <summary>
    /// Same as IsRotation: a stored zero still counts as true in a Lua if test.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_IsUnlock(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.IsUnlock;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUnlock on a nil value");
        }
    }

    /// <summary>
    /// DurabilityConsume, DelockTaskId and NeedSuit below all follow the uint path used by get_id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DurabilityConsume(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.DurabilityConsume;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DurabilityConsume on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_DelockTaskId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.DelockTaskId;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelockTaskId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_NeedSuit(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint ret = obj.NeedSuit;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedSuit on a nil value");
        }
    }

    /// <summary>
    /// RareOutPut is a string field and is pushed as text.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_RareOutPut(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.RareOutPut;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RareOutPut on a nil value");
        }
    }

    /// <summary>
    /// shipLocation is handled as a string, whatever form its contents take.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_shipLocation(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.shipLocation;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shipLocation on a nil value");
        }
    }

    /// <summary>
    /// Last getter. minmapScale is a string like shipLocation, so a script that needs a numeric
    /// scale converts it, for example with tonumber.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_minmapScale(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string ret = obj.minmapScale;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index minmapScale on a nil value");
        }
    }

    /// <summary>
    /// Setters handle the assignment side. Slot 1 is the instance and slot 2 is the value assigned
    /// in Lua, as in item.ProtoList = t.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ProtoList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // The field is assigned only after CheckObjectArray returns, so if converting slot 2
            // throws, the old ProtoList stays in place.
            DataManager.InstanceItem[] arg0 = ToLua.CheckObjectArray<DataManager.InstanceItem>(L, 2);
            obj.ProtoList = arg0;
            // Returns 0 because an assignment yields no values back to Lua.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_KeyList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Builds a string[] from slot 2. As with ProtoList, the old KeyList is kept if this
            // call throws, because the assignment comes after it.
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.KeyList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ValueList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // CheckNumberArray<uint> produces the uint[] for ValueList. The conversion of each Lua
            // number happens inside that helper, not here.
            uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
            obj.ValueList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_KeyColumNameList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Same string-array conversion as set_KeyList, for KeyColumNameList.
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.KeyColumNameList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_id(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // luaL_checknumber raises a Lua error unless slot 2 is a number or a string Lua can
            // read as one. The double is then cast to uint, which truncates toward zero, so
            // item.id = 12.9 stores 12.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.id = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_name(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // CheckString reads slot 2 as the new name. The field changes only if that read
            // returns normally.
            string arg0 = ToLua.CheckString(L, 2);
            obj.name = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_resource(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.resource = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_type(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Same truncating cast as set_id, so assigning 2.5 to type stores 2.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.type = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Teamnum(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Teamnum takes the same checked-number and truncating-cast path.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.Teamnum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Teamnum on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_des(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.des = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_numLimit(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // numLimit and dailyLimit take the same path. A script assigning 7.99 gets 7, not 8,
            // because the cast drops the fraction instead of rounding.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.numLimit = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index numLimit on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_dailyLimit(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.dailyLimit = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index dailyLimit on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_randomMapId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Stores text. Reading it back through get_randomMapId returns the same text as a Lua
            // string.
            string arg0 = ToLua.CheckString(L, 2);
            obj.randomMapId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomMapId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_randomSceneId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // randomSceneId and branchScene below are both written as strings through CheckString.
            string arg0 = ToLua.CheckString(L, 2);
            obj.randomSceneId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomSceneId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_branchScene(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.branchScene = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index branchScene on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_MapExistTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Uses the same truncating uint cast, so 30.5 stores 30.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.MapExistTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapExistTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OutPutPet(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // OutPutPet, OutPutItem and PlanetDistance below all store whatever string CheckString
            // returns, with no parsing.
            string arg0 = ToLua.CheckString(L, 2);
            obj.OutPutPet = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OutPutPet on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_OutPutItem(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.OutPutItem = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OutPutItem on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_PlanetDistance(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            string arg0 = ToLua.CheckString(L, 2);
            obj.PlanetDistance = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlanetDistance on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Seerlevel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Seerlevel and Dangerlevel go through luaL_checknumber and the uint cast like the
            // other numeric fields.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.Seerlevel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Seerlevel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Dangerlevel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.Dangerlevel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Dangerlevel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsRotation(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Takes a number, not a boolean. item.IsRotation = true fails in luaL_checknumber,
            // because Lua does not convert booleans to numbers.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.IsRotation = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRotation on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_IsUnlock(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Same rule as IsRotation: assign a number, since true or false is rejected by the
            // number check.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.IsUnlock = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUnlock on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DurabilityConsume(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // DurabilityConsume, DelockTaskId and NeedSuit below share the checked-number path,
            // each dropping any fractional part.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.DurabilityConsume = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DurabilityConsume on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DelockTaskId(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.DelockTaskId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelockTaskId on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_NeedSuit(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.NeedSuit = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedSuit on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_RareOutPut(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // RareOutPut is stored as the string read from slot 2.
            string arg0 = ToLua.CheckString(L, 2);
            obj.RareOutPut = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RareOutPut on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_shipLocation(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // shipLocation is stored as text exactly as CheckString returns it.
            string arg0 = ToLua.CheckString(L, 2);
            obj.shipLocation = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shipLocation on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_minmapScale(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.InstanceItem obj = (DataManager.InstanceItem)o;
            // Last setter. The string is stored as it is, with no parsing of the scale here.
            string arg0 = ToLua.CheckString(L, 2);
            obj.minmapScale = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // As in every accessor, the message names the field, so a failed assignment can be
            // traced to minmapScale.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index minmapScale on a nil value");
        }
    }
}
