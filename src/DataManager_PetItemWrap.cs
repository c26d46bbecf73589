/*
 * Exposes the fields of DataManager.PetItem to Lua scripts through the tolua binding layer, as
 * readable and writable properties on a wrapped PetItem object. Register opens a class entry for
 * the type and attaches a __tostring handler. It then binds one static getter and one static
 * setter to each field name before closing the entry, and Lua calls them whenever a script reads
 * or assigns that key. Each getter takes the wrapped object from stack slot 1, reads its field and
 * pushes one result. Each setter also takes the new value from slot 2 and writes it into the
 * field. Any exception in either path is caught and handed to LuaDLL.toluaL_exception, so the
 * failure is reported on the Lua side.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static members and no fields, so nothing here caches a PetItem. Each call acts on
/// whatever object Lua passes in, and Register is the only public member.
/// </summary>
public class DataManager_PetItemWrap
{
    /// <summary>
    /// The attribute marks the method as a reverse P/Invoke target, so Unity's ahead-of-time builds
    /// can hand it to native Lua as a LuaCSFunction pointer. Every accessor in this class carries
    /// it for the same reason, and a new accessor needs it too.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ProtoList(IntPtr lualState)
    {
        // obj is declared outside the try so the catch block can still pass it to
        // toluaL_exception. If slot 1 held nil, obj is still null when the catch runs.
        object obj = null;
        try
        {
            // Slot 1 is the object the script indexed. For a script reading item.ProtoList, that
            // is item itself.
            obj = ToLua.ToObject(lualState, 1);
            // If slot 1 holds some other type the cast throws. If it held nil, this line or the
            // field read on the next line throws. Either way, control lands in the catch below.
            DataManager.PetItem protoList = (DataManager.PetItem) obj;
            DataManager.PetItem[] itemArray = protoList.ProtoList;
            // The array goes through ToLua.Push, which decides how a PetItem[] appears in Lua.
            // This getter does no conversion of its own.
            ToLua.Push(lualState, itemArray);
            // A Lua C function returns how many results it left on the stack; one value was
            // pushed, so 1.
            return 1;
        }
        catch (Exception exception)
        {
            // toluaL_exception receives the exception, obj and a message naming the field. Its
            // return value is passed straight back as this function's result count.
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index ProtoList on a nil value");
        }
    }

    /// <summary>
    /// Same shape as get_ProtoList, but the field is a string[]. KeyList and KeyColumNameList are
    /// separate fields, each with its own getter and setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_KeyList(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string[] strArray = item.KeyList;
            // The array is pushed as read. Nothing here checks its length, so an empty array
            // reaches Lua the same way as a full one.
            ToLua.Push(lualState, strArray);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index KeyList on a nil value");
        }
    }

    /// <summary>
    /// Reads the uint[] field. Unlike the single-uint getters further down, the elements are not
    /// widened to double here; that is left to ToLua.Push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ValueList(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint[] numArray = item.ValueList;
            ToLua.Push(lualState, numArray);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index ValueList on a nil value");
        }
    }

    /// <summary>
    /// Returns the string[] stored under KeyColumNameList, spelled exactly as the field and the Lua
    /// key are spelled.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_KeyColumNameList(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string[] strArray = item.KeyColumNameList;
            ToLua.Push(lualState, strArray);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index KeyColumNameList on a nil value");
        }
    }

    /// <summary>
    /// lua_pushnumber takes a double, so the uint is widened. Every uint fits a double exactly, so
    /// even 4294967295 reaches Lua unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_id(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint id = item.id;
            LuaDLL.lua_pushnumber(lualState, (double) id);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index id on a nil value");
        }
    }

    /// <summary>
    /// Same widening as get_id. A petClass of 0 reaches Lua as the number 0, not as nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_petClass(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint petClass = item.petClass;
            LuaDLL.lua_pushnumber(lualState, (double) petClass);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index petClass on a nil value");
        }
    }

    /// <summary>
    /// sex is a string field, so it is pushed with lua_pushstring rather than lua_pushnumber. The
    /// C# type of each field decides which push call its getter uses.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_sex(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string sex = item.sex;
            LuaDLL.lua_pushstring(lualState, sex);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index sex on a nil value");
        }
    }

    /// <summary>
    /// Example: a pointBase of 250 is read into the local, widened to 250.0 and pushed, and Lua
    /// sees 250.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_pointBase(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint pointBase = item.pointBase;
            LuaDLL.lua_pushnumber(lualState, (double) pointBase);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index pointBase on a nil value");
        }
    }

    /// <summary>
    /// The Lua key name maps to this PetItem field. It has nothing to do with C# type names.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_name(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string name = item.name;
            LuaDLL.lua_pushstring(lualState, name);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index name on a nil value");
        }
    }

    /// <summary>
    /// Lowercase resName and the later ResName are two distinct fields with separate registrations.
    /// Lua keys are case-sensitive, so item.resName and item.ResName reach different getters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_resName(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string resName = item.resName;
            LuaDLL.lua_pushstring(lualState, resName);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index resName on a nil value");
        }
    }

    /// <summary>
    /// resScale is stored as a uint, so it is always a whole number. A stored 150 reads back in Lua
    /// as exactly 150.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_resScale(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint resScale = item.resScale;
            LuaDLL.lua_pushnumber(lualState, (double) resScale);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index resScale on a nil value");
        }
    }

    /// <summary>
    /// Same uint storage as resScale, but a separate field. A script that needs both values indexes
    /// both keys.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_FightScale(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint fightScale = item.FightScale;
            LuaDLL.lua_pushnumber(lualState, (double) fightScale);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index FightScale on a nil value");
        }
    }

    /// <summary>
    /// Pushes the SceneResName string. Only the PetItem field is read here, with no lookup of any
    /// scene or resource.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SceneResName(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string sceneResName = item.SceneResName;
            LuaDLL.lua_pushstring(lualState, sceneResName);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index SceneResName on a nil value");
        }
    }

    /// <summary>
    /// The field is read at call time and never cached. A value written earlier through set_NpcID
    /// is therefore already visible here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_NpcID(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint npcID = item.NpcID;
            LuaDLL.lua_pushnumber(lualState, (double) npcID);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index NpcID on a nil value");
        }
    }

    /// <summary>
    /// A uint cannot be negative, so the number Lua receives for atkHit is always 0 or greater.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_atkHit(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint atkHit = item.atkHit;
            LuaDLL.lua_pushnumber(lualState, (double) atkHit);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index atkHit on a nil value");
        }
    }

    /// <summary>
    /// If slot 1 is a valid PetItem, the cast and the field read succeed. The try/catch only comes
    /// into play for nil or wrong-type objects, or a failing push.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_satkHit(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint satkHit = item.satkHit;
            LuaDLL.lua_pushnumber(lualState, (double) satkHit);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index satkHit on a nil value");
        }
    }

    /// <summary>
    /// The catch message names eleHit, which tells a script author which key was being indexed when
    /// the error occurred.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_eleHit(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint eleHit = item.eleHit;
            LuaDLL.lua_pushnumber(lualState, (double) eleHit);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index eleHit on a nil value");
        }
    }

    /// <summary>
    /// Pushed as a plain number. Any mapping from elemType values to meanings lives outside this
    /// wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_elemType(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint elemType = item.elemType;
            LuaDLL.lua_pushnumber(lualState, (double) elemType);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index elemType on a nil value");
        }
    }

    /// <summary>
    /// Lua receives a copy of the number. Changing that Lua value later does not write back; only
    /// an assignment that goes through set_hp does.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_hp(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint hp = item.hp;
            LuaDLL.lua_pushnumber(lualState, (double) hp);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index hp on a nil value");
        }
    }

    /// <summary>
    /// lua_pushnumber is called directly with the widened value. This file uses ToLua.Push only for
    /// the array fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_atk(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint atk = item.atk;
            LuaDLL.lua_pushnumber(lualState, (double) atk);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index atk on a nil value");
        }
    }

    /// <summary>
    /// The Lua key def maps to this field through ordinary property access.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_def(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint def = item.def;
            LuaDLL.lua_pushnumber(lualState, (double) def);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index def on a nil value");
        }
    }

    /// <summary>
    /// No type check comes before the cast. A table, number or string in slot 1 is rejected by the
    /// cast itself, and the catch reports it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_satk(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint satk = item.satk;
            LuaDLL.lua_pushnumber(lualState, (double) satk);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index satk on a nil value");
        }
    }

    /// <summary>
    /// The return value 1 has to match the single push above. If it did not, Lua would take a wrong
    /// stack slot as the result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_sdef(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint sdef = item.sdef;
            LuaDLL.lua_pushnumber(lualState, (double) sdef);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index sdef on a nil value");
        }
    }

    /// <summary>
    /// Example: a speed of 35 is read into a uint local, widened to 35.0 and pushed, and scripts
    /// see 35.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_speed(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint speed = item.speed;
            LuaDLL.lua_pushnumber(lualState, (double) speed);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index speed on a nil value");
        }
    }

    /// <summary>
    /// defaultSkill reaches Lua as a number, while learnSkill below is a string. Scripts handle the
    /// two differently.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_defaultSkill(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint defaultSkill = item.defaultSkill;
            LuaDLL.lua_pushnumber(lualState, (double) defaultSkill);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index defaultSkill on a nil value");
        }
    }

    /// <summary>
    /// learnSkill is a string field, so Lua receives text. No splitting or parsing of its contents
    /// happens here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_learnSkill(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string learnSkill = item.learnSkill;
            LuaDLL.lua_pushstring(lualState, learnSkill);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index learnSkill on a nil value");
        }
    }

    /// <summary>
    /// Widened uint getter for petBook, following the same read-then-push order as every other
    /// scalar getter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_petBook(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint petBook = item.petBook;
            LuaDLL.lua_pushnumber(lualState, (double) petBook);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index petBook on a nil value");
        }
    }

    /// <summary>
    /// petDegree is read from the same object in slot 1. The getter never touches any other
    /// PetItem, such as one found in ProtoList.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_petDegree(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint petDegree = item.petDegree;
            LuaDLL.lua_pushnumber(lualState, (double) petDegree);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index petDegree on a nil value");
        }
    }

    /// <summary>
    /// The number pushed for petCapture is the stored uint unchanged. Nothing is scaled or clamped
    /// on the way out.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_petCapture(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint petCapture = item.petCapture;
            LuaDLL.lua_pushnumber(lualState, (double) petCapture);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index petCapture on a nil value");
        }
    }

    /// <summary>
    /// catchRound follows the uint path. A stored 3 becomes the double 3.0, which Lua shows as 3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_catchRound(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint catchRound = item.catchRound;
            LuaDLL.lua_pushnumber(lualState, (double) catchRound);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index catchRound on a nil value");
        }
    }

    /// <summary>
    /// high is stored as a string, not a number, so Lua receives text. Any arithmetic a script does
    /// on it relies on Lua's coercion of numeric strings.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_high(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string high = item.high;
            LuaDLL.lua_pushstring(lualState, high);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index high on a nil value");
        }
    }

    /// <summary>
    /// weight is also a string field, so the same text-versus-number caution as for high applies.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_weight(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string weight = item.weight;
            LuaDLL.lua_pushstring(lualState, weight);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index weight on a nil value");
        }
    }

    /// <summary>
    /// The field and the registered Lua key are both spelled loaction. A script must use that exact
    /// key to reach this getter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_loaction(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string loaction = item.loaction;
            LuaDLL.lua_pushstring(lualState, loaction);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index loaction on a nil value");
        }
    }

    /// <summary>
    /// Pushes the background string exactly as stored on the PetItem.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_background(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string background = item.background;
            LuaDLL.lua_pushstring(lualState, background);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index background on a nil value");
        }
    }

    /// <summary>
    /// The Lua key is literally get. Inside Lua it is an ordinary field key; it is not a method
    /// call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_get(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string get = item.get;
            LuaDLL.lua_pushstring(lualState, get);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index get on a nil value");
        }
    }

    /// <summary>
    /// interAnimaId is a uint pushed as a number. The getter only returns the stored id and
    /// resolves nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_interAnimaId(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint interAnimaId = item.interAnimaId;
            LuaDLL.lua_pushnumber(lualState, (double) interAnimaId);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index interAnimaId on a nil value");
        }
    }

    /// <summary>
    /// dropId reaches Lua as a number. Any lookup that uses this id happens in the calling script,
    /// not here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_dropId(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint dropId = item.dropId;
            LuaDLL.lua_pushnumber(lualState, (double) dropId);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index dropId on a nil value");
        }
    }

    /// <summary>
    /// evolveTo and evolveFrom are separate uint fields. Reading one never consults the other, so
    /// any link between them is kept by whoever sets them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_evolveTo(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint evolveTo = item.evolveTo;
            LuaDLL.lua_pushnumber(lualState, (double) evolveTo);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveTo on a nil value");
        }
    }

    /// <summary>
    /// Reads evolveFrom from slot 1's object. It is independent of evolveTo above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_evolveFrom(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint evolveFrom = item.evolveFrom;
            LuaDLL.lua_pushnumber(lualState, (double) evolveFrom);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveFrom on a nil value");
        }
    }

    /// <summary>
    /// evolveLv comes back as a whole number. A stored 30 reads as 30 in Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_evolveLv(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint evolveLv = item.evolveLv;
            LuaDLL.lua_pushnumber(lualState, (double) evolveLv);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveLv on a nil value");
        }
    }

    /// <summary>
    /// evolveItem is a string here, not a numeric id, so scripts receive text for it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_evolveItem(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string evolveItem = item.evolveItem;
            LuaDLL.lua_pushstring(lualState, evolveItem);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveItem on a nil value");
        }
    }

    /// <summary>
    /// evolveCnt is stored as a string even though evolveLv is a uint. Scripts get text back and
    /// must convert it before comparing it numerically.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_evolveCnt(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string evolveCnt = item.evolveCnt;
            LuaDLL.lua_pushstring(lualState, evolveCnt);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveCnt on a nil value");
        }
    }

    /// <summary>
    /// abandon is pushed as a number through the same widening path as id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_abandon(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint abandon = item.abandon;
            LuaDLL.lua_pushnumber(lualState, (double) abandon);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index abandon on a nil value");
        }
    }

    /// <summary>
    /// Pushes the boneLight string as stored. Nothing here checks whether it is empty.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_boneLight(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string boneLight = item.boneLight;
            LuaDLL.lua_pushstring(lualState, boneLight);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index boneLight on a nil value");
        }
    }

    /// <summary>
    /// workability is a uint, so the pushed number has no fractional part.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_workability(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint workability = item.workability;
            LuaDLL.lua_pushnumber(lualState, (double) workability);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index workability on a nil value");
        }
    }

    /// <summary>
    /// YieldingExp follows the scalar uint path. The catch message names the key if the object is
    /// missing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_YieldingExp(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint yieldingExp = item.YieldingExp;
            LuaDLL.lua_pushnumber(lualState, (double) yieldingExp);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index YieldingExp on a nil value");
        }
    }

    /// <summary>
    /// LightVariant is a uint read straight from the field, with no lookup.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_LightVariant(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint lightVariant = item.LightVariant;
            LuaDLL.lua_pushnumber(lualState, (double) lightVariant);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index LightVariant on a nil value");
        }
    }

    /// <summary>
    /// LightCorresponding is pushed unchanged. Its relation to LightVariant, if any, is not checked
    /// here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_LightCorresponding(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint lightCorresponding = item.LightCorresponding;
            LuaDLL.lua_pushnumber(lualState, (double) lightCorresponding);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index LightCorresponding on a nil value");
        }
    }

    /// <summary>
    /// This is the capitalised ResName field, which is distinct from resName earlier in the class.
    /// Each has its own getter and setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ResName(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string resName = item.ResName;
            LuaDLL.lua_pushstring(lualState, resName);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index ResName on a nil value");
        }
    }

    /// <summary>
    /// HatchTime is a uint, so Lua gets a whole number. Any unit the number carries is decided
    /// outside this wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_HatchTime(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint hatchTime = item.HatchTime;
            LuaDLL.lua_pushnumber(lualState, (double) hatchTime);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index HatchTime on a nil value");
        }
    }

    /// <summary>
    /// ExpMultiple is the only float field bound in this class. Widening it to double is exact, but
    /// the stored float may already be rounded, so an assigned 0.1 reads back as about
    /// 0.100000001490116.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_ExpMultiple(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            float expMultiple = item.ExpMultiple;
            LuaDLL.lua_pushnumber(lualState, (double) expMultiple);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index ExpMultiple on a nil value");
        }
    }

    /// <summary>
    /// Pushes the desc text. Long strings take the same path as short ones.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_desc(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string desc = item.desc;
            LuaDLL.lua_pushstring(lualState, desc);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index desc on a nil value");
        }
    }

    /// <summary>
    /// Skin is a string field, pushed without any conversion.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Skin(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string skin = item.Skin;
            LuaDLL.lua_pushstring(lualState, skin);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index Skin on a nil value");
        }
    }

    /// <summary>
    /// CanBirth is a uint, not a bool, so Lua receives a number. In Lua only nil and false are
    /// falsy, so a test like if item.CanBirth then passes even when the value is 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CanBirth(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint canBirth = item.CanBirth;
            LuaDLL.lua_pushnumber(lualState, (double) canBirth);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index CanBirth on a nil value");
        }
    }

    /// <summary>
    /// Bubble is a string field, pushed through lua_pushstring.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Bubble(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string bubble = item.Bubble;
            LuaDLL.lua_pushstring(lualState, bubble);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index Bubble on a nil value");
        }
    }

    /// <summary>
    /// Talent is the last getter. It follows the same uint-to-double path as id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Talent(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint talent = item.Talent;
            LuaDLL.lua_pushnumber(lualState, (double) talent);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index Talent on a nil value");
        }
    }

    /// <summary>
    /// Must run against a live LuaState before any script touches a PetItem's fields. BeginClass
    /// opens the type entry, each RegVar adds a key, and EndClass closes it, so the calls have to
    /// stay in this order.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Registers DataManager.PetItem with object as its base type. The third argument is null
        // here.
        L.BeginClass(typeof(DataManager.PetItem), typeof(object), null);
        // Maps Lua's __tostring to ToLua.op_ToString, so calling tostring on a wrapped PetItem
        // from a script goes through the library's conversion.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar binds one Lua key to a getter and a setter. The key string, not the method
        // name, is what scripts index, so renaming a key breaks scripts that use the old one.
        L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
        L.RegVar("KeyList", get_KeyList, set_KeyList);
        L.RegVar("ValueList", get_ValueList, set_ValueList);
        L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
        L.RegVar("id", get_id, set_id);
        L.RegVar("petClass", get_petClass, set_petClass);
        L.RegVar("sex", get_sex, set_sex);
        L.RegVar("pointBase", get_pointBase, set_pointBase);
        L.RegVar("name", get_name, set_name);
        // Registered under lowercase resName. ResName further down is a separate key bound to
        // different accessors.
        L.RegVar("resName", get_resName, set_resName);
        L.RegVar("resScale", get_resScale, set_resScale);
        L.RegVar("FightScale", get_FightScale, set_FightScale);
        L.RegVar("SceneResName", get_SceneResName, set_SceneResName);
        L.RegVar("NpcID", get_NpcID, set_NpcID);
        L.RegVar("atkHit", get_atkHit, set_atkHit);
        L.RegVar("satkHit", get_satkHit, set_satkHit);
        L.RegVar("eleHit", get_eleHit, set_eleHit);
        L.RegVar("elemType", get_elemType, set_elemType);
        L.RegVar("hp", get_hp, set_hp);
        L.RegVar("atk", get_atk, set_atk);
        L.RegVar("def", get_def, set_def);
        L.RegVar("satk", get_satk, set_satk);
        L.RegVar("sdef", get_sdef, set_sdef);
        L.RegVar("speed", get_speed, set_speed);
        L.RegVar("defaultSkill", get_defaultSkill, set_defaultSkill);
        L.RegVar("learnSkill", get_learnSkill, set_learnSkill);
        L.RegVar("petBook", get_petBook, set_petBook);
        L.RegVar("petDegree", get_petDegree, set_petDegree);
        L.RegVar("petCapture", get_petCapture, set_petCapture);
        L.RegVar("catchRound", get_catchRound, set_catchRound);
        L.RegVar("high", get_high, set_high);
        L.RegVar("weight", get_weight, set_weight);
        // The key is registered as loaction, matching the field, so scripts have to use this
        // spelling.
        L.RegVar("loaction", get_loaction, set_loaction);
        L.RegVar("background", get_background, set_background);
        // Registers a key named get, bound to get_get and set_get.
        L.RegVar("get", get_get, set_get);
        L.RegVar("interAnimaId", get_interAnimaId, set_interAnimaId);
        L.RegVar("dropId", get_dropId, set_dropId);
        L.RegVar("evolveTo", get_evolveTo, set_evolveTo);
        L.RegVar("evolveFrom", get_evolveFrom, set_evolveFrom);
        L.RegVar("evolveLv", get_evolveLv, set_evolveLv);
        L.RegVar("evolveItem", get_evolveItem, set_evolveItem);
        L.RegVar("evolveCnt", get_evolveCnt, set_evolveCnt);
        L.RegVar("abandon", get_abandon, set_abandon);
        L.RegVar("boneLight", get_boneLight, set_boneLight);
        L.RegVar("workability", get_workability, set_workability);
        L.RegVar("YieldingExp", get_YieldingExp, set_YieldingExp);
        L.RegVar("LightVariant", get_LightVariant, set_LightVariant);
        L.RegVar("LightCorresponding", get_LightCorresponding, set_LightCorresponding);
        // The capitalised ResName key. Lua treats it as distinct from resName above.
        L.RegVar("ResName", get_ResName, set_ResName);
        L.RegVar("HatchTime", get_HatchTime, set_HatchTime);
        // ExpMultiple is the one key here whose getter and setter use float rather than uint.
        L.RegVar("ExpMultiple", get_ExpMultiple, set_ExpMultiple);
        L.RegVar("desc", get_desc, set_desc);
        L.RegVar("Skin", get_Skin, set_Skin);
        L.RegVar("CanBirth", get_CanBirth, set_CanBirth);
        L.RegVar("Bubble", get_Bubble, set_Bubble);
        L.RegVar("Talent", get_Talent, set_Talent);
        // Closes the class entry opened by BeginClass. Any RegVar placed after this line would not
        // belong to PetItem's entry.
        L.EndClass();
    }

    /// <summary>
    /// Setter counterpart of get_ProtoList. Slot 1 holds the target object and slot 2 the assigned
    /// value, as in a script's item.ProtoList = value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ProtoList(IntPtr lualState)
    {
        object obj = null;
        try
        {
            // The object is fetched and cast before the value is checked. A nil object is
            // therefore reported before any problem with the value.
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem protoList = (DataManager.PetItem) obj;
            // CheckObjectArray reads slot 2 as a PetItem array before anything is written. If it
            // throws, the field keeps its old value.
            DataManager.PetItem[] valueObject = ToLua.CheckObjectArray<DataManager.PetItem>(lualState, 2);
            // The array reference returned by CheckObjectArray is stored directly in the field.
            protoList.ProtoList = valueObject;
            // Returns 0 because an assignment leaves no results on the stack.
            return 0;
        }
        catch (Exception exception)
        {
            // The catch uses the same message text as the getter, so read and write failures on
            // ProtoList look alike.
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index ProtoList on a nil value");
        }
    }

    /// <summary>
    /// Assigns KeyList from a string array read out of slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_KeyList(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            // CheckStringArray converts slot 2. The field is written only if that call returns.
            string[] strArray = ToLua.CheckStringArray(lualState, 2);
            item.KeyList = strArray;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index KeyList on a nil value");
        }
    }

    /// <summary>
    /// Assigns ValueList from slot 2 through CheckNumberArray with uint elements.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ValueList(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            // The generic argument uint sets the element type the Lua numbers are converted to,
            // matching the field's uint[] type.
            uint[] numArray = ToLua.CheckNumberArray<uint>(lualState, 2);
            item.ValueList = numArray;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index ValueList on a nil value");
        }
    }

    /// <summary>
    /// Assigns KeyColumNameList. It is separate from KeyList, so writing one leaves the other
    /// unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_KeyColumNameList(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string[] strArray = ToLua.CheckStringArray(lualState, 2);
            item.KeyColumNameList = strArray;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index KeyColumNameList on a nil value");
        }
    }

    /// <summary>
    /// Scalar uint setter. luaL_checknumber yields a double, and the cast drops any fraction toward
    /// zero, so assigning 12.9 stores 12.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_id(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            // Scripts are expected to pass whole numbers from 0 to 4294967295. Only values in that
            // range convert to the same uint.
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.id = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index id on a nil value");
        }
    }

    /// <summary>
    /// Example: assigning 7.5 to petClass stores 7. The fraction is dropped, not rounded.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_petClass(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.petClass = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index petClass on a nil value");
        }
    }

    /// <summary>
    /// String setter. CheckString reads slot 2 as a string and the result replaces the field's
    /// reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_sex(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.sex = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index sex on a nil value");
        }
    }

    /// <summary>
    /// Example: assigning 250 from Lua arrives as 250.0 and is stored as 250.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_pointBase(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.pointBase = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index pointBase on a nil value");
        }
    }

    /// <summary>
    /// The new name replaces the old one as is. No trimming or length check happens here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_name(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.name = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index name on a nil value");
        }
    }

    /// <summary>
    /// Writes only lowercase resName. Capitalised ResName has its own setter, set_ResName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_resName(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.resName = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index resName on a nil value");
        }
    }

    /// <summary>
    /// resScale keeps whole numbers only, so assigning 1.5 stores 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_resScale(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.resScale = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index resScale on a nil value");
        }
    }

    /// <summary>
    /// FightScale is truncated the same way, so 0.99 stores 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_FightScale(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.FightScale = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index FightScale on a nil value");
        }
    }

    /// <summary>
    /// Assigns SceneResName from the string in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_SceneResName(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.SceneResName = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index SceneResName on a nil value");
        }
    }

    /// <summary>
    /// Writes NpcID. A later get_NpcID on the same object returns this value, because no copy is
    /// cached.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_NpcID(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.NpcID = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index NpcID on a nil value");
        }
    }

    /// <summary>
    /// Example: assigning 100.0 to atkHit stores exactly 100, since no fraction is lost.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_atkHit(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.atkHit = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index atkHit on a nil value");
        }
    }

    /// <summary>
    /// satkHit setter. If luaL_checknumber rejects slot 2, the field keeps its previous value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_satkHit(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.satkHit = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index satkHit on a nil value");
        }
    }

    /// <summary>
    /// Writes eleHit after converting slot 2 from a Lua number to uint.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_eleHit(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.eleHit = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index eleHit on a nil value");
        }
    }

    /// <summary>
    /// elemType is stored as whatever whole number the script passes. No list of allowed values is
    /// checked here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_elemType(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.elemType = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index elemType on a nil value");
        }
    }

    /// <summary>
    /// Writes hp. Nothing here compares it with any other field or clamps it to a maximum.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_hp(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.hp = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index hp on a nil value");
        }
    }

    /// <summary>
    /// atk setter. The object cast runs first, so a nil item is reported before a missing value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_atk(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.atk = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index atk on a nil value");
        }
    }

    /// <summary>
    /// Writes def. The conversion is the same unchecked cast from double to uint used by the other
    /// scalar setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_def(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.def = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index def on a nil value");
        }
    }

    /// <summary>
    /// satk setter, separate from the satkHit field above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_satk(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.satk = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index satk on a nil value");
        }
    }

    /// <summary>
    /// Writes sdef. The catch message names sdef if the target object is missing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_sdef(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.sdef = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index sdef on a nil value");
        }
    }

    /// <summary>
    /// speed is truncated like the other uint fields, so assigning 42.7 stores 42.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_speed(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.speed = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index speed on a nil value");
        }
    }

    /// <summary>
    /// Writes defaultSkill as a number. learnSkill, by contrast, takes a string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_defaultSkill(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.defaultSkill = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index defaultSkill on a nil value");
        }
    }

    /// <summary>
    /// learnSkill takes a string from slot 2 through CheckString. A Lua table is not converted
    /// here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_learnSkill(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.learnSkill = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index learnSkill on a nil value");
        }
    }

    /// <summary>
    /// Writes petBook. Nothing in this setter reacts to the change beyond storing it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_petBook(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.petBook = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index petBook on a nil value");
        }
    }

    /// <summary>
    /// Writes petDegree from the number in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_petDegree(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.petDegree = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index petDegree on a nil value");
        }
    }

    /// <summary>
    /// petCapture setter. Truncation applies, so 2.2 stores 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_petCapture(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.petCapture = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index petCapture on a nil value");
        }
    }

    /// <summary>
    /// Writes catchRound. Nothing checks the value against any round count.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_catchRound(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.catchRound = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index catchRound on a nil value");
        }
    }

    /// <summary>
    /// high is a string field, so a script assigns text. The stored value is whatever CheckString
    /// returns.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_high(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.high = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index high on a nil value");
        }
    }

    /// <summary>
    /// weight setter, string-typed like high.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_weight(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.weight = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index weight on a nil value");
        }
    }

    /// <summary>
    /// Writes the loaction field through the key spelled the same way.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_loaction(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.loaction = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index loaction on a nil value");
        }
    }

    /// <summary>
    /// Writes the background string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_background(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.background = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index background on a nil value");
        }
    }

    /// <summary>
    /// Setter for the key named get. The C# field it writes is also named get.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_get(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.get = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index get on a nil value");
        }
    }

    /// <summary>
    /// interAnimaId setter. Only the id is stored; nothing is resolved here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_interAnimaId(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.interAnimaId = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index interAnimaId on a nil value");
        }
    }

    /// <summary>
    /// Writes dropId from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_dropId(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.dropId = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index dropId on a nil value");
        }
    }

    /// <summary>
    /// evolveTo setter. It does not update evolveFrom on any other PetItem.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_evolveTo(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.evolveTo = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveTo on a nil value");
        }
    }

    /// <summary>
    /// evolveFrom setter, independent of evolveTo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_evolveFrom(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.evolveFrom = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveFrom on a nil value");
        }
    }

    /// <summary>
    /// evolveLv keeps whole numbers, so assigning 30.5 stores 30.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_evolveLv(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.evolveLv = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveLv on a nil value");
        }
    }

    /// <summary>
    /// evolveItem is assigned as a string even though other id-like fields here are uints.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_evolveItem(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.evolveItem = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveItem on a nil value");
        }
    }

    /// <summary>
    /// evolveCnt takes a string, so a script assigning the number 3 relies on CheckString to accept
    /// it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_evolveCnt(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.evolveCnt = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index evolveCnt on a nil value");
        }
    }

    /// <summary>
    /// Writes abandon as a truncated uint.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_abandon(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.abandon = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index abandon on a nil value");
        }
    }

    /// <summary>
    /// boneLight setter. The string replaces the previous reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_boneLight(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.boneLight = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index boneLight on a nil value");
        }
    }

    /// <summary>
    /// Writes workability from the number in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_workability(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.workability = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index workability on a nil value");
        }
    }

    /// <summary>
    /// YieldingExp setter. Truncation applies, so 10.9 stores 10.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_YieldingExp(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.YieldingExp = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index YieldingExp on a nil value");
        }
    }

    /// <summary>
    /// Writes LightVariant. LightCorresponding is not touched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_LightVariant(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.LightVariant = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index LightVariant on a nil value");
        }
    }

    /// <summary>
    /// LightCorresponding setter, independent of LightVariant.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_LightCorresponding(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.LightCorresponding = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index LightCorresponding on a nil value");
        }
    }

    /// <summary>
    /// Writes capitalised ResName only. Lowercase resName stays as it was.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ResName(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.ResName = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index ResName on a nil value");
        }
    }

    /// <summary>
    /// HatchTime setter. It stores a whole number with the fraction dropped.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_HatchTime(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.HatchTime = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index HatchTime on a nil value");
        }
    }

    /// <summary>
    /// The only setter that narrows to float instead of uint. Fractions survive, but precision
    /// drops, so 0.1 is stored as about 0.100000001490116.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_ExpMultiple(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            // The cast rounds the double to the nearest float. Values such as 1.5 or 2.25 are
            // stored exactly.
            float num1 = (float) LuaDLL.luaL_checknumber(lualState, 2);
            item.ExpMultiple = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index ExpMultiple on a nil value");
        }
    }

    /// <summary>
    /// Writes the desc string from slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_desc(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.desc = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index desc on a nil value");
        }
    }

    /// <summary>
    /// Skin setter. A string replaces the old reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Skin(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.Skin = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index Skin on a nil value");
        }
    }

    /// <summary>
    /// CanBirth takes a number. A Lua boolean is not accepted as a number, so scripts assign 0 or
    /// another whole number, not true or false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_CanBirth(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.CanBirth = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index CanBirth on a nil value");
        }
    }

    /// <summary>
    /// Writes the Bubble string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Bubble(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            string str = ToLua.CheckString(lualState, 2);
            item.Bubble = str;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index Bubble on a nil value");
        }
    }

    /// <summary>
    /// Talent setter, the last accessor in the class. It converts slot 2 to uint like the other
    /// scalar setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Talent(IntPtr lualState)
    {
        object obj = null;
        try
        {
            obj = ToLua.ToObject(lualState, 1);
            DataManager.PetItem item = (DataManager.PetItem) obj;
            uint num1 = (uint) LuaDLL.luaL_checknumber(lualState, 2);
            item.Talent = num1;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(lualState, exception, obj, "attempt to index Talent on a nil value");
        }
    }
}
