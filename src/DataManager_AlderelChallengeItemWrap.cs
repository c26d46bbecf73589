/*
 * Exposes DataManager.AlderelChallengeItem to Lua through the ToLua binding layer. Register opens
 * the class and maps each Lua field name to a static getter and setter pair defined below. Each
 * getter reads the item from Lua stack slot 1, reads one member and pushes it back as a single
 * result. Each setter reads the item from slot 1 and the assigned value from slot 2, converts that
 * value to the member's C# type and stores it. No state is kept in this class, and any exception
 * inside a callback is passed to toluaL_exception with a message naming the member.
 */
using System;

/// <summary>
/// Has no fields. The callbacks can only be reached by Lua through the names that Register binds,
/// so Register must run against a LuaState before Lua code reads or writes these members.
/// </summary>
public class DataManager_AlderelChallengeItemWrap
{
    /// <summary>
    /// Runs during binding setup for one LuaState. Every call between BeginClass and EndClass
    /// attaches to the class that BeginClass opened, so that pairing and its order must be kept.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Opens the Lua class for the item type, with System.Object as its base type and null as
        // the third argument.
        L.BeginClass(typeof(DataManager.AlderelChallengeItem), typeof(System.Object), null);
        // Binding __tostring to op_ToString routes Lua's tostring() on an item through the
        // library's shared conversion, not through a method in this wrapper.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a Lua field name with a getter and a setter. The string is the key Lua
        // code indexes with, so renaming a C# member means changing this string and the member
        // access inside both paired callbacks. The four array members are registered first and the
        // scalar members follow.
        L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
        L.RegVar("KeyList", get_KeyList, set_KeyList);
        L.RegVar("ValueList", get_ValueList, set_ValueList);
        L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
        // id, like every other uint member here, crosses into Lua as a plain number; see get_id
        // and set_id for the conversions.
        L.RegVar("id", get_id, set_id);
        L.RegVar("galaxyId", get_galaxyId, set_galaxyId);
        L.RegVar("galaxyName", get_galaxyName, set_galaxyName);
        L.RegVar("planetId", get_planetId, set_planetId);
        L.RegVar("galaxyAttr", get_galaxyAttr, set_galaxyAttr);
        L.RegVar("uchainAttr", get_uchainAttr, set_uchainAttr);
        L.RegVar("challengeId", get_challengeId, set_challengeId);
        L.RegVar("petRecourse", get_petRecourse, set_petRecourse);
        // The Lua names keep the member spellings exactly, postionX and RecourseWeight included,
        // because Lua looks fields up by these exact strings.
        L.RegVar("postionX", get_postionX, set_postionX);
        L.RegVar("postionY", get_postionY, set_postionY);
        L.RegVar("RecourseWeight", get_RecourseWeight, set_RecourseWeight);
        L.RegVar("RecourseHeight", get_RecourseHeight, set_RecourseHeight);
        L.RegVar("petName", get_petName, set_petName);
        L.RegVar("petDes", get_petDes, set_petDes);
        L.RegVar("uchainDes", get_uchainDes, set_uchainDes);
        L.RegVar("challengeDif", get_challengeDif, set_challengeDif);
        L.RegVar("uchainQuest", get_uchainQuest, set_uchainQuest);
        L.RegVar("uchainEffectPlay", get_uchainEffectPlay, set_uchainEffectPlay);
        L.RegVar("alderelQuest", get_alderelQuest, set_alderelQuest);
        L.RegVar("awardId", get_awardId, set_awardId);
        // Closes the class opened by BeginClass. A RegVar placed after this line would not belong
        // to the item class.
        L.EndClass();
    }
    /// <summary>
    /// MonoPInvokeCallback marks this static method as a LuaCSFunction callback, which
    /// ahead-of-time compiled builds need before native Lua code can call back into managed code.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_ProtoList(IntPtr L)
    {
        // o is declared outside the try so the catch can report whatever was read from the stack,
        // including null.
        object o = null;
        try
        {
            // Slot 1 holds the receiver, the item Lua indexed. ToObject maps it back to the
            // managed object.
            o = LuaInterface.ToLua.ToObject(L, 1);
            // A failed receiver shows up here or on the next line: a nil slot yields null and the
            // member access throws, while a value of another type throws on this cast.
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // ProtoList is typed as an array of this same item class.
            DataManager.AlderelChallengeItem[] ret = obj.ProtoList;
            // Arrays go through the generic ToLua.Push overload rather than a LuaDLL primitive
            // push.
            LuaInterface.ToLua.Push(L, ret);
            // Returning 1 tells Lua that one value was left on the stack as the field's result.
            return 1;
        }
        catch (Exception e)
        {
            // Every exception in the try ends here with the same text, so an invalid cast also
            // reports as indexing a nil value.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_KeyList(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // KeyList is a string array and is handled the same way as ProtoList.
            string[] ret = obj.KeyList;
            // The array is handed to Push exactly as the member holds it, including when it is
            // null.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_ValueList(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // Although its elements are uint like the scalar members, ValueList is pushed as an
            // array through ToLua.Push and not element by element with lua_pushnumber.
            uint[] ret = obj.ValueList;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_KeyColumNameList(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // Read the same way as KeyList; both members are string arrays.
            string[] ret = obj.KeyColumNameList;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_id(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.id;
            // lua_pushnumber takes a double, and every uint from 0 to 4294967295 fits exactly in a
            // double, so the value reaches Lua unchanged; 4000000000 arrives as 4000000000.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_galaxyId(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.galaxyId;
            // Pushed as a Lua number in the same lossless way as id.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index galaxyId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_galaxyName(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            string ret = obj.galaxyName;
            // String members use lua_pushstring, which places the text on the stack as a Lua
            // string.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index galaxyName on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_planetId(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.planetId;
            // planetId is another uint pushed losslessly as a double.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index planetId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_galaxyAttr(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.galaxyAttr;
            // Same uint-to-number push as galaxyId.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index galaxyAttr on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_uchainAttr(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.uchainAttr;
            // Same uint-to-number push; the value is not range-checked or mapped.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uchainAttr on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_challengeId(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.challengeId;
            // challengeId is pushed like the other uint members.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_petRecourse(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            string ret = obj.petRecourse;
            // petRecourse is a string and goes through lua_pushstring like galaxyName.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index petRecourse on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_postionX(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            float ret = obj.postionX;
            // The float is widened to double for lua_pushnumber, which loses nothing. 1.5f arrives
            // as 1.5, but 0.1f arrives as about 0.100000001, because Lua sees the float's own
            // rounding.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index postionX on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_postionY(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            float ret = obj.postionY;
            // postionY is widened from float to double the same way as postionX.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index postionY on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_RecourseWeight(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            float ret = obj.RecourseWeight;
            // RecourseWeight is a float and is widened exactly to double before the push.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RecourseWeight on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_RecourseHeight(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            float ret = obj.RecourseHeight;
            // RecourseHeight follows the same float-to-double widening.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RecourseHeight on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_petName(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            string ret = obj.petName;
            // petName is pushed as a Lua string.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index petName on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_petDes(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            string ret = obj.petDes;
            // petDes is pushed as a Lua string.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index petDes on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_uchainDes(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            string ret = obj.uchainDes;
            // uchainDes is pushed as a Lua string, like the other description members.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uchainDes on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_challengeDif(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.challengeDif;
            // challengeDif is a uint and is pushed as a number, not as a string.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeDif on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_uchainQuest(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.uchainQuest;
            // uchainQuest is pushed as a number like the other uint members.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uchainQuest on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_uchainEffectPlay(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.uchainEffectPlay;
            // uchainEffectPlay is a uint as well, so Lua receives a number, not a boolean.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uchainEffectPlay on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_alderelQuest(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.alderelQuest;
            // alderelQuest is pushed losslessly as a double.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alderelQuest on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_awardId(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            uint ret = obj.awardId;
            // awardId is the last uint getter and follows the same pattern.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The catch is the same as in every other callback; only the member name in the text
            // changes.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index awardId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_ProtoList(IntPtr L)
    {
        // As in the getters, o lives outside the try so a failed assignment can still report the
        // receiver it found.
        object o = null;
        try
        {
            // Slot 1 is the receiver. For an assignment such as item.ProtoList = t, the new value
            // is in slot 2.
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // CheckObjectArray converts slot 2 into an item array before anything on the object is
            // touched.
            DataManager.AlderelChallengeItem[] arg0 = LuaInterface.ToLua.CheckObjectArray<DataManager.AlderelChallengeItem>(L, 2);
            // The store comes after the conversion, so if the conversion throws, ProtoList keeps
            // its previous value.
            obj.ProtoList = arg0;
            // Returning 0 tells Lua that an assignment leaves no results.
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_KeyList(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // CheckStringArray reads slot 2 as a string array for KeyList.
            string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
            // Assigned only after the conversion returns, so a throwing conversion leaves KeyList
            // as it was.
            obj.KeyList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_ValueList(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // CheckNumberArray<uint> reads slot 2 as an array of uint, the mirror of the array
            // push in get_ValueList.
            uint[] arg0 = LuaInterface.ToLua.CheckNumberArray<uint>(L, 2);
            obj.ValueList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_KeyColumNameList(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // Converted the same way as KeyList, since both members are string arrays.
            string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
            obj.KeyColumNameList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_id(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // luaL_checknumber returns a double, and the cast to uint drops any fraction toward
            // zero, so 42.9 assigned in Lua is stored as 42.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.id = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_galaxyId(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // The same double-to-uint cast as set_id, so 7.5 becomes 7.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.galaxyId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index galaxyId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_galaxyName(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // CheckString reads slot 2 as a string for galaxyName.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.galaxyName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index galaxyName on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_planetId(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // The fraction is dropped toward zero before the value is stored, as for the other
            // uint members.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.planetId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index planetId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_galaxyAttr(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // galaxyAttr receives the truncated uint from the Lua number.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.galaxyAttr = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index galaxyAttr on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_uchainAttr(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // uchainAttr is converted with the same truncating cast.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.uchainAttr = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uchainAttr on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_challengeId(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // challengeId is truncated the same way, so 12.0 and 12.99 both store 12.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.challengeId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeId on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_petRecourse(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // The string read from slot 2 becomes the new petRecourse.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.petRecourse = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index petRecourse on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_postionX(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // The double from Lua is narrowed to float, which keeps about seven significant
            // digits, so 123.456789 is stored as roughly 123.45679.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.postionX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index postionX on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_postionY(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // postionY is narrowed from double to float the same way as postionX.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.postionY = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index postionY on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_RecourseWeight(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // RecourseWeight is narrowed to float, so reading it back can differ slightly from the
            // number Lua assigned.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.RecourseWeight = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RecourseWeight on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_RecourseHeight(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // RecourseHeight is narrowed from double to float like the other float members.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.RecourseHeight = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RecourseHeight on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_petName(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // petName takes the string read from slot 2.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.petName = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index petName on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_petDes(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // petDes takes the string read from slot 2.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.petDes = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index petDes on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_uchainDes(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // uchainDes takes the string read from slot 2.
            string arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.uchainDes = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uchainDes on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_challengeDif(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // challengeDif gets the truncated uint, so 2.7 becomes 2.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.challengeDif = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index challengeDif on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_uchainQuest(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // uchainQuest is converted with the truncating cast to uint.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.uchainQuest = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uchainQuest on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_uchainEffectPlay(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // uchainEffectPlay uses the same numeric conversion, so a Lua number is required here,
            // not a boolean.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.uchainEffectPlay = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uchainEffectPlay on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_alderelQuest(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // alderelQuest is stored after the double-to-uint truncation.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.alderelQuest = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alderelQuest on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_awardId(IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            DataManager.AlderelChallengeItem obj = (DataManager.AlderelChallengeItem)o;
            // awardId is the last setter and follows the same conversion and store order as
            // set_id.
            uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.awardId = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // Any exception from the cast, the number check or the store is reported here under
            // the awardId message.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index awardId on a nil value");
        }
    }
}
