/*
 * Exposes SceneUtil.BaseSceneSpine to Lua through ToLua, so scripts can construct it, call its
 * methods and read or write its properties. Register binds each Lua-visible name to one of the
 * static callbacks below. Each callback reads the instance from Lua stack slot 1 and any arguments
 * from later slots, converts them to C# types and calls the matching member. Results are pushed
 * back, and the returned int tells Lua how many values were pushed. Any exception thrown while
 * converting or calling is caught and raised as a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class SceneUtil_BaseSceneSpineWrap
{
	/// <summary>
	/// Binds the class under Lua with BaseSceneUtil as its Lua base type, so members not listed
	/// here resolve through the base registration. Every RegFunction and RegVar call must sit
	/// between BeginClass and EndClass, because they attach to the class that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SceneUtil.BaseSceneSpine), typeof(SceneUtil.BaseSceneUtil));
		L.RegFunction("SetDeath", SetDeath);
		L.RegFunction("ExecuteDeath", ExecuteDeath);
		L.RegFunction("RemoveHud", RemoveHud);
		L.RegFunction("SetNpcData", SetNpcData);
		L.RegFunction("SetPetSpecialName", SetPetSpecialName);
		L.RegFunction("LoadPrefab", LoadPrefab);
		L.RegFunction("SetLoadEndFunction", SetLoadEndFunction);
		L.RegFunction("ChangeRectWalkable", ChangeRectWalkable);
		L.RegFunction("OnFrameUpDate", OnFrameUpDate);
		L.RegFunction("Hide", Hide);
		L.RegFunction("Show", Show);
		// Lua's New maps to the constructor callback, and __tostring lets Lua's tostring use
		// ToLua's default conversion.
		L.RegFunction("New", _CreateSceneUtil_BaseSceneSpine);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("_specialName", get__specialName, set__specialName);
		L.RegVar("SoundId", get_SoundId, set_SoundId);
		// A null setter makes the variable read-only from Lua. IsSortingShadow below is the
		// reverse case: it has a null getter and only a setter, so Lua can assign it but not read
		// it back.
		L.RegVar("IsLoadedSpineComplete", get_IsLoadedSpineComplete, null);
		L.RegVar("IsMainCharacter", get_IsMainCharacter, null);
		L.RegVar("IsSortingShadow", null, set_IsSortingShadow);
		L.RegVar("IsHide", get_IsHide, null);
		L.RegVar("SkeletonAnimation", get_SkeletonAnimation, null);
		L.RegVar("MeshRenderer", get_MeshRenderer, null);
		L.RegVar("Position", get_Position, set_Position);
		L.RegVar("Scale", get_Scale, set_Scale);
		L.RegVar("Rotation", get_Rotation, set_Rotation);
		L.RegVar("NpcData", get_NpcData, null);
		L.RegVar("NpcItem", get_NpcItem, null);
		L.RegVar("SceneUtilType", get_SceneUtilType, null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets the native Lua runtime call the static method on ahead-of-time compiled
	/// platforms. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSceneUtil_BaseSceneSpine(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many values Lua passed. The constructor accepts none, so a
			// call such as New(1) reaches the throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SceneUtil.BaseSceneSpine obj = new SceneUtil.BaseSceneSpine();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneUtil.BaseSceneSpine.New");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so the failure surfaces to the
			// calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDeath(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two stack slots means the instance plus one bool, and the second flag then defaults
			// to true. For example, obj:SetDeath(false) becomes SetDeath(false, true).
			if (count == 2)
			{
				SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.SetDeath(arg0, true);
				return 0;
			}
			else if (count == 3)
			{
				SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetDeath(arg0, arg1);
				return 0;
			}

			// Any other argument count, including a call with only the instance, falls through to
			// this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.BaseSceneSpine.SetDeath");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExecuteDeath(IntPtr L)
	{
		try
		{
			// Exactly two slots are required: the instance and the enum value. Any other count
			// raises a Lua error before the conversions below run.
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
			// The enum is checked against its runtime type, because the non-generic CheckObject
			// needs the type passed explicitly.
			Data.Scene.ExecuteDeathSourceType arg0 = (Data.Scene.ExecuteDeathSourceType)ToLua.CheckObject(L, 2, typeof(Data.Scene.ExecuteDeathSourceType));
			obj.ExecuteDeath(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveHud(IntPtr L)
	{
		try
		{
			// Only the instance is expected, since RemoveHud takes no arguments.
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
			obj.RemoveHud();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNpcData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
			// The second slot must hold an NPCData object; otherwise CheckObject raises the Lua
			// error.
			Data.Scene.NPCData arg0 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			obj.SetNpcData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPetSpecialName(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Missing numeric arguments default to 0u, so the C# method is always called with both
			// values. For example, obj:SetPetSpecialName(5) becomes SetPetSpecialName(5, 0).
			if (count == 1)
			{
				SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
				obj.SetPetSpecialName(0u, 0u);
				return 0;
			}
			else if (count == 2)
			{
				SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
				// Lua numbers arrive as doubles, and the cast to uint drops any fraction of an
				// in-range value, so 3.7 becomes 3.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				obj.SetPetSpecialName(arg0, 0u);
				return 0;
			}
			else if (count == 3)
			{
				SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.SetPetSpecialName(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.BaseSceneSpine.SetPetSpecialName");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadPrefab(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With no flag, false is passed. In both branches the bool result is pushed and the
			// callback returns 1, so Lua receives one value.
			if (count == 1)
			{
				SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
				bool o = obj.LoadPrefab(false);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.LoadPrefab(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.BaseSceneSpine.LoadPrefab");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLoadEndFunction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
			// CheckDelegate turns the Lua function in slot 2 into a System.Action that C# can
			// invoke later.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.SetLoadEndFunction(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeRectWalkable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ChangeRectWalkable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFrameUpDate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
			// The Lua number is narrowed from double to float before it reaches OnFrameUpDate.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OnFrameUpDate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Hide(IntPtr L)
	{
		try
		{
			// Hide and Show each take only the instance, so any extra argument makes
			// CheckArgsCount raise an error.
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
			obj.Hide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)ToLua.CheckObject<SceneUtil.BaseSceneSpine>(L, 1);
			obj.Show();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__specialName(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass it to the exception helper
		// along with the index message. When the instance is nil, the cast yields null and reading
		// the member throws.
		object o = null;

		try
		{
			// Property callbacks use ToObject rather than CheckObject, so slot 1 is not
			// type-checked here. A wrong or missing instance shows up as an exception that the
			// catch reports.
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			string ret = obj._specialName;
			// Pushes the C# string onto the stack as a Lua string. Returning 1 tells Lua the
			// getter produced one value.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _specialName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SoundId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			string ret = obj.SoundId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsLoadedSpineComplete(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			// Boolean properties are pushed as Lua booleans, and the pattern is the same for
			// IsMainCharacter and IsHide.
			bool ret = obj.IsLoadedSpineComplete;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoadedSpineComplete on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsMainCharacter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			bool ret = obj.IsMainCharacter;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMainCharacter on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsHide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			bool ret = obj.IsHide;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHide on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkeletonAnimation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			Spine.Unity.SkeletonAnimation ret = obj.SkeletonAnimation;
			// The Spine component is pushed as a userdata reference, so Lua can call into the same
			// SkeletonAnimation object.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SkeletonAnimation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MeshRenderer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			UnityEngine.MeshRenderer ret = obj.MeshRenderer;
			// The MeshRenderer is pushed with PushSealed, while SkeletonAnimation above uses the
			// general Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MeshRenderer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			UnityEngine.Vector2 ret = obj.Position;
			// The Vector2 is converted into ToLua's Lua-side vector value. Position, Scale and
			// Rotation all use this same path.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			UnityEngine.Vector2 ret = obj.Scale;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Rotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			UnityEngine.Vector2 ret = obj.Rotation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NpcData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			Data.Scene.NPCData ret = obj.NpcData;
			// NpcData and NpcItem are pushed with PushObject, so Lua holds references to the C#
			// objects.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NpcItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			DataManager.NpcItem ret = obj.NpcItem;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SceneUtilType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			SceneUtil.SceneUtilType ret = obj.SceneUtilType;
			// The SceneUtilType enum value is pushed through the Push overload for its type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneUtilType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__specialName(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the instance from slot 1 and the new value from slot 2. They return 0
			// because nothing is pushed back.
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj._specialName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _specialName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SoundId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SoundId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SoundId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsSortingShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			// luaL_checkboolean raises a Lua error if slot 2 does not hold a suitable value, and
			// the catch does not handle that case.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSortingShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSortingShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			// ToVector2 reads the vector from slot 2 without a Check call. The same conversion is
			// used by the Scale and Rotation setters.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.Position = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.Scale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Rotation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneSpine obj = (SceneUtil.BaseSceneSpine)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.Rotation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rotation on a nil value");
		}
	}

}
