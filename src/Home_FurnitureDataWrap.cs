/*
 * Exposes Home.FurnitureData to Lua through the ToLua runtime. Register declares the class, binds
 * each Lua-visible method name to a static handler, and pairs every listed field with a getter and
 * a setter handler. Each handler receives the raw Lua state and reads the receiver from stack slot
 * 1 and any arguments from later slots. It then forwards the call or field access to the furniture
 * object and returns how many values it pushed back. Method handlers validate the argument count
 * first. Field handlers read the receiver without a type check and rely on the cast, and every
 * handler turns a thrown exception into a Lua error.
 */
using LuaInterface;
using System;
public class Home_FurnitureDataWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the registration for Home.FurnitureData with object as the base type.
		// The RegFunction and RegVar calls below belong to that class until EndClass closes it, so
		// new registrations must stay between the two.
		L.BeginClass(typeof(Home.FurnitureData), typeof(object), null);
		// The string is the name Lua code calls and the delegate is the handler that runs.
		// Renaming a handler only needs this delegate updated, while changing the string breaks
		// existing Lua callers.
		L.RegFunction("SetSkeletonAnimation", new LuaCSFunction(Home_FurnitureDataWrap.SetSkeletonAnimation));
		L.RegFunction("ExcuteAction", new LuaCSFunction(Home_FurnitureDataWrap.ExcuteAction));
		L.RegFunction("JudgeIsHaveHarvest", new LuaCSFunction(Home_FurnitureDataWrap.JudgeIsHaveHarvest));
		L.RegFunction("SetBeforPoint", new LuaCSFunction(Home_FurnitureDataWrap.SetBeforPoint));
		L.RegFunction("RemoveItemTrans", new LuaCSFunction(Home_FurnitureDataWrap.RemoveItemTrans));
		L.RegFunction("RemoveHarvestIcon", new LuaCSFunction(Home_FurnitureDataWrap.RemoveHarvestIcon));
		L.RegFunction("FurnitureOperation", new LuaCSFunction(Home_FurnitureDataWrap.FurnitureOperation));
		L.RegFunction("SetPos", new LuaCSFunction(Home_FurnitureDataWrap.SetPos));
		L.RegFunction("HavePetInFurniture", new LuaCSFunction(Home_FurnitureDataWrap.HavePetInFurniture));
		L.RegFunction("LoadRunPetTransform", new LuaCSFunction(Home_FurnitureDataWrap.LoadRunPetTransform));
		L.RegFunction("ClearRunPet", new LuaCSFunction(Home_FurnitureDataWrap.ClearRunPet));
		L.RegFunction("BeShow", new LuaCSFunction(Home_FurnitureDataWrap.BeShow));
		L.RegFunction("BeHide", new LuaCSFunction(Home_FurnitureDataWrap.BeHide));
		// Lua creates instances by calling New, which maps to the constructor handler rather than
		// to a C# method named New.
		L.RegFunction("New", new LuaCSFunction(Home_FurnitureDataWrap._CreateHome_FurnitureData));
		// __tostring is the Lua metamethod behind tostring(). It is served by the shared
		// ToLua.op_ToString instead of a handler in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter: reading furniture.DeviceId in Lua runs get_DeviceId,
		// and assigning to it runs set_DeviceId. Every field registered below follows the same
		// pattern.
		L.RegVar("DeviceId", new LuaCSFunction(Home_FurnitureDataWrap.get_DeviceId), new LuaCSFunction(Home_FurnitureDataWrap.set_DeviceId));
		L.RegVar("ItemId", new LuaCSFunction(Home_FurnitureDataWrap.get_ItemId), new LuaCSFunction(Home_FurnitureDataWrap.set_ItemId));
		L.RegVar("OnlyName", new LuaCSFunction(Home_FurnitureDataWrap.get_OnlyName), new LuaCSFunction(Home_FurnitureDataWrap.set_OnlyName));
		L.RegVar("OnlyId", new LuaCSFunction(Home_FurnitureDataWrap.get_OnlyId), new LuaCSFunction(Home_FurnitureDataWrap.set_OnlyId));
		L.RegVar("DevicePlaceType", new LuaCSFunction(Home_FurnitureDataWrap.get_DevicePlaceType), new LuaCSFunction(Home_FurnitureDataWrap.set_DevicePlaceType));
		L.RegVar("DeviceType", new LuaCSFunction(Home_FurnitureDataWrap.get_DeviceType), new LuaCSFunction(Home_FurnitureDataWrap.set_DeviceType));
		L.RegVar("IsHaveSpine", new LuaCSFunction(Home_FurnitureDataWrap.get_IsHaveSpine), new LuaCSFunction(Home_FurnitureDataWrap.set_IsHaveSpine));
		L.RegVar("RoomIndex", new LuaCSFunction(Home_FurnitureDataWrap.get_RoomIndex), new LuaCSFunction(Home_FurnitureDataWrap.set_RoomIndex));
		L.RegVar("ItemX", new LuaCSFunction(Home_FurnitureDataWrap.get_ItemX), new LuaCSFunction(Home_FurnitureDataWrap.set_ItemX));
		L.RegVar("ItemY", new LuaCSFunction(Home_FurnitureDataWrap.get_ItemY), new LuaCSFunction(Home_FurnitureDataWrap.set_ItemY));
		L.RegVar("BeforMove", new LuaCSFunction(Home_FurnitureDataWrap.get_BeforMove), new LuaCSFunction(Home_FurnitureDataWrap.set_BeforMove));
		L.RegVar("ItemTransform", new LuaCSFunction(Home_FurnitureDataWrap.get_ItemTransform), new LuaCSFunction(Home_FurnitureDataWrap.set_ItemTransform));
		L.RegVar("HarvestTransform", new LuaCSFunction(Home_FurnitureDataWrap.get_HarvestTransform), new LuaCSFunction(Home_FurnitureDataWrap.set_HarvestTransform));
		L.RegVar("SkeletonAnim", new LuaCSFunction(Home_FurnitureDataWrap.get_SkeletonAnim), new LuaCSFunction(Home_FurnitureDataWrap.set_SkeletonAnim));
		L.RegVar("AnimationsName", new LuaCSFunction(Home_FurnitureDataWrap.get_AnimationsName), new LuaCSFunction(Home_FurnitureDataWrap.set_AnimationsName));
		L.RegVar("isWork", new LuaCSFunction(Home_FurnitureDataWrap.get_isWork), new LuaCSFunction(Home_FurnitureDataWrap.set_isWork));
		L.RegVar("isCanPlace", new LuaCSFunction(Home_FurnitureDataWrap.get_isCanPlace), new LuaCSFunction(Home_FurnitureDataWrap.set_isCanPlace));
		L.RegVar("SelfMapLayer", new LuaCSFunction(Home_FurnitureDataWrap.get_SelfMapLayer), new LuaCSFunction(Home_FurnitureDataWrap.set_SelfMapLayer));
		L.RegVar("TargetPos", new LuaCSFunction(Home_FurnitureDataWrap.get_TargetPos), new LuaCSFunction(Home_FurnitureDataWrap.set_TargetPos));
		L.RegVar("petInHome", new LuaCSFunction(Home_FurnitureDataWrap.get_petInHome), new LuaCSFunction(Home_FurnitureDataWrap.set_petInHome));
		L.RegVar("runPetObj", new LuaCSFunction(Home_FurnitureDataWrap.get_runPetObj), new LuaCSFunction(Home_FurnitureDataWrap.set_runPetObj));
		// EndClass closes the registration opened by BeginClass, so it has to follow the last
		// RegFunction and RegVar call.
		L.EndClass();
	}
	/// <summary>
	/// MonoPInvokeCallback marks each handler so native Lua code can call the static method on
	/// ahead-of-time compiled platforms. This handler builds a Home.FurnitureData for New and
	/// accepts only an empty argument list. New() pushes one object and returns 1, while New(x)
	/// with any argument raises the ctor error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHome_FurnitureData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values on the stack, which for this call is the
			// number of arguments passed to New.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Home.FurnitureData o = new Home.FurnitureData();
				// The new instance is handed to Lua, and the returned 1 tells Lua that exactly one
				// result was pushed.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Home.FurnitureData.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown by the constructor is turned into a Lua error by
			// toluaL_exception instead of escaping into native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Requires exactly two stack values, the furniture object and a Spine SkeletonAnimation, and
	/// passes the second one to SetSkeletonAnimation. It pushes nothing, so it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSkeletonAnimation(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount raises a Lua error when the stack holds any other number of values.
			// For example, a call written with a dot and only the animation argument has one value
			// and is rejected here.
			ToLua.CheckArgsCount(L, 2);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			// CheckObject<T> checks the type of the value in slot 2 before the cast. Passing some
			// other component fails as a Lua argument error at this point rather than inside the
			// furniture method.
			Spine.Unity.SkeletonAnimation skeletonAnimation = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			furnitureData.SetSkeletonAnimation(skeletonAnimation);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Dispatches on the argument count so the loop flag can be left out. With two values (object,
	/// action name) it calls ExcuteAction(name, false); with three it reads the flag from slot 3.
	/// For example, obj:ExcuteAction("a") becomes ExcuteAction("a", false), and
	/// obj:ExcuteAction("a", true) passes true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExcuteAction(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
				// CheckString reads the action name from slot 2 and raises a Lua error if that
				// value cannot be used as a string.
				string text = ToLua.CheckString(L, 2);
				furnitureData.ExcuteAction(text, false);
				result = 0;
			}
			else if (num == 3)
			{
				Home.FurnitureData furnitureData2 = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
				string text2 = ToLua.CheckString(L, 2);
				// luaL_checkboolean requires slot 3 to hold a boolean. An explicitly passed nil
				// still counts as a third value, so it takes this branch and fails rather than
				// defaulting to false.
				bool isLoop = LuaDLL.luaL_checkboolean(L, 3);
				furnitureData2.ExcuteAction(text2, isLoop);
				result = 0;
			}
			else
			{
				// Any other count, such as zero or one value or more than three, raises the
				// invalid-arguments error naming this method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Home.FurnitureData.ExcuteAction");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes the furniture object, two numbers and a boolean, which makes four stack values.
	/// Nothing is pushed back, so a Lua caller receives no value from this handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JudgeIsHaveHarvest(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			// The Lua number is truncated toward zero when cast to int, so 4.8 becomes 4 and -1.5
			// becomes -1 before the call sees it.
			int itemX = (int)LuaDLL.luaL_checknumber(L, 2);
			int itemY = (int)LuaDLL.luaL_checknumber(L, 3);
			bool isSelf = LuaDLL.luaL_checkboolean(L, 4);
			furnitureData.JudgeIsHaveHarvest(itemX, itemY, isSelf);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes only the receiver and calls SetBeforPoint with no arguments. CheckArgsCount(L, 1)
	/// rejects calls that pass any extra value, and the other one-argument handlers below enforce
	/// the same rule.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBeforPoint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> confirms slot 1 really is a Home.FurnitureData. A nil or foreign
			// receiver therefore fails before the method is called.
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			furnitureData.SetBeforPoint();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Forwards to RemoveItemTrans on the checked receiver and returns 0, since no value goes back
	/// to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveItemTrans(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			furnitureData.RemoveItemTrans();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Forwards to RemoveHarvestIcon on the checked receiver and returns 0, since no value goes
	/// back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveHarvestIcon(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			furnitureData.RemoveHarvestIcon();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Forwards to FurnitureOperation on the checked receiver and returns 0, since no value goes
	/// back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FurnitureOperation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			furnitureData.FurnitureOperation();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Takes the receiver and one number and calls SetPos with it; nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			// The double from Lua is narrowed to float. Whole values such as 90 pass unchanged,
			// while long decimal fractions are rounded to float precision.
			float angle = (float)LuaDLL.luaL_checknumber(L, 2);
			furnitureData.SetPos(angle);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Calls HavePetInFurniture but pushes nothing, so in Lua the call always yields no value. Any
	/// outcome must be read through fields such as petInHome or runPetObj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HavePetInFurniture(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			furnitureData.HavePetInFurniture();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Expects the receiver plus two numbers, giving three stack values, and converts both numbers
	/// to uint before forwarding them to LoadRunPetTransform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadRunPetTransform(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			// For non-negative numbers the cast drops the fractional part, so 7.9 is passed as id
			// 7.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint index = (uint)LuaDLL.luaL_checknumber(L, 3);
			furnitureData.LoadRunPetTransform(id, index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Forwards to ClearRunPet on the checked receiver and returns 0, since no value goes back to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearRunPet(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			furnitureData.ClearRunPet();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Forwards to BeShow on the checked receiver; BeHide below has the same one-argument shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeShow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			furnitureData.BeShow();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeHide(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)ToLua.CheckObject<Home.FurnitureData>(L, 1);
			furnitureData.BeHide();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	/// <summary>
	/// Field getters share one shape. ToObject reads slot 1 without a type check, the explicit cast
	/// performs the check, and the field value is pushed as a single result, hence the return of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeviceId(IntPtr L)
	{
		int result;
		// obj is declared before the try so the catch can pass it to toluaL_exception along with
		// the nil-index message. A nil receiver leaves obj null, which is the case that message
		// describes.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			uint deviceId = furnitureData.DeviceId;
			// A uint converts to double exactly, so every value up to 4294967295 reaches Lua
			// unchanged.
			LuaDLL.lua_pushnumber(L, deviceId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DeviceId on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemId(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			uint itemId = furnitureData.ItemId;
			LuaDLL.lua_pushnumber(L, itemId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemId on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnlyName(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			string onlyName = furnitureData.OnlyName;
			// The field's string is pushed as a Lua string value, so Lua receives the text and not
			// a reference to the C# string.
			LuaDLL.lua_pushstring(L, onlyName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnlyName on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnlyId(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			uint onlyId = furnitureData.OnlyId;
			LuaDLL.lua_pushnumber(L, onlyId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnlyId on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DevicePlaceType(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			Manager.PlaceType devicePlaceType = furnitureData.DevicePlaceType;
			// Enum fields go through the generic ToLua.Push overload rather than a plain numeric
			// push, and set_DevicePlaceType reads them back the same way.
			ToLua.Push(L, devicePlaceType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DevicePlaceType on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DeviceType(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			Manager.HomeDeviceType deviceType = furnitureData.DeviceType;
			ToLua.Push(L, deviceType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DeviceType on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsHaveSpine(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			bool isHaveSpine = furnitureData.IsHaveSpine;
			LuaDLL.lua_pushboolean(L, isHaveSpine);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHaveSpine on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RoomIndex(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			int roomIndex = furnitureData.RoomIndex;
			// RoomIndex is pushed with lua_pushinteger, while the uint id fields go through
			// lua_pushnumber.
			LuaDLL.lua_pushinteger(L, roomIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RoomIndex on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemX(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			float itemX = furnitureData.ItemX;
			// The float widens to double without loss, so Lua sees the exact stored float. For
			// example, a stored 0.1f arrives as 0.100000001490116.
			LuaDLL.lua_pushnumber(L, (double)itemX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemX on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemY(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			float itemY = furnitureData.ItemY;
			LuaDLL.lua_pushnumber(L, (double)itemY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemY on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BeforMove(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Vector3 is a struct, so this read yields a copy. Changing the pushed vector in Lua
			// leaves the stored value as it was until it is assigned back through set_BeforMove.
			UnityEngine.Vector3 beforMove = furnitureData.BeforMove;
			ToLua.Push(L, beforMove);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BeforMove on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ItemTransform(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			UnityEngine.Transform itemTransform = furnitureData.ItemTransform;
			// A Transform is a reference type, so Lua receives the same scene object that the
			// furniture holds, and changes made through it in Lua affect that object.
			ToLua.Push(L, itemTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemTransform on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HarvestTransform(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			UnityEngine.Transform harvestTransform = furnitureData.HarvestTransform;
			// Works like get_ItemTransform: Lua gets the same Transform instance that
			// HarvestTransform refers to.
			ToLua.Push(L, harvestTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HarvestTransform on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkeletonAnim(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			Spine.Unity.SkeletonAnimation skeletonAnim = furnitureData.SkeletonAnim;
			// Pushes the SkeletonAnimation component reference that the field currently holds.
			ToLua.Push(L, skeletonAnim);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkeletonAnim on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AnimationsName(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			string[] animationsName = furnitureData.AnimationsName;
			// The string[] field is passed to the ToLua.Push overload for arrays.
			ToLua.Push(L, animationsName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AnimationsName on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isWork(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			bool isWork = furnitureData.isWork;
			// Boolean fields are pushed as Lua booleans, so Lua truth tests on isWork behave as in
			// C#.
			LuaDLL.lua_pushboolean(L, isWork);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isWork on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isCanPlace(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			bool isCanPlace = furnitureData.isCanPlace;
			// Same boolean push as isWork, applied to isCanPlace.
			LuaDLL.lua_pushboolean(L, isCanPlace);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isCanPlace on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SelfMapLayer(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			string selfMapLayer = furnitureData.SelfMapLayer;
			// SelfMapLayer is a string and is pushed the same way as OnlyName.
			LuaDLL.lua_pushstring(L, selfMapLayer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SelfMapLayer on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TargetPos(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			UnityEngine.Vector3 targetPos = furnitureData.TargetPos;
			// TargetPos is also a Vector3 struct, so Lua receives a copy, and changing it in Lua
			// has no effect until it is written back with the setter.
			ToLua.Push(L, targetPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetPos on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_petInHome(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			PetInHomeData petInHome = furnitureData.petInHome;
			// Pushes the PetInHomeData object referenced by the field.
			ToLua.Push(L, petInHome);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index petInHome on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_runPetObj(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			UnityEngine.Transform runPetObj = furnitureData.runPetObj;
			// runPetObj is a Transform, pushed the same way as ItemTransform.
			ToLua.Push(L, runPetObj);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index runPetObj on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Field setters mirror the getters. Slot 1 holds the receiver and slot 2 the new value, which
	/// is checked and converted before assignment; they push nothing and return 0. Conversion
	/// happens before the assignment, so a value that fails the check leaves the field untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeviceId(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// luaL_checknumber raises a Lua error for a non-number. A valid non-negative double is
			// truncated to uint, so 12.7 stores 12.
			uint deviceId = (uint)LuaDLL.luaL_checknumber(L, 2);
			furnitureData.DeviceId = deviceId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DeviceId on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemId(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Same conversion as set_DeviceId, so 3.0 stores ItemId 3.
			uint itemId = (uint)LuaDLL.luaL_checknumber(L, 2);
			furnitureData.ItemId = itemId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemId on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnlyName(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// CheckString reads slot 2 before OnlyName is replaced.
			string onlyName = ToLua.CheckString(L, 2);
			furnitureData.OnlyName = onlyName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnlyName on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnlyId(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Same uint truncation as the other id setters.
			uint onlyId = (uint)LuaDLL.luaL_checknumber(L, 2);
			furnitureData.OnlyId = onlyId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnlyId on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DevicePlaceType(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// The non-generic CheckObject checks slot 2 against the enum type and returns it
			// boxed, and the cast unboxes it into Manager.PlaceType.
			Manager.PlaceType devicePlaceType = (Manager.PlaceType)ToLua.CheckObject(L, 2, typeof(Manager.PlaceType));
			furnitureData.DevicePlaceType = devicePlaceType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DevicePlaceType on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DeviceType(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Same boxed enum check and unboxing as set_DevicePlaceType, but for
			// Manager.HomeDeviceType.
			Manager.HomeDeviceType deviceType = (Manager.HomeDeviceType)ToLua.CheckObject(L, 2, typeof(Manager.HomeDeviceType));
			furnitureData.DeviceType = deviceType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DeviceType on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsHaveSpine(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// luaL_checkboolean requires a real boolean in slot 2 before IsHaveSpine is
			// overwritten.
			bool isHaveSpine = LuaDLL.luaL_checkboolean(L, 2);
			furnitureData.IsHaveSpine = isHaveSpine;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHaveSpine on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RoomIndex(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// The cast to int truncates toward zero, so 2.9 stores room index 2 and -0.5 stores 0.
			int roomIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			furnitureData.RoomIndex = roomIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RoomIndex on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemX(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Narrowing to float can change the value: assigning 0.1 stores 0.1f, which reads back
			// through get_ItemX as 0.100000001490116.
			float itemX = (float)LuaDLL.luaL_checknumber(L, 2);
			furnitureData.ItemX = itemX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemX on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemY(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Same double-to-float narrowing as set_ItemX.
			float itemY = (float)LuaDLL.luaL_checknumber(L, 2);
			furnitureData.ItemY = itemY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemY on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BeforMove(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// ToVector3 converts the Lua value in slot 2 into a Vector3, and that vector then
			// replaces the whole stored position.
			UnityEngine.Vector3 beforMove = ToLua.ToVector3(L, 2);
			furnitureData.BeforMove = beforMove;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BeforMove on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ItemTransform(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// CheckObject<Transform> rejects values of another type with a Lua error. After the
			// assignment the furniture refers to the same Transform that Lua passed.
			UnityEngine.Transform itemTransform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			furnitureData.ItemTransform = itemTransform;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ItemTransform on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HarvestTransform(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Same Transform check and reference assignment as set_ItemTransform.
			UnityEngine.Transform harvestTransform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			furnitureData.HarvestTransform = harvestTransform;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HarvestTransform on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SkeletonAnim(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Slot 2 must be a SkeletonAnimation. The field is then replaced directly rather than
			// through the SetSkeletonAnimation method registered above.
			Spine.Unity.SkeletonAnimation skeletonAnim = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			furnitureData.SkeletonAnim = skeletonAnim;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkeletonAnim on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AnimationsName(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// CheckStringArray converts slot 2 into a string[], which replaces the stored
			// AnimationsName array as a whole.
			string[] animationsName = ToLua.CheckStringArray(L, 2);
			furnitureData.AnimationsName = animationsName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AnimationsName on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isWork(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Requires a boolean in slot 2 before isWork is overwritten.
			bool isWork = LuaDLL.luaL_checkboolean(L, 2);
			furnitureData.isWork = isWork;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isWork on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isCanPlace(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Requires a boolean in slot 2 before isCanPlace is overwritten.
			bool isCanPlace = LuaDLL.luaL_checkboolean(L, 2);
			furnitureData.isCanPlace = isCanPlace;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isCanPlace on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SelfMapLayer(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Reads slot 2 through CheckString before SelfMapLayer is replaced.
			string selfMapLayer = ToLua.CheckString(L, 2);
			furnitureData.SelfMapLayer = selfMapLayer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SelfMapLayer on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TargetPos(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Converts slot 2 with ToVector3, as set_BeforMove does, and replaces the stored
			// TargetPos.
			UnityEngine.Vector3 targetPos = ToLua.ToVector3(L, 2);
			furnitureData.TargetPos = targetPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetPos on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_petInHome(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// CheckObject<PetInHomeData> checks the type of slot 2 before the reference is stored
			// in petInHome.
			PetInHomeData petInHome = (PetInHomeData)ToLua.CheckObject<PetInHomeData>(L, 2);
			furnitureData.petInHome = petInHome;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index petInHome on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_runPetObj(IntPtr L)
	{
		int result;
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Home.FurnitureData furnitureData = (Home.FurnitureData)obj;
			// Slot 2 must be a Transform. The stored runPetObj is replaced by that reference,
			// separately from LoadRunPetTransform and ClearRunPet.
			UnityEngine.Transform runPetObj = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			furnitureData.runPetObj = runPetObj;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index runPetObj on a nil value");
		}
		return result;
	}
}
