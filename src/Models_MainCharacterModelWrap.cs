/*
 * Exposes Models.MainCharacterModel to Lua and registers Models.BaseModel as its Lua base, so that
 * members inherited from the base resolve through the base class. Each callback takes the model
 * from stack slot 1, calls the C# member and returns the number of values it pushed. Exceptions
 * are caught and routed to LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public class Models_MainCharacterModelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Models.MainCharacterModel), typeof(Models.BaseModel));
		L.RegFunction("UpdateHeroData", UpdateHeroData);
		L.RegFunction("Reset", Reset);
		L.RegFunction("New", _CreateModels_MainCharacterModel);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("MainCharacterData", get_MainCharacterData, set_MainCharacterData);
		// No setter is bound for ModelName, so Lua can read it but not assign it.
		L.RegVar("ModelName", get_ModelName, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateModels_MainCharacterModel(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with zero arguments constructs the model; any other count raises the
			// ctor error.
			if (count == 0)
			{
				Models.MainCharacterModel obj = new Models.MainCharacterModel();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Models.MainCharacterModel.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateHeroData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Models.MainCharacterModel obj = (Models.MainCharacterModel)ToLua.CheckObject<Models.MainCharacterModel>(L, 1);
			// CheckObject<NPCData> fails unless slot 2 holds an NPCData.
			Data.Scene.NPCData arg0 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			obj.UpdateHeroData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Exactly one value, the model itself, must be on the stack.
			ToLua.CheckArgsCount(L, 1);
			Models.MainCharacterModel obj = (Models.MainCharacterModel)ToLua.CheckObject<Models.MainCharacterModel>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainCharacterData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.MainCharacterModel obj = (Models.MainCharacterModel)o;
			Models.Character.MainCharacterData ret = obj.MainCharacterData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MainCharacterData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelName(IntPtr L)
	{
		object o = null;

		try
		{
			// As in the other accessors, ToObject is unchecked, so a nil instance makes the
			// property read throw and the catch reports the nil-index message.
			o = ToLua.ToObject(L, 1);
			Models.MainCharacterModel obj = (Models.MainCharacterModel)o;
			string ret = obj.ModelName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MainCharacterData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.MainCharacterModel obj = (Models.MainCharacterModel)o;
			// The assigned value must be a MainCharacterData, and it replaces the model's current
			// one.
			Models.Character.MainCharacterData arg0 = (Models.Character.MainCharacterData)ToLua.CheckObject<Models.Character.MainCharacterData>(L, 2);
			obj.MainCharacterData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MainCharacterData on a nil value");
		}
	}
}
