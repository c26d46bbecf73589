/*
 * Exposes a run of DataManager.TableManager table loaders to Lua. Each one is a static native
 * callback that takes a TableManager and a byte buffer from the Lua stack and passes the bytes to
 * the loader of the same name. Every wrapper follows one fixed order: check that exactly two
 * arguments were passed, read argument 1 as the TableManager and argument 2 as a byte array, call
 * the loader, then return 0 so Lua receives no results. The wrappers keep no state of their own,
 * and the instance they act on always comes from the stack. Any exception raised inside the try is
 * caught and handed back to Lua as an error, so it does not leave the callback.
 */
using System;
using LuaInterface;

public partial class DataManager_TableManagerWrap
{
    /// <summary>
    /// MonoPInvokeCallback marks the method so that ahead-of-time compiled runtimes can hand it to
    /// native Lua code as a function pointer. That is also why it is static and takes the raw state
    /// pointer L. This one wraps LoadMapPathTableData.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadMapPathTableData(IntPtr L)
    {
        try
        {
            // Two arguments means the instance plus the buffer. Lua's colon call
            // tm:LoadMapPathTableData(bytes) pushes tm at index 1 and bytes at index 2. The dot
            // call tm.LoadMapPathTableData(bytes) pushes only one and fails here before anything
            // is read.
            ToLua.CheckArgsCount(L, 2);
            // Stack index 1 must hold a TableManager userdata, and CheckObject returns object,
            // hence the cast. Checking the receiver before the buffer means a wrong receiver is
            // reported first.
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            // Index 2 is read as bytes. Lua strings are 8-bit clean, so binary table data
            // containing zero bytes can arrive this way.
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            // Parsing and storing the table is left entirely to the TableManager; the wrapper
            // neither inspects the bytes nor keeps a reference to them.
            obj.LoadMapPathTableData(arg0);
            // Zero is the count of values pushed as results, so the Lua call returns nothing and
            // Lua drops the two arguments still on the stack.
            return 0;
        }
        catch (Exception e)
        {
            // Managed exceptions must not unwind through the native Lua frames that called this
            // callback. The caught exception is therefore converted into a Lua error, and its
            // return value is passed on.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards to LoadMilitaryTitleTableData with the same checks. A call such as
    /// tm:LoadMilitaryTitleTableData(a, b) gives a count of 3 and is rejected, rather than the
    /// extra value being ignored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadMilitaryTitleTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadMilitaryTitleTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadMultiExchangeTableData. If the loader throws while handling the buffer, the
    /// catch turns that into a Lua error, so the failure surfaces in the calling script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadMultiExchangeTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadMultiExchangeTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadNpcTableData. The receiver is taken from the stack on every call, so separate
    /// TableManager instances can each be loaded through this same static function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadNpcTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadNpcTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadNpcUITableData. Success yields zero Lua results, so a script that assigns the
    /// call's return value gets nil.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadNpcUITableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadNpcUITableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadNpcWalkRectTableData. Passing a plain Lua table, or another wrapped type, as
    /// argument 1 fails the object check before the buffer is touched.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadNpcWalkRectTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadNpcWalkRectTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPanelStateTableData. The wrapper uses L only for the length of the call and
    /// stores nothing about the Lua state.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPanelStateTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPanelStateTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPetTableData. The count check runs first, so the later reads at indexes 1 and 2
    /// never look past the arguments actually passed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPetTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPetTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPetAssignAttrTableData. The two arguments are read strictly by position:
    /// swapping them, as in LoadPetAssignAttrTableData(bytes, tm), fails the object check at index
    /// 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPetAssignAttrTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPetAssignAttrTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPetChallengeTableData. It returns from inside the try, so on success the catch
    /// is never entered and nothing extra is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPetChallengeTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPetChallengeTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPeteggTableData. Only the wrapper's own steps are fixed here; what happens to an
    /// empty buffer is decided inside TableManager.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPeteggTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPeteggTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPetfoodTableData. The count of 2 includes the receiver, so from the script's
    /// side the loader takes a single buffer argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPetfoodTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPetfoodTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPetFuseTableData. The attribute is needed because native Lua code must be able
    /// to call this managed method directly.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPetFuseTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPetFuseTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPetItemTableData. Being static and free of fields, the wrapper can serve any Lua
    /// state pointer it is given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPetItemTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPetItemTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPetNatureTableData. The byte array read from index 2 goes straight to the
    /// loader, with no length or content check in between.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPetNatureTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPetNatureTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPetskinTableData. A wrong receiver and a wrong argument count are both caught
    /// before the loader runs, so the loader is only reached with a TableManager instance and a
    /// byte array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPetskinTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPetskinTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPetTalentTableData. Returning an int is part of the Lua C function contract: it
    /// tells Lua how many values on top of the stack are results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPetTalentTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPetTalentTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPlanetManualTableData. Worked case: tm:LoadPlanetManualTableData(data) gives a
    /// count of 2, index 1 casts to TableManager, index 2 yields data's bytes as a byte[], the
    /// loader runs, and 0 results come back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPlanetManualTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPlanetManualTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadProcessTypeTableData. The wrapper returns straight after the loader, so the
    /// loader's work is finished before control goes back to the script.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadProcessTypeTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadProcessTypeTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadPveBossTableData. The catch is the only exit besides return 0, so a call either
    /// lets the loader finish or reports an error to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadPveBossTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadPveBossTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadQuestionandanswerTableData with the check, read, call, return order. Moving the
    /// reads ahead of the count check would let a short call read a stack slot that was never
    /// passed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadQuestionandanswerTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadQuestionandanswerTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadRedDotTableData. The generic argument to CheckObject fixes the accepted receiver
    /// type, so this entry point serves only TableManager instances.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadRedDotTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadRedDotTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSceneBossTableData. It and the SceneBossAward wrapper below are separate entry
    /// points, each forwarding its own buffer to its own loader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSceneBossTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSceneBossTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSceneBossAwardTableData. The buffer is handed over as a managed array, so the
    /// loader works without touching the Lua stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSceneBossAwardTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSceneBossAwardTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSceneStatusTableData. The wrapper adds no locking, so the loader runs on
    /// whatever thread is driving this Lua state.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSceneStatusTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSceneStatusTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSceneTimeTableData. A script can treat a normal return as success, because
    /// failure arrives only as a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSceneTimeTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSceneTimeTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSeedTableData. L is the state handle supplied by native code, and it is used
    /// here only by the check helpers and the exception call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSeedTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSeedTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSeerColorTableData. From Lua it behaves as a method on the TableManager userdata
    /// that takes one buffer and returns nothing.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSeerColorTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSeerColorTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSeerheadTableData. A call with no arguments gives a count of 0 and is rejected,
    /// just as a one-argument call is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSeerheadTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSeerheadTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadServerListTableData with the same contract: receiver at index 1, bytes at index
    /// 2, no results.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadServerListTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadServerListTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSevenDayAwardTableData. Nothing happens between the checks and the call, so the
    /// loader gets exactly the object and bytes the script passed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSevenDayAwardTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSevenDayAwardTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadShareTableData. Returning the value from toluaL_exception rather than 0 leaves
    /// it to the library to decide what the Lua side receives on failure.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadShareTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadShareTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadShopTableData. The local obj exists only for the cast and the single loader
    /// call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadShopTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadShopTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSignInTableData. Each call stands alone, so as far as this wrapper is concerned,
    /// no other wrapper has to run first.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSignInTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSignInTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSkillTableData. The try covers the argument reads as well as the call, so an
    /// exception while reading arguments is reported the same way as one from the loader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSkillTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSkillTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSoundPlayTableData. It returns an int result count to the native caller, never a
    /// managed value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSoundPlayTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSoundPlayTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadAlderelChallengeTableData. Its place in the class has no effect on how Lua calls
    /// it; the contract matches its neighbours.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadAlderelChallengeTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadAlderelChallengeTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadStarEnergyTableData. Index 1 supplies the instance whose loader runs, so the
    /// script chooses the target by the object it calls through.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadStarEnergyTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadStarEnergyTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSubmitMaterialsTableData. The bytes reach the loader unchanged, and any decoding
    /// is the loader's own business.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSubmitMaterialsTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSubmitMaterialsTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSuitTableData. After the try, Lua sees either no results or an error, with no
    /// third outcome.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSuitTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSuitTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSuperNONOTableData. Name and arity are the same as the TableManager method apart
    /// from the implicit receiver at index 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSuperNONOTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSuperNONOTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSurfaceTableData. Calling it with the receiver only, as
    /// tm:LoadSurfaceTableData(), gives a count of 1 and fails before the loader runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSurfaceTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSurfaceTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadSystemInformTableData. The wrapper has no retry or fallback, so a failed load is
    /// reported once and the script decides what to do next.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadSystemInformTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadSystemInformTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadTalkTableData. Every step sits inside the single try, so there is no code path
    /// that skips the catch on an exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadTalkTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadTalkTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadTaskAwardTableData. Its result count stays 0 no matter how large the buffer is.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadTaskAwardTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadTaskAwardTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadTaskBossTableData. The argument checks guard the loader; the wrapper does
    /// nothing else for it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadTaskBossTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadTaskBossTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadTimerRuleTableData. The loader's void result means there is nothing to push,
    /// which is why the wrapper returns 0 rather than 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadTimerRuleTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadTimerRuleTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadTopPVPTableData. Repeating the call simply runs the loader again with the new
    /// buffer, since the wrapper keeps no record of earlier calls.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadTopPVPTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadTopPVPTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Bridges LoadVehicleTableData. The shape is identical to the rest: two checked arguments, one
    /// loader call, zero results, and exceptions turned into Lua errors.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadVehicleTableData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            DataManager.TableManager obj = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
            byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
            obj.LoadVehicleTableData(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
