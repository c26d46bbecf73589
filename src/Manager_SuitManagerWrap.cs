/*
 * Exposes the SuitManager class to Lua through ToLua. Register binds each Lua-visible name to a
 * static callback here. Each callback reads its arguments off the Lua stack, checks and converts
 * them, calls the SuitManager member of the same name, and pushes any result back. The callback
 * returns how many values it pushed. Overloads are picked by argument count, and for GetSeerPerFeb
 * also by the type of argument 4. Exceptions are turned into Lua errors with toluaL_exception, and
 * argument counts that fit no overload raise a Lua error through luaL_throw.
 */
using System;
using Manager;
using LuaInterface;

public class Manager_SuitManagerWrap
{
	/// <summary>
	/// Must run on the LuaState before any Lua script touches these names. Every RegFunction and
	/// RegVar call has to sit between BeginClass and EndClass, so they attach to the SuitManager
	/// class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers SuitManager with System.Object as its base type, so members not bound here
		// resolve through the base class table.
		L.BeginClass(typeof(SuitManager), typeof(System.Object));
		L.RegFunction("UpdatePlayerSuitAtLua", UpdatePlayerSuitAtLua);
		L.RegFunction("UpdatePlayerSuit", UpdatePlayerSuit);
		L.RegFunction("ResetSuit", ResetSuit);
		L.RegFunction("ChangeEachPart", ChangeEachPart);
		L.RegFunction("SetAttachment", SetAttachment);
		L.RegFunction("ResetFace", ResetFace);
		L.RegFunction("ChangeFace", ChangeFace);
		L.RegFunction("GetSuitByItemId", GetSuitByItemId);
		L.RegFunction("GetColor", GetColor);
		L.RegFunction("GetSuitSlotNick", GetSuitSlotNick);
		L.RegFunction("GetEquipItemList", GetEquipItemList);
		L.RegFunction("EquipSuit", EquipSuit);
		L.RegFunction("GetSuitItemNum", GetSuitItemNum);
		L.RegFunction("IsOnSuit", IsOnSuit);
		L.RegFunction("HasSuitByItem", HasSuitByItem);
		L.RegFunction("GetSeerPerFeb", GetSeerPerFeb);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("Clear", Clear);
		// Lua's New maps to the parameterless constructor wrapper below. SuitManager.New()
		// therefore builds a fresh object independent of Instance and _instance.
		L.RegFunction("New", _CreateManager_SuitManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter callback. Passing null as the setter, as for
		// Instance, makes that property read-only from Lua.
		L.RegVar("_instance", get__instance, set__instance);
		L.RegVar("color", get_color, set_color);
		L.RegVar("MAXCOLORCOUNT", get_MAXCOLORCOUNT, set_MAXCOLORCOUNT);
		L.RegVar("MAXPARTCOUNT", get_MAXPARTCOUNT, set_MAXPARTCOUNT);
		L.RegVar("PARTNICK", get_PARTNICK, set_PARTNICK);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateManager_SuitManager(IntPtr L)
	{
		try
		{
			// lua_gettop is the number of arguments Lua passed. For SuitManager.New() it is 0, and
			// any argument at all takes the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SuitManager obj = new SuitManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.SuitManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdatePlayerSuitAtLua(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With colon syntax (obj:UpdatePlayerSuitAtLua(...)) the instance sits at index 1. So
			// count 3 means self, skeleton and table. Count 4 adds an int and count 5 adds an int
			// and a bool, each calling the matching longer C# overload.
			if (count == 3)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
				obj.UpdatePlayerSuitAtLua(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
				// luaL_checknumber yields a double, and the cast to int drops the fraction toward
				// zero, so a Lua value of 2.7 arrives as 2.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.UpdatePlayerSuitAtLua(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
				LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.UpdatePlayerSuitAtLua(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any count other than 3, 4 or 5, including a call missing the instance, ends here
				// as a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.SuitManager.UpdatePlayerSuitAtLua");
			}
		}
		catch (Exception e)
		{
			// Exceptions from the argument checks or from SuitManager itself are reported to Lua
			// as an error here instead of propagating as C# exceptions.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdatePlayerSuit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
				// Argument 3 must be a C# List<uint> object. UpdatePlayerSuitAtLua takes a
				// LuaTable in the same position, so Lua code picks between the two by what kind of
				// list it holds.
				System.Collections.Generic.List<uint> arg1 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<uint>));
				obj.UpdatePlayerSuit(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
				System.Collections.Generic.List<uint> arg1 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<uint>));
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.UpdatePlayerSuit(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
				System.Collections.Generic.List<uint> arg1 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<uint>));
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.UpdatePlayerSuit(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.SuitManager.UpdatePlayerSuit");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetSuit(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count 2 is self plus skeleton. Count 3 adds an int, passed to the two-argument
			// ResetSuit overload.
			if (count == 2)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
				obj.ResetSuit(arg0);
				return 0;
			}
			else if (count == 3)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.ResetSuit(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.SuitManager.ResetSuit");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeEachPart(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Unlike the other skeleton methods, the string comes first at index 2 and the
			// skeleton second at index 3. Count 5 adds a trailing int for the longer overload.
			if (count == 4)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Spine.Unity.SkeletonAnimation arg1 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 3);
				// The number is cast to uint after being read as a double, so a fractional value
				// such as 12.9 arrives as 12.
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				obj.ChangeEachPart(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Spine.Unity.SkeletonAnimation arg1 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.ChangeEachPart(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.SuitManager.ChangeEachPart");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAttachment(IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly 4 values: self, skeleton and two strings. There is no
			// overload, so any other count fails before the instance is read.
			ToLua.CheckArgsCount(L, 4);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.SetAttachment(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetFace(IntPtr L)
	{
		try
		{
			// Exactly two values are required: the SuitManager and the skeleton whose face is
			// reset.
			ToLua.CheckArgsCount(L, 2);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			obj.ResetFace(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeFace(IntPtr L)
	{
		try
		{
			// Requires self, skeleton and one numeric id, which is cast to uint with any fraction
			// dropped.
			ToLua.CheckArgsCount(L, 3);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			Spine.Unity.SkeletonAnimation arg0 = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.ChangeFace(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSuitByItemId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetSuitByItemId(arg0);
			// The uint result is pushed as a Lua number. A double holds every uint value exactly,
			// so no id is rounded on the way back.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetColor(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One value (self only) calls the parameterless GetColor. Two values pass an int to
			// the other overload; both push the returned string.
			if (count == 1)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				string o = obj.GetColor();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				string o = obj.GetColor(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.SuitManager.GetColor");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSuitSlotNick(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Argument 2 must be a DataManager.SuitItem object. Count 4 adds an int for the longer
			// overload.
			if (count == 3)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				DataManager.SuitItem arg0 = (DataManager.SuitItem)ToLua.CheckObject<DataManager.SuitItem>(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string o = obj.GetSuitSlotNick(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 4)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				DataManager.SuitItem arg0 = (DataManager.SuitItem)ToLua.CheckObject<DataManager.SuitItem>(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				string o = obj.GetSuitSlotNick(arg0, arg1, arg2);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.SuitManager.GetSuitSlotNick");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEquipItemList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			System.Collections.Generic.List<onlineproto.grid_data_t> o = obj.GetEquipItemList();
			// PushSealed hands Lua the List object itself as userdata, so Lua indexes a C# list
			// rather than receiving a copied table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipSuit(IntPtr L)
	{
		try
		{
			// Exactly five values: self followed by four numbers, each cast to uint with fractions
			// dropped, in the order EquipSuit takes them.
			ToLua.CheckArgsCount(L, 5);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
			obj.EquipSuit(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSuitItemNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			int o = obj.GetSuitItemNum();
			// The count is pushed as an integer rather than a number, keeping it integral on the
			// Lua side.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOnSuit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The id is read as a uint and the bool answer is pushed as a Lua boolean, so Lua sees
			// true or false.
			bool o = obj.IsOnSuit(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasSuitByItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Same shape as IsOnSuit: one uint argument after self, one boolean pushed back.
			bool o = obj.HasSuitByItem(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSeerPerFeb(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With four values, the type at index 4 decides the overload. The delegate check runs
			// first and the LuaFunction check second, so if both could match, the
			// Action<GameObject> branch wins.
			if (count == 4 && TypeChecker.CheckTypes<Action<UnityEngine.GameObject>>(L, 4))
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				System.Collections.Generic.List<uint> arg0 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// ToObject is used without a further check because CheckTypes above has already
				// accepted the value at index 4.
				Action<UnityEngine.GameObject> arg2 = (Action<UnityEngine.GameObject>)ToLua.ToObject(L, 4);
				obj.GetSeerPerFeb(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<LuaFunction>(L, 4))
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				System.Collections.Generic.List<uint> arg0 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				LuaFunction arg2 = ToLua.ToLuaFunction(L, 4);
				obj.GetSeerPerFeb(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
				System.Collections.Generic.List<uint> arg0 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				obj.GetSeerPerFeb(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Four values whose fourth is neither accepted callback type also fall through to
				// this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.SuitManager.GetSeerPerFeb");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			// Destroy and Clear below take only the instance; CheckArgsCount rejects any extra
			// argument.
			obj.Destroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SuitManager obj = (SuitManager)ToLua.CheckObject<SuitManager>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__instance(IntPtr L)
	{
		try
		{
			// Reads the static field directly, so no instance is needed on the stack.
			ToLua.PushObject(L, SuitManager._instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. That lets
		// the "attempt to index color" message be reported when the receiver was nil.
		object o = null;

		try
		{
			// ToObject does no type check here. A value of the wrong type fails at the cast below,
			// and a nil receiver fails when color is read. Both end in the catch.
			o = ToLua.ToObject(L, 1);
			SuitManager obj = (SuitManager)o;
			int ret = obj.color;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAXCOLORCOUNT(IntPtr L)
	{
		try
		{
			// MAXCOLORCOUNT is static, so the getter ignores the stack and pushes the current
			// value as an integer.
			LuaDLL.lua_pushinteger(L, SuitManager.MAXCOLORCOUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAXPARTCOUNT(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, SuitManager.MAXPARTCOUNT);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PARTNICK(IntPtr L)
	{
		try
		{
			// Pushes the static PARTNICK string array as one value.
			ToLua.Push(L, SuitManager.PARTNICK);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is a property, unlike the _instance field above. Its getter runs on every
			// Lua read, and it has no setter registered.
			ToLua.PushObject(L, SuitManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__instance(IntPtr L)
	{
		try
		{
			// The new value is taken from index 2. Assigning it replaces the static field that the
			// _instance getter reads.
			SuitManager arg0 = (SuitManager)ToLua.CheckObject<SuitManager>(L, 2);
			SuitManager._instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuitManager obj = (SuitManager)o;
			// Index 1 is the object being assigned to and index 2 the new value. The number is
			// truncated to int before being stored in color.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAXCOLORCOUNT(IntPtr L)
	{
		try
		{
			// Truncates the Lua number to int and overwrites the static MAXCOLORCOUNT for every
			// SuitManager, not just one instance.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SuitManager.MAXCOLORCOUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAXPARTCOUNT(IntPtr L)
	{
		try
		{
			// Like MAXCOLORCOUNT, the value is truncated to int and stored in a static field
			// shared by all instances.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			SuitManager.MAXPARTCOUNT = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PARTNICK(IntPtr L)
	{
		try
		{
			// The whole array reference is replaced, so every later reader of PARTNICK, from C# or
			// Lua, sees the new array.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			SuitManager.PARTNICK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
