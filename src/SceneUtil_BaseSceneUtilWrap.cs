/// <summary>
/// Exposes SceneUtil.BaseSceneUtil to Lua through the LuaInterface binding layer. Register builds
/// the class table, binding three methods, a tostring hook and a set of properties to static
/// callbacks. Each callback receives the Lua state pointer, reads the instance from stack slot 1
/// and any arguments from the slots after it, forwards the call to the C# member, and returns how
/// many values it pushed. Exceptions are caught inside each callback and handed to
/// toluaL_exception, so they do not escape through the native call. Register must run against a
/// LuaState before Lua code can use these members.
/// </summary>
public class SceneUtil_BaseSceneUtilWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass attaches to the BaseSceneUtil
		// table, with object given as its base type, so the two calls must stay paired around the
		// registrations.
		L.BeginClass(typeof(SceneUtil.BaseSceneUtil), typeof(object), (System.Type)null);
		L.RegFunction("SetDeath", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.SetDeath));
		L.RegFunction("OnFrameUpDate", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.OnFrameUpDate));
		L.RegFunction("SetGameObjectName", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.SetGameObjectName));
		// Lua's tostring on an instance is routed through the library's generic op_ToString rather
		// than a callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar takes a getter and then a setter. A null setter, as here for CommonData and for
		// Bounds through GameObjectName, makes the property read-only from Lua.
		L.RegVar("CommonData", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_CommonData), null);
		L.RegVar("OffsetY", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_OffsetY), new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.set_OffsetY));
		L.RegVar("Bounds", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_Bounds), null);
		L.RegVar("SortingOrderByY", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_SortingOrderByY), null);
		L.RegVar("IsDeath", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_IsDeath), null);
		L.RegVar("IsDestroy", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_IsDestroy), null);
		L.RegVar("CurrentGrid", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_CurrentGrid), null);
		L.RegVar("Transform", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_Transform), null);
		L.RegVar("GameObjectName", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_GameObjectName), null);
		// IsSelect has only a setter, so Lua can assign it, but no callback here serves a read of
		// it.
		L.RegVar("IsSelect", null, new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.set_IsSelect));
		// Position is the only property besides OffsetY that has both a getter and a setter.
		L.RegVar("Position", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_Position), new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.set_Position));
		L.RegVar("SceneUtilType", new LuaInterface.LuaCSFunction(SceneUtil_BaseSceneUtilWrap.get_SceneUtilType), null);
		L.EndClass();
	}
	/// <summary>
	/// The attribute lets native Lua code call this static method, which is needed on AOT
	/// platforms. SetDeath picks an overload by stack size, and self counts toward that size. For
	/// obj:SetDeath(true) the top is 2, which calls SetDeath(true, true). For obj:SetDeath(true,
	/// false) the top is 3, which calls SetDeath(true, false).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetDeath(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)LuaInterface.ToLua.CheckObject<SceneUtil.BaseSceneUtil>(L, 1);
				bool flag = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				// When Lua supplies only one flag, the second argument to the C# method defaults
				// to true.
				baseSceneUtil.SetDeath(flag, true);
				return 0;
			}
			else if (num == 3)
			{
				SceneUtil.BaseSceneUtil baseSceneUtil2 = (SceneUtil.BaseSceneUtil)LuaInterface.ToLua.CheckObject<SceneUtil.BaseSceneUtil>(L, 1);
				bool flag2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool flag3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				baseSceneUtil2.SetDeath(flag2, flag3);
				return 0;
			}
			// Any other stack size raises a Lua error naming the method. For example,
			// obj:SetDeath() leaves a top of 1.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.BaseSceneUtil.SetDeath");
		}
		catch (System.Exception e)
		{
			// Any exception thrown by the C# call is converted into a Lua error instead of
			// propagating.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, (object)null);
		}
	}
	/// <summary>
	/// Requires exactly two stack values: the instance and a delta time. It pushes nothing back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnFrameUpDate(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)LuaInterface.ToLua.CheckObject<SceneUtil.BaseSceneUtil>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number. Lua's double is then narrowed
			// to float, so precision beyond float is lost.
			float deltaTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			baseSceneUtil.OnFrameUpDate(deltaTime);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// CheckArgsCount(L, 1) means Lua must call this with the colon form and no extra arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetGameObjectName(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)LuaInterface.ToLua.CheckObject<SceneUtil.BaseSceneUtil>(L, 1);
			baseSceneUtil.SetGameObjectName();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Getters fetch the instance with ToObject and a plain cast, not CheckObject. obj is declared
	/// before the try block so the catch can pass whatever was read, possibly null, to
	/// toluaL_exception along with the nil-index message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CommonData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			Data.Scene.CommonData commonData = baseSceneUtil.CommonData;
			// CommonData is a class instance, so it goes through PushObject.
			LuaInterface.ToLua.PushObject(L, commonData);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CommonData on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OffsetY(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			float offsetY = baseSceneUtil.OffsetY;
			// Lua numbers are doubles, so the float is widened before it is pushed.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)offsetY);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index OffsetY on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Bounds(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			UnityEngine.Bounds bounds = baseSceneUtil.Bounds;
			// Bounds is a struct value, and it is pushed through ToLua's Push overload for that
			// type.
			LuaInterface.ToLua.Push(L, bounds);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Bounds on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SortingOrderByY(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			int sortingOrderByY = baseSceneUtil.SortingOrderByY;
			// The sorting order is an int, so it is pushed as a Lua integer rather than as a float
			// number.
			LuaInterface.LuaDLL.lua_pushinteger(L, sortingOrderByY);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SortingOrderByY on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsDeath(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			bool isDeath = baseSceneUtil.IsDeath;
			// The C# bool maps directly to a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, isDeath);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsDeath on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsDestroy(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			bool isDestroy = baseSceneUtil.IsDestroy;
			LuaInterface.LuaDLL.lua_pushboolean(L, isDestroy);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsDestroy on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CurrentGrid(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			UnityEngine.Vector2 currentGrid = baseSceneUtil.CurrentGrid;
			// CurrentGrid is a Vector2, pushed by value through the Vector2 overload of Push.
			LuaInterface.ToLua.Push(L, currentGrid);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentGrid on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Transform(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			UnityEngine.Transform transform = baseSceneUtil.Transform;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)transform);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Transform on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_GameObjectName(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			string gameObjectName = baseSceneUtil.GameObjectName;
			// The name string is pushed as a Lua string.
			LuaInterface.LuaDLL.lua_pushstring(L, gameObjectName);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GameObjectName on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Position(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			UnityEngine.Vector2 position = baseSceneUtil.Position;
			LuaInterface.ToLua.Push(L, position);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Position on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SceneUtilType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			SceneUtil.SceneUtilType sceneUtilType = baseSceneUtil.SceneUtilType;
			// The cast to System.Enum selects the enum overload of Push, so Lua receives the enum
			// value rather than a plain number.
			LuaInterface.ToLua.Push(L, (System.Enum)sceneUtilType);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SceneUtilType on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Setters read the instance from slot 1 and the new value from slot 2. They return 0 because
	/// nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OffsetY(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			// A non-number in slot 2 raises a Lua error before any assignment happens. Otherwise
			// the double is narrowed to float.
			float offsetY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			baseSceneUtil.OffsetY = offsetY;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index OffsetY on a nil value");
		}
		return result;
	}
	/// <summary>
	/// IsSelect can only be written from Lua. luaL_checkboolean requires a boolean in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IsSelect(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			// The flag is checked before the assignment, so a bad argument leaves IsSelect
			// unchanged.
			bool isSelect = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			baseSceneUtil.IsSelect = isSelect;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSelect on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Position(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SceneUtil.BaseSceneUtil baseSceneUtil = (SceneUtil.BaseSceneUtil)obj;
			// ToVector2 converts the Lua value in slot 2 to a UnityEngine.Vector2 before it is
			// assigned to Position.
			UnityEngine.Vector2 vector = LuaInterface.ToLua.ToVector2(L, 2);
			baseSceneUtil.Position = vector;
			result = 0;
		}
		catch (System.Exception e)
		{
			// The error message is the same as in get_Position, so a failed write is reported as
			// indexing a nil value.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Position on a nil value");
		}
		return result;
	}
}
