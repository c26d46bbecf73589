/// <summary>
/// Exposes SceneUtil.WalkInteractionSceneSpine to Lua through the LuaInterface binding layer.
/// Register builds a Lua class for it and maps each Lua-visible name to one of the static callbacks
/// below. Each callback reads its arguments from the Lua stack by position, with slot 1 holding the
/// instance for instance members, and converts them to C# types. It then calls the matching member,
/// pushes any result, and returns the number of values it pushed. Overloads are chosen by how many
/// values are on the stack, and every exception is caught and turned into a Lua error by
/// toluaL_exception.
/// </summary>
public class SceneUtil_WalkInteractionSceneSpineWrap
{
	/// <summary>
	/// Builds the Lua class table; every RegFunction and RegVar call has to sit between BeginClass
	/// and EndClass so that it lands in this class rather than elsewhere.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The second type names InteractionSceneSpine as the base class, so Lua lookups for
		// members not registered here can resolve through the base class's bindings.
		L.BeginClass(typeof(SceneUtil.WalkInteractionSceneSpine), typeof(SceneUtil.InteractionSceneSpine));
		L.RegFunction("SetNpcData", SetNpcData);
		L.RegFunction("IsCanWalk", IsCanWalk);
		L.RegFunction("RegisterWalkEndCallback", RegisterWalkEndCallback);
		L.RegFunction("RegisterWalkEndLuaCallBack", RegisterWalkEndLuaCallBack);
		L.RegFunction("RemoveWalkEndCallback", RemoveWalkEndCallback);
		L.RegFunction("ClearWalkEndCallback", ClearWalkEndCallback);
		L.RegFunction("OnFrameUpDate", OnFrameUpDate);
		L.RegFunction("WalkToPath", WalkToPath);
		L.RegFunction("WalkEnd", WalkEnd);
		L.RegFunction("InterruptWalk", InterruptWalk);
		L.RegFunction("TryRemoveWalkEndCallback", TryRemoveWalkEndCallback);
		L.RegFunction("StartPush", StartPush);
		L.RegFunction("AddBoneGameObject", AddBoneGameObject);
		L.RegFunction("RemoveBoneGameObject", RemoveBoneGameObject);
		L.RegFunction("DelSpineBoneGo", DelSpineBoneGo);
		// Lua's New maps to the constructor wrapper, which only accepts a call with no arguments.
		L.RegFunction("New", _CreateSceneUtil_WalkInteractionSceneSpine);
		// Installs the __tostring metamethod so that tostring(obj) in Lua goes through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Passing null as the setter makes Move read-only from Lua, so an assignment to obj.Move
		// fails instead of reaching C#.
		L.RegVar("Move", get_Move, null);
		// JoystikeDown gets both a getter and a setter, so Lua can read and assign the flag.
		L.RegVar("JoystikeDown", get_JoystikeDown, set_JoystikeDown);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction that native Lua code can call back
	/// into, which ahead-of-time compiled platforms need for reverse calls.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSceneUtil_WalkInteractionSceneSpine(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, which is the only thing that
			// selects the constructor path.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted. For example, New(1) gives a count of 1 and
			// falls through to luaL_throw.
			if (count == 0)
			{
				SceneUtil.WalkInteractionSceneSpine obj = new SceneUtil.WalkInteractionSceneSpine();
				// The new instance is left on the Lua stack, and returning 1 tells Lua that one
				// result is waiting there.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneUtil.WalkInteractionSceneSpine.New");
		}
		catch (System.Exception e)
		{
			// Converts the C# exception into a Lua error so it surfaces in the calling script.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetNpcData(System.IntPtr L)
	{
		try
		{
			// Requires exactly two values, the instance and the NPC data; any other count raises a
			// Lua error before anything is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject type-checks slot 1, so calling with dot syntax instead of colon syntax
			// leaves the wrong value there and fails here.
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			Data.Scene.NPCData arg0 = (Data.Scene.NPCData)LuaInterface.ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			obj.SetNpcData(arg0);
			// Returns 0 because nothing was pushed for Lua to receive.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsCanWalk(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			bool o = obj.IsCanWalk();
			// The bool result is pushed as a Lua boolean, and the return value of 1 reports that
			// single result.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RegisterWalkEndCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			// CheckDelegate wraps the Lua function in slot 3 as an Action taking the instance. The
			// Lua overload below keeps the raw LuaFunction instead.
			System.Action<SceneUtil.WalkInteractionSceneSpine> arg1 = (System.Action<SceneUtil.WalkInteractionSceneSpine>)LuaInterface.ToLua.CheckDelegate<System.Action<SceneUtil.WalkInteractionSceneSpine>>(L, 3);
			obj.RegisterWalkEndCallback(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RegisterWalkEndLuaCallBack(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			// The callback stays a LuaFunction here rather than being converted to a C# delegate,
			// which is what separates this entry point from RegisterWalkEndCallback.
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.RegisterWalkEndLuaCallBack(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveWalkEndCallback(System.IntPtr L)
	{
		try
		{
			// The stack size picks the overload. A count of 2 means instance and Vector2 only, and
			// 3 adds the delegate; for example obj:RemoveWalkEndCallback(v) has a count of 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
				UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
				obj.RemoveWalkEndCallback(arg0);
				return 0;
			}
			else if (count == 3)
			{
				SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
				UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
				// The delegate in slot 3 is converted with the same CheckDelegate call used for
				// registration.
				System.Action<SceneUtil.WalkInteractionSceneSpine> arg1 = (System.Action<SceneUtil.WalkInteractionSceneSpine>)LuaInterface.ToLua.CheckDelegate<System.Action<SceneUtil.WalkInteractionSceneSpine>>(L, 3);
				obj.RemoveWalkEndCallback(arg0, arg1);
				return 0;
			}

			// Any count other than 2 or 3 is reported as invalid arguments.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.WalkInteractionSceneSpine.RemoveWalkEndCallback");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearWalkEndCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			obj.ClearWalkEndCallback();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnFrameUpDate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			// luaL_checknumber yields a double, which is narrowed to float before the frame update
			// is called.
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.OnFrameUpDate(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WalkToPath(System.IntPtr L)
	{
		try
		{
			// The count chooses among four WalkToPath overloads. A count of 2 passes the path
			// alone, 3 adds one Vector2, 4 adds a second Vector2, and 5 adds a bool; for example
			// obj:WalkToPath(path, a, b) gives a count of 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
				// Slot 2 must hold something CheckObject accepts as a List of Vector2, otherwise
				// the call raises a Lua error.
				System.Collections.Generic.List<UnityEngine.Vector2> arg0 = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
				obj.WalkToPath(arg0);
				return 0;
			}
			else if (count == 3)
			{
				SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector2> arg0 = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
				UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
				obj.WalkToPath(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector2> arg0 = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
				UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
				UnityEngine.Vector2 arg2 = LuaInterface.ToLua.ToVector2(L, 4);
				obj.WalkToPath(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
				System.Collections.Generic.List<UnityEngine.Vector2> arg0 = (System.Collections.Generic.List<UnityEngine.Vector2>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector2>));
				UnityEngine.Vector2 arg1 = LuaInterface.ToLua.ToVector2(L, 3);
				UnityEngine.Vector2 arg2 = LuaInterface.ToLua.ToVector2(L, 4);
				// The fifth value must be a Lua boolean for luaL_checkboolean to accept it.
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.WalkToPath(arg0, arg1, arg2, arg3);
				return 0;
			}

			// Counts below 2 or above 5 have no overload and raise this error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.WalkInteractionSceneSpine.WalkToPath");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WalkEnd(System.IntPtr L)
	{
		try
		{
			// Exactly the instance and one Vector2 are required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.WalkEnd(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InterruptWalk(System.IntPtr L)
	{
		try
		{
			// Takes only the instance; the walk is interrupted by the instance method itself.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			obj.InterruptWalk();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TryRemoveWalkEndCallback(System.IntPtr L)
	{
		try
		{
			// Only the instance is accepted, so this takes no position or delegate, unlike
			// RemoveWalkEndCallback.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			obj.TryRemoveWalkEndCallback();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StartPush(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			// The Lua number is cast from double to Int32, which truncates toward zero; for
			// example 2.7 becomes 2 and -1.5 becomes -1.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StartPush(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AddBoneGameObject(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			// CheckString requires slot 2 to be a string, and slot 3 must resolve to a GameObject.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			obj.AddBoneGameObject(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveBoneGameObject(System.IntPtr L)
	{
		try
		{
			// A count of 3 passes two strings, and 4 adds a bool as a third argument; other counts
			// fall through to the error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.RemoveBoneGameObject(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// The optional fourth value is read as a Lua boolean.
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.RemoveBoneGameObject(arg0, arg1, arg2);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.WalkInteractionSceneSpine.RemoveBoneGameObject");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DelSpineBoneGo(System.IntPtr L)
	{
		try
		{
			// Takes only the instance, with no bone name or object.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)LuaInterface.ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 1);
			obj.DelSpineBoneGo();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Move(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read from slot 1
		// to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does not type-check. If the cast below fails, or o is null and reading Move
			// throws, the catch reports it as a Lua error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)o;
			SceneUtil.Move.SpineMove ret = obj.Move;
			// The SpineMove value is pushed as a Lua object, and the return value of 1 reports it.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Move on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_JoystikeDown(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The same pattern as the Move getter: an untyped read followed by a cast, with
			// failures reported through the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)o;
			System.Boolean ret = obj.JoystikeDown;
			// The flag is pushed as a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index JoystikeDown on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_JoystikeDown(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.WalkInteractionSceneSpine obj = (SceneUtil.WalkInteractionSceneSpine)o;
			// The value being assigned arrives in slot 2 and must be a Lua boolean.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.JoystikeDown = arg0;
			// A setter pushes nothing, so it returns 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index JoystikeDown on a nil value");
		}
	}
}
