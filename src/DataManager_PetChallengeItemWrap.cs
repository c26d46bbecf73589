/*
 * Exposes the fields of DataManager.PetChallengeItem to Lua scripts through the ToLua binding
 * layer, so scripts can read and write them by name. Register declares the Lua class and attaches
 * a getter and a setter to every name. Each callback reads its target object from Lua stack slot 1
 * and, for setters, the new value from slot 2. It then reads or assigns the matching C# member and
 * returns the count of values it pushed back. Any exception in a callback becomes a Lua error
 * through LuaDLL.toluaL_exception, so nothing needs handling on the C# side after the callback
 * returns.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members and no state; every callback works on whatever object Lua passes in,
/// so one set of functions serves all PetChallengeItem instances.
/// </summary>
public class DataManager_PetChallengeItemWrap
{
    /// <summary>
    /// Must run before any script touches PetChallengeItem; the calls must stay between BeginClass
    /// and EndClass, because the class being built is open only between those two calls. The quoted
    /// strings are the names scripts use, so renaming one changes the script API even if the C#
    /// member keeps its name.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Registers the type with System.Object as its Lua base class, so lookups that miss the
        // names below fall through to what is registered for System.Object.
        L.BeginClass(typeof(DataManager.PetChallengeItem), typeof(System.Object), null);
        // Gives instances a __tostring metamethod, so Lua's tostring on one goes through ToLua's
        // standard conversion rather than printing a raw userdata.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // ProtoList holds an array of this same item type, so the array elements pushed to Lua use
        // this very class registration.
        L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
        L.RegVar("KeyList", get_KeyList, set_KeyList);
        L.RegVar("ValueList", get_ValueList, set_ValueList);
        // The Lua name keeps the C# spelling KeyColumNameList; scripts must use exactly this
        // string.
        L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
        // Each RegVar pairs one getter and one setter, so every field here is both readable and
        // writable from Lua; dropping a setter would make assignment from scripts fail.
        L.RegVar("id", get_id, set_id);
        L.RegVar("petType", get_petType, set_petType);
        L.RegVar("challengeLevel", get_challengeLevel, set_challengeLevel);
        L.RegVar("targetSceneBoss", get_targetSceneBoss, set_targetSceneBoss);
        L.RegVar("targetPet", get_targetPet, set_targetPet);
        L.RegVar("recomendPetType", get_recomendPetType, set_recomendPetType);
        L.RegVar("restrainPetType", get_restrainPetType, set_restrainPetType);
        L.RegVar("challengeTeam", get_challengeTeam, set_challengeTeam);
        L.RegVar("challengeLevelAtrr", get_challengeLevelAtrr, set_challengeLevelAtrr);
        L.RegVar("openTime", get_openTime, set_openTime);
        L.RegVar("isOpen", get_isOpen, set_isOpen);
        // Closes the class opened by BeginClass; registrations after this point would not attach
        // to PetChallengeItem.
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets this static method be called back from native Lua code in ahead-of-time
    /// compiled builds, where a managed delegate cannot otherwise be turned into a native function
    /// pointer; each callback below needs it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ProtoList(IntPtr L)
    {
        // Declared outside the try so the catch block can still pass the object, or null, to the
        // error reporter.
        object o = null;

        try
        {
            // Slot 1 holds the object being indexed, because Lua passes the table or userdata
            // first when a field access reaches a registered getter.
            o = ToLua.ToObject(L, 1);
            // If slot 1 held nil, o is null and the cast succeeds, so the failure comes one line
            // later as a NullReferenceException on member access; a value of another type fails
            // here with an InvalidCastException. Both paths end in the catch.
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            DataManager.PetChallengeItem[] ret = obj.ProtoList;
            // Hands the C# array to ToLua's array push rather than to a raw Lua stack call.
            ToLua.Push(L, ret);
            // Returning 1 tells Lua the callback left exactly one result on the stack.
            return 1;
        }
        catch (Exception e)
        {
            // Converts the C# exception into a Lua error carrying o and this text; the text
            // mentions a nil value even when the real cause was a bad cast or another failure.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_KeyList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // A string array goes through the same generic Push used for ProtoList.
            string[] ret = obj.KeyList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ValueList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // The uint array goes through Push like the other arrays; only the scalar fields below
            // use lua_pushnumber directly.
            uint[] ret = obj.ValueList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_KeyColumNameList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            string[] ret = obj.KeyColumNameList;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_id(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            uint ret = obj.id;
            // Lua numbers are doubles, and every uint value fits a double exactly, so no precision
            // is lost; for example 4000000000 arrives in Lua unchanged.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_petType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            uint ret = obj.petType;
            // Same read pattern as get_id: cast, read the uint, push it as a double, report one
            // result.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index petType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_challengeLevel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            uint ret = obj.challengeLevel;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeLevel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_targetSceneBoss(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Pushed as a plain number, so Lua receives the numeric value itself, not a reference
            // to another object.
            uint ret = obj.targetSceneBoss;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetSceneBoss on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_targetPet(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            string ret = obj.targetPet;
            // Unlike the numeric getters, string fields go out through lua_pushstring, so Lua gets
            // a Lua string value.
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPet on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_recomendPetType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Read and pushed the same way as targetPet; the Lua name keeps the C# spelling
            // recomendPetType.
            string ret = obj.recomendPetType;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index recomendPetType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_restrainPetType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            string ret = obj.restrainPetType;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index restrainPetType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_challengeTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Same uint-to-number path as the other scalar getters.
            uint ret = obj.challengeTeam;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeTeam on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_challengeLevelAtrr(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            uint ret = obj.challengeLevelAtrr;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeLevelAtrr on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_openTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Returned as a raw number; any unit or epoch meaning is up to the code that fills and
            // reads the field.
            uint ret = obj.openTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index openTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isOpen(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // isOpen is a uint, so Lua receives a number, not a boolean. In Lua even 0 counts as
            // true in a condition, so scripts must compare the value with a number rather than
            // test it directly.
            uint ret = obj.isOpen;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpen on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ProtoList(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Slot 2 carries the new value, after the object in slot 1. CheckObjectArray validates
            // that slot as an array of PetChallengeItem, and a bad argument leaves the field
            // unchanged.
            DataManager.PetChallengeItem[] arg0 = ToLua.CheckObjectArray<DataManager.PetChallengeItem>(L, 2);
            obj.ProtoList = arg0;
            // Returning 0 tells Lua the setter leaves no results on the stack.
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
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // The string array is validated before the assignment, so a rejected argument never
            // overwrites KeyList.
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
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // CheckNumberArray<uint> converts the Lua argument to a uint[] before it replaces
            // ValueList.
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
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Same string-array check as set_KeyList, applied to KeyColumNameList.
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
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // luaL_checknumber rejects a non-numeric argument, including a boolean. The cast to
            // uint drops any fractional part toward zero, so a script assigning 7.9 stores 7.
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
    static int set_petType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Same check-then-cast as set_id; the field is assigned only after the check passes.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.petType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index petType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_challengeLevel(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.challengeLevel = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeLevel on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_targetSceneBoss(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Number conversion as in set_id: a fractional input such as 12.5 is stored as 12.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.targetSceneBoss = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetSceneBoss on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_targetPet(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // CheckString validates slot 2 as a string argument before assigning targetPet.
            string arg0 = ToLua.CheckString(L, 2);
            obj.targetPet = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetPet on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_recomendPetType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Same string check as set_targetPet, for recomendPetType.
            string arg0 = ToLua.CheckString(L, 2);
            obj.recomendPetType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index recomendPetType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_restrainPetType(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Same string check, for restrainPetType.
            string arg0 = ToLua.CheckString(L, 2);
            obj.restrainPetType = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index restrainPetType on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_challengeTeam(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Numeric setter; the same truncating cast as set_id applies.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.challengeTeam = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeTeam on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_challengeLevelAtrr(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Numeric setter for challengeLevelAtrr; the same check and truncating cast apply.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.challengeLevelAtrr = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeLevelAtrr on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_openTime(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // The number is cast to uint the same way, so a value with a fraction, such as 1.5, is
            // stored as 1.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.openTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index openTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isOpen(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            DataManager.PetChallengeItem obj = (DataManager.PetChallengeItem)o;
            // Because this goes through the number check, scripts must assign a number to isOpen;
            // assigning true or false is rejected and the field keeps its old value.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.isOpen = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpen on a nil value");
        }
    }
}
