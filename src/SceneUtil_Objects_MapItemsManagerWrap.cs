/*
 * Exposes SceneUtil.Objects.MapItemsManager to Lua through ToLua. Register builds the Lua class
 * table by binding each static callback below to a Lua-visible name, and binding properties as
 * getter/setter pairs. When Lua calls a method, the callback reads the instance from stack slot 1
 * and the arguments from the slots after it, checks their count and types, and calls the matching
 * C# member. It then pushes any result and returns how many values it pushed. Exceptions are
 * caught in every callback and turned into Lua errors, so they never unwind through the native Lua
 * call.
 */
using System;
using LuaInterface;

/// <summary>
/// Stateless holder of static callbacks; each one works only on the Lua stack it is handed, so
/// calls from Lua never share data through this class.
/// </summary>
public class SceneUtil_Objects_MapItemsManagerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar must run after BeginClass and before EndClass, because they
	/// fill the class table that BeginClass opens and EndClass closes.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The type passed second makes System.Object the base class on the Lua side.
		L.BeginClass(typeof(SceneUtil.Objects.MapItemsManager), typeof(System.Object), null);
		L.RegFunction("GetSceneObjectAsset", new LuaCSFunction(GetSceneObjectAsset));
		L.RegFunction("Clear", new LuaCSFunction(Clear));
		L.RegFunction("CreateNpc", new LuaCSFunction(CreateNpc));
		L.RegFunction("CreateDeathResource", new LuaCSFunction(CreateDeathResource));
		L.RegFunction("GetSceneItemByUid", new LuaCSFunction(GetSceneItemByUid));
		L.RegFunction("Kill", new LuaCSFunction(Kill));
		L.RegFunction("InteractOnCollisionEnter2D", new LuaCSFunction(InteractOnCollisionEnter2D));
		L.RegFunction("PickUp", new LuaCSFunction(PickUp));
		L.RegFunction("PickUpSuccess", new LuaCSFunction(PickUpSuccess));
		L.RegFunction("PickUpError", new LuaCSFunction(PickUpError));
		L.RegFunction("FallItemNoti", new LuaCSFunction(FallItemNoti));
		L.RegFunction("IsCanSelect", new LuaCSFunction(IsCanSelect));
		L.RegFunction("ResetCheckFallObjs", new LuaCSFunction(ResetCheckFallObjs));
		L.RegFunction("CreateSceneItem", new LuaCSFunction(CreateSceneItem));
		L.RegFunction("CreateItem", new LuaCSFunction(CreateItem));
		L.RegFunction("FallItemComplete", new LuaCSFunction(FallItemComplete));
		L.RegFunction("GetAutoPickUpNearFallItem", new LuaCSFunction(GetAutoPickUpNearFallItem));
		L.RegFunction("AddObj", new LuaCSFunction(AddObj));
		L.RegFunction("OnFrameUpdate", new LuaCSFunction(OnFrameUpdate));
		// Binding __tostring to ToLua.op_ToString lets Lua's tostring() and print() format a
		// manager instance.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar takes a getter callback and a setter callback, so Lua reads and writes these
		// names like fields while C# code runs underneath.
		L.RegVar("IsOnPickUp", new LuaCSFunction(get_IsOnPickUp), new LuaCSFunction(set_IsOnPickUp));
		L.RegVar("ItemAsset", new LuaCSFunction(get_ItemAsset), new LuaCSFunction(set_ItemAsset));
		// The setter is null, so Instance is read-only from Lua.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.RegVar("SceneObjectAsset", new LuaCSFunction(get_SceneObjectAsset), new LuaCSFunction(set_SceneObjectAsset));
		L.EndClass();
	}
	
	/// <summary>
	/// The attribute marks the method as a native callback, so it can be called from native code
	/// under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneObjectAsset(IntPtr L)
	{
		try
		{
			// The count includes the instance itself. Lua must call obj:GetSceneObjectAsset(name)
			// with colon syntax so that 2 values arrive, and any other count raises an error.
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			System.String str = ToLua.CheckString(L, 2);
			UnityEngine.Sprite o = obj.GetSceneObjectAsset(str);
			// The returned Sprite goes back to Lua as the single result, which matches the return
			// of 1.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// toluaL_exception raises the exception as a Lua error and supplies the value this
			// callback returns.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			obj.Clear();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			Data.Scene.NPCData nPCData = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			obj.CreateNpc(nPCData);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateDeathResource(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			System.String str = ToLua.CheckString(L, 2);
			// Vector2 is a struct, so CreateDeathResource receives its own copy of the position
			// read from slot 3.
			UnityEngine.Vector2 vector = ToLua.ToVector2(L, 3);
			obj.CreateDeathResource(str, vector);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSceneItemByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			// luaL_checknumber yields a double, and the cast to uint drops any fractional part:
			// 12.0 becomes 12 and 12.7 also becomes 12.
			uint uid = (uint)LuaDLL.luaL_checknumber(L, 2);
			SceneUtil.Objects.MapObjectBase o = obj.GetSceneItemByUid(uid);
			// PushObject is used here and PushSealed elsewhere. The declared type MapObjectBase is
			// a base class, so the object is pushed by its runtime type.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Kill(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack, including the instance, so a
			// one-argument call gives 2.
			int count = LuaDLL.lua_gettop(L);
			
			// Overloads are told apart by the type in slot 2. The string overload is tested first,
			// so a value that passes both checks goes to Kill(string).
			if (count == 2 && TypeChecker.CheckTypes<System.String>(L, 2))
			{
				SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
				System.String str = ToLua.ToString(L, 2);
				obj.Kill(str);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.UInt32>(L, 2))
			{
				SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
				// lua_tonumber is used without a check because CheckTypes has already accepted
				// slot 2 as a number. The cast to uint drops fractions, so 5.9 becomes 5.
				System.UInt32 uid = (uint)LuaDLL.lua_tonumber(L, 2);
				obj.Kill(uid);
				return 0;
			}
			
			// Reached for any other argument count or type. For example, obj:Kill() has a count of
			// 1 and obj:Kill(true) fails both type checks.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneUtil.Objects.MapItemsManager.Kill");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InteractOnCollisionEnter2D(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			// The non-generic CheckObject validates slot 2 against GameObject explicitly and
			// returns object, hence the cast.
			UnityEngine.GameObject gameObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// luaL_checkboolean rejects a non-boolean in slot 3 instead of treating it as true or
			// false.
			System.Boolean b = LuaDLL.luaL_checkboolean(L, 3);
			obj.InteractOnCollisionEnter2D(gameObject, b);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PickUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			// The same double-to-uint truncation as in GetSceneItemByUid applies, so 3.5 picks up
			// the object with uid 3.
			uint uid = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.PickUp(uid);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PickUpSuccess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			// The message object stored in the Lua userdata is handed to PickUpSuccess as it
			// stands.
			onlineproto.sc_collect_item sc_collect_item = (onlineproto.sc_collect_item)ToLua.CheckObject<onlineproto.sc_collect_item>(L, 2);
			obj.PickUpSuccess(sc_collect_item);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PickUpError(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			obj.PickUpError();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FallItemNoti(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			// The notification is validated as sc_drop_unit_noti. The same type is the second
			// argument of FallItemComplete.
			onlineproto.sc_drop_unit_noti sc_drop_unit_noti = (onlineproto.sc_drop_unit_noti)ToLua.CheckObject<onlineproto.sc_drop_unit_noti>(L, 2);
			obj.FallItemNoti(sc_drop_unit_noti);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsCanSelect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			// The uid is read with the same truncating cast as in PickUp.
			uint uid = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.IsCanSelect(uid);
			// The boolean result is pushed as a Lua boolean, not a userdata, so Lua can test it
			// directly in an if.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetCheckFallObjs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			obj.ResetCheckFallObjs();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateSceneItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			Data.Scene.ItemData itemData = (Data.Scene.ItemData)ToLua.CheckObject<Data.Scene.ItemData>(L, 2);
			obj.CreateSceneItem(itemData);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			Data.Scene.ItemData itemData = (Data.Scene.ItemData)ToLua.CheckObject<Data.Scene.ItemData>(L, 2);
			// The created MapItemObject is returned to Lua, which can pass it back later as the
			// third argument of FallItemComplete.
			SceneUtil.Objects.MapItemObject o = obj.CreateItem(itemData);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FallItemComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			onlineproto.sc_drop_unit_noti sc_drop_unit_noti = (onlineproto.sc_drop_unit_noti)ToLua.CheckObject<onlineproto.sc_drop_unit_noti>(L, 2);
			// Slot 3 must already hold a MapItemObject userdata, for example the value returned by
			// CreateItem.
			SceneUtil.Objects.MapItemObject mapItemObject = (SceneUtil.Objects.MapItemObject)ToLua.CheckObject<SceneUtil.Objects.MapItemObject>(L, 3);
			obj.FallItemComplete(sc_drop_unit_noti, mapItemObject);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAutoPickUpNearFallItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			// The list is pushed as a C# object reference for Lua to index, not turned into a Lua
			// table.
			System.Collections.Generic.List<SceneUtil.Objects.MapObjectBase> o = obj.GetAutoPickUpNearFallItem();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			Data.Scene.NPCData nPCData = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			obj.AddObj(nPCData);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnFrameUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)ToLua.CheckObject<SceneUtil.Objects.MapItemsManager>(L, 1);
			// The double from Lua is narrowed to float, so very precise frame times lose digits
			// beyond float precision before OnFrameUpdate sees them.
			System.Single single = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OnFrameUpdate(single);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOnPickUp(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on. The error helper receives o
		// along with the message about indexing a nil value, for the case where slot 1 held no
		// object.
		object o = null;
		
		try
		{
			// ToObject does not type-check slot 1. If it held nil, obj is null and reading
			// IsOnPickUp throws, and the catch reports it through o and the message.
			o = ToLua.ToObject(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)o;
			System.Boolean ret = obj.IsOnPickUp;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the property, so a failed read tells the Lua side which member was
			// indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOnPickUp on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemAsset(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)o;
			System.Collections.Generic.Dictionary<System.String,UnityEngine.Sprite> ret = obj.ItemAsset;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemAsset on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so this getter reads nothing from the stack and ignores any
			// arguments.
			ToLua.PushObject(L, SceneUtil.Objects.MapItemsManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneObjectAsset(IntPtr L)
	{
		object o = null;
		
		try
		{
			// As in the other getters, slot 1 is read without a type check, and a nil there
			// surfaces through the catch below.
			o = ToLua.ToObject(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)o;
			System.Collections.Generic.Dictionary<System.String,UnityEngine.Sprite> ret = obj.SceneObjectAsset;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneObjectAsset on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOnPickUp(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)o;
			// The new value is in slot 2, and luaL_checkboolean raises a Lua error if it is not a
			// boolean before the property is touched.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOnPickUp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOnPickUp on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemAsset(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)o;
			// The value in slot 2 must be a Dictionary of string to Sprite. Any other type raises
			// an error, and the property keeps its old value.
			System.Collections.Generic.Dictionary<System.String,UnityEngine.Sprite> arg0 = (System.Collections.Generic.Dictionary<System.String,UnityEngine.Sprite>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.String,UnityEngine.Sprite>));
			obj.ItemAsset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemAsset on a nil value");
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneObjectAsset(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			SceneUtil.Objects.MapItemsManager obj = (SceneUtil.Objects.MapItemsManager)o;
			// The value is validated the same way as in set_ItemAsset before it replaces
			// SceneObjectAsset.
			System.Collections.Generic.Dictionary<System.String,UnityEngine.Sprite> arg0 = (System.Collections.Generic.Dictionary<System.String,UnityEngine.Sprite>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.String,UnityEngine.Sprite>));
			obj.SceneObjectAsset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneObjectAsset on a nil value");
		}
	}
}
