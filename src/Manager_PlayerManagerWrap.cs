/*
 * Exposes Manager.PlayerManager to Lua scripts through ToLua. Register builds a Lua class whose
 * functions and fields map to the static callbacks below. Each callback finds the PlayerManager at
 * stack index 1 (the self of a colon call), converts the remaining Lua values to C# types, calls
 * the matching member and pushes any result back. Overloads are chosen by argument count and,
 * where two share a count, by TypeChecker tests on the Lua values. Every callback returns how many
 * values it left on the Lua stack, and C# exceptions are turned into Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder for the binding callbacks; it keeps no state, so every value lives on the
/// PlayerManager passed in from Lua or on its static Instance.
/// </summary>
public class Manager_PlayerManagerWrap
{
	/// <summary>
	/// Builds the Lua class table. Every RegFunction and RegVar must sit between BeginClass and
	/// EndClass, because they add to the class that BeginClass opened.
	/// </summary>
	static public void Register(LuaState L)
	{
		// The second argument gives System.Object as the base type registered for PlayerManager.
		L.BeginClass (typeof(Manager.PlayerManager), typeof(System.Object));
		// Each RegFunction binds a Lua-visible string to a static callback. Lua calls the string,
		// so renaming a C# callback does not change the Lua API, but editing the string does.
		L.RegFunction ("ReLoadSprites", ReLoadSprites);
		L.RegFunction ("SyncPlayerPos", SyncPlayerPos);
		L.RegFunction ("SyncPlayerJump", SyncPlayerJump);
		L.RegFunction ("CreateJumpEffect", CreateJumpEffect);
		L.RegFunction ("TableInitComplete", TableInitComplete);
		L.RegFunction ("InitIgnoreDirectionNpc", InitIgnoreDirectionNpc);
		L.RegFunction ("DelHero", DelHero);
		L.RegFunction ("Clear", Clear);
		L.RegFunction ("SetPathData", SetPathData);
		L.RegFunction ("ShowWalkablePath", ShowWalkablePath);
		L.RegFunction ("CloseWalkablePath", CloseWalkablePath);
		L.RegFunction ("IsWalkable", IsWalkable);
		L.RegFunction ("SearchPathState", SearchPathState);
		L.RegFunction ("ChangeRectWalkable", ChangeRectWalkable);
		L.RegFunction ("IsInRadius", IsInRadius);
		L.RegFunction ("ResetSearchPathData", ResetSearchPathData);
		L.RegFunction ("SearchRoad", SearchRoad);
		L.RegFunction ("SearchRoadForLua", SearchRoadForLua);
		L.RegFunction ("WalkInHome", WalkInHome);
		L.RegFunction ("GotoPos", GotoPos);
		L.RegFunction ("SendToServerByGridDir", SendToServerByGridDir);
		L.RegFunction ("SendToServerRoad", SendToServerRoad);
		L.RegFunction ("SendToServerCurrRoad", SendToServerCurrRoad);
		L.RegFunction ("AddBoneGameObject", AddBoneGameObject);
		L.RegFunction ("AddHeroBoneGameObject", AddHeroBoneGameObject);
		L.RegFunction ("ChangeWalkPath", ChangeWalkPath);
		L.RegFunction ("ResumeNodeType", ResumeNodeType);
		L.RegFunction ("OnTriggerExit2D", OnTriggerExit2D);
		L.RegFunction ("OnTriggerEnter2D", OnTriggerEnter2D);
		L.RegFunction ("GetPlayerByGameObjectName", GetPlayerByGameObjectName);
		L.RegFunction ("GetPlayerByUserId", GetPlayerByUserId);
		L.RegFunction ("GetInteractionSpineByName", GetInteractionSpineByName);
		L.RegFunction ("GetInteractionSpineByUid", GetInteractionSpineByUid);
		L.RegFunction ("IsExistServerUid", IsExistServerUid);
		L.RegFunction ("CameraFollowImmediatelyMove", CameraFollowImmediatelyMove);
		L.RegFunction ("ControlOtherPlayer", ControlOtherPlayer);
		L.RegFunction ("HideOtherPlayer", HideOtherPlayer);
		L.RegFunction ("CreatePlayer", CreatePlayer);
		L.RegFunction ("CreatePet", CreatePet);
		L.RegFunction ("CreateInteraction", CreateInteraction);
		L.RegFunction ("CreateWalkInteraction", CreateWalkInteraction);
		L.RegFunction ("CreateBaseSceneSpine", CreateBaseSceneSpine);
		L.RegFunction ("RemovePlayerByUserId", RemovePlayerByUserId);
		L.RegFunction ("RemovePlayerByGameObjectName", RemovePlayerByGameObjectName);
		L.RegFunction ("RemoveSpine", RemoveSpine);
		L.RegFunction ("RemovePlayer", RemovePlayer);
		L.RegFunction ("CheckPlayerDistance", CheckPlayerDistance);
		L.RegFunction ("GetNearestSpine", GetNearestSpine);
		L.RegFunction ("Update", Update);
		L.RegFunction ("ChangePlayerHp", ChangePlayerHp);
		L.RegFunction ("SetHeroHp", SetHeroHp);
		L.RegFunction ("ChangeSpineHp", ChangeSpineHp);
		L.RegFunction ("ChangePlayerNameText", ChangePlayerNameText);
		L.RegFunction ("ChangePlayerSpeed", ChangePlayerSpeed);
		L.RegFunction ("ChangeSpineSpeed", ChangeSpineSpeed);
		L.RegFunction ("HeroToHome", HeroToHome);
		L.RegFunction ("GetIntoHome", GetIntoHome);
		L.RegFunction ("HeroLeaveHome", HeroLeaveHome);
		L.RegFunction ("IsPetFollowByName", IsPetFollowByName);
		L.RegFunction ("IsPetFollowByCatchTime", IsPetFollowByCatchTime);
		L.RegFunction ("IsPlayerByName", IsPlayerByName);
		L.RegFunction ("ShieldSpineAwate", ShieldSpineAwate);
		L.RegFunction ("JumpEventBind", JumpEventBind);
		L.RegFunction ("GenerateTipEffect", GenerateTipEffect);
		L.RegFunction ("HeroIsAwait", HeroIsAwait);
		L.RegFunction ("ClickJump", ClickJump);
		L.RegFunction ("LongPress", LongPress);
		L.RegFunction ("DiretionTip", DiretionTip);
		L.RegFunction ("LongPressJump", LongPressJump);
		L.RegFunction ("StartClickMyLeftJoystick", StartClickMyLeftJoystick);
		L.RegFunction ("PlayerJumpEffect", PlayerJumpEffect);
		L.RegFunction ("MoveShadow", MoveShadow);
		L.RegFunction ("JumpRecover", JumpRecover);
		L.RegFunction ("HideJumpBtnAndJumpDirectionTip", HideJumpBtnAndJumpDirectionTip);
		L.RegFunction ("BroadcastStartJump", BroadcastStartJump);
		L.RegFunction ("HoldJump", HoldJump);
		// __tostring is the Lua metamethod behind tostring(); it goes to ToLua's shared
		// op_ToString helper rather than to a callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter and a setter, so reading or assigning pm.HoldJumpLongPressTip from
		// Lua runs get_/set_HoldJumpLongPressTip below.
		L.RegVar("HoldJumpLongPressTip", get_HoldJumpLongPressTip, set_HoldJumpLongPressTip);
		L.RegVar("ResSeerNpc", get_ResSeerNpc, set_ResSeerNpc);
		L.RegVar("_assets", get__assets, set__assets);
		L.RegVar("JumpPosition", get_JumpPosition, set_JumpPosition);
		L.RegVar("ChangeColor", get_ChangeColor, set_ChangeColor);
		L.RegVar("OriginalColor", get_OriginalColor, set_OriginalColor);
		L.RegVar("b_longPress", get_b_longPress, set_b_longPress);
		L.RegVar("JumpBorn", get_JumpBorn, set_JumpBorn);
		// Instance has a null setter and a static getter, so Lua can read PlayerManager.Instance
		// without an object but cannot assign it.
		L.RegVar("Instance", get_Instance, null);
		// This and the next four names also have a null setter, which makes them read-only from
		// Lua. FlagMeanlessClick after them gets both accessors again.
		L.RegVar("IsHideOtherPlayer", get_IsHideOtherPlayer, null);
		L.RegVar("Hero", get_Hero, null);
		L.RegVar("CameraFollow", get_CameraFollow, null);
		L.RegVar("IgnoreDirectionNpcList", get_IgnoreDirectionNpcList, null);
		L.RegVar("Players", get_Players, null);
		L.RegVar("FlagMeanlessClick", get_FlagMeanlessClick, set_FlagMeanlessClick);
		// EndClass closes the class opened by BeginClass, so it must remain the last call in
		// Register.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a LuaCSFunction entry that native Lua code calls;
	/// ahead-of-time compiled platforms need it to build that native entry point. ReLoadSprites
	/// accepts either self alone or self plus a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReLoadSprites(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack with self included, so
			// pm:ReLoadSprites(name) gives 2 and pm:ReLoadSprites() gives 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				// With no name argument the wrapper passes the literal "Item", so
				// pm:ReLoadSprites() behaves like pm:ReLoadSprites("Item").
				obj.ReLoadSprites("Item");
				return 0;
			}
			else if (count == 2)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.ReLoadSprites(arg0);
				return 0;
			}
			else
			{
				// Any other count, such as three values, ends here. luaL_throw reports an error
				// naming the method, and its value becomes the callback's return.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PlayerManager.ReLoadSprites");
			}
		}
		catch (Exception e)
		{
			// Exceptions from argument conversion or from PlayerManager are turned into a Lua
			// error here, so they reach the Lua caller instead of propagating into native Lua
			// code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two call shapes: self plus a walking scene spine, or those two plus a move reason. The count
	/// picks the shape and does no type test.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncPlayerPos(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				// CheckObject<T> checks that the value wraps a WalkInteractionSceneSpine and
				// raises a Lua error if it does not.
				SceneUtil.WalkInteractionSceneSpine arg0 = (SceneUtil.WalkInteractionSceneSpine)ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 2);
				obj.SyncPlayerPos(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				SceneUtil.WalkInteractionSceneSpine arg0 = (SceneUtil.WalkInteractionSceneSpine)ToLua.CheckObject<SceneUtil.WalkInteractionSceneSpine>(L, 2);
				// The move reason is an enum. It is fetched with the type-taking CheckObject
				// overload and unboxed by the cast, so a value of another type is rejected before
				// SyncPlayerPos runs.
				onlineproto.player_move_reason_t arg1 = (onlineproto.player_move_reason_t)ToLua.CheckObject(L, 3, typeof(onlineproto.player_move_reason_t));
				obj.SyncPlayerPos(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PlayerManager.SyncPlayerPos");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly six stack values in this order: self, a uint, two floats, another uint and a
	/// Vector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncPlayerJump(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any stack size other than 6, so this method has no optional
			// trailing arguments.
			ToLua.CheckArgsCount(L, 6);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			// Lua numbers arrive as doubles. The uint cast drops the fraction, so 12.9 becomes 12,
			// and the float casts below narrow precision.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
			// ToVector3 produces a Vector3 struct, so changes that SyncPlayerJump makes to its
			// parameter do not reach the Lua value.
			UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
			obj.SyncPlayerJump(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns one value to Lua: the GameObject that CreateJumpEffect builds for the given uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateJumpEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            // The callback returns 1 because PushSealed has left exactly one result on the stack.
            UnityEngine.GameObject o = obj.CreateJumpEffect(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder. CheckArgsCount(L, 1) allows only self on the stack, so
	/// pm:TableInitComplete(x) raises an error instead of ignoring x.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TableInitComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.TableInitComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder. It returns 0 because InitIgnoreDirectionNpc gives no value back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitIgnoreDirectionNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.InitIgnoreDirectionNpc();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder. Extra arguments raise an error rather than being dropped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.DelHero();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder for Clear. The wrapper class has no state of its own to reset.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly self and a ParseMapPathData object. The object is type-checked and passed
	/// on unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPathData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			Data.Map.ParseMapPathData arg0 = (Data.Map.ParseMapPathData)ToLua.CheckObject<Data.Map.ParseMapPathData>(L, 2);
			obj.SetPathData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder that pairs with CloseWalkablePath below. Neither accepts arguments from
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowWalkablePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.ShowWalkablePath();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Counterpart of ShowWalkablePath with the same self-only argument rule.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseWalkablePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.CloseWalkablePath();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Query: reads a Vector2 position and returns the bool from IsWalkable as the single Lua
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsWalkable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			bool o = obj.IsWalkable(arg0);
			// lua_pushboolean maps the C# bool to a Lua boolean, so a false answer arrives as
			// false and not as nil.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self, a Vector2 and a Lua function. The function is wrapped as a LuaFunction handle
	/// and handed to SearchPathState, which decides when to call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SearchPathState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// CheckLuaFunction raises an error if the third value is not a function. The wrapper
			// never disposes the handle, so its lifetime is left to SearchPathState.
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.SearchPathState(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Seven stack values, forwarded in order: self, a uint, a Vector2, a uint, two floats and a
	/// bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeRectWalkable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			// luaL_checkboolean is the validating reader. The overload branches elsewhere use
			// lua_toboolean only after TypeChecker has confirmed a boolean.
			bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
			obj.ChangeRectWalkable(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a Vector2 and a float radius, then returns one Lua boolean from IsInRadius.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInRadius(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.IsInRadius(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetSearchPathData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.ResetSearchPathData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among five SearchRoad overloads. Two values mean a GameObject alone. Three values
	/// are ambiguous and are split by TypeChecker. Four and five values add an NPCData, and then a
	/// bool, after a click type and a GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SearchRoad(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				// With two values there is only one candidate, so CheckObject both validates and
				// converts the GameObject.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				obj.SearchRoad(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Manager.SearchPathClickType, UnityEngine.Vector2>(L, 2))
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				// TypeChecker has already confirmed the types, so the non-validating ToObject and
				// ToVector2 readers are enough here.
				Manager.SearchPathClickType arg0 = (Manager.SearchPathClickType)ToLua.ToObject(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				obj.SearchRoad(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.GameObject, bool>(L, 2))
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 2);
				// lua_toboolean converts the boolean that CheckTypes has just verified.
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SearchRoad(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				Manager.SearchPathClickType arg0 = (Manager.SearchPathClickType)ToLua.CheckObject(L, 2, typeof(Manager.SearchPathClickType));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
				Data.Scene.NPCData arg2 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 4);
				obj.SearchRoad(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				Manager.SearchPathClickType arg0 = (Manager.SearchPathClickType)ToLua.CheckObject(L, 2, typeof(Manager.SearchPathClickType));
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
				Data.Scene.NPCData arg2 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.SearchRoad(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PlayerManager.SearchRoad");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three stack values call the two-argument overload. Four values add a Lua callback and call
	/// the three-argument one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SearchRoadForLua(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				obj.SearchRoadForLua(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				// The LuaFunction handle is passed on as it is; the wrapper never disposes it.
				LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
				obj.SearchRoadForLua(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PlayerManager.SearchRoadForLua");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self and a Vector2 and forwards the vector. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WalkInHome(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.WalkInHome(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes self, a Vector2 target and a Lua function, which is converted before GotoPos is
	/// called.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GotoPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// CheckDelegate<System.Action> wraps the Lua function as a C# Action, so GotoPos can
			// invoke it like any other delegate.
			System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
			obj.GotoPos(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one Vector2 and forwards it. Exactly two stack values are accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendToServerByGridDir(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.SendToServerByGridDir(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks among one, two or three Vector2 arguments by stack size (2, 3 or 4 with self). The
	/// vectors are not type-tested, so the count alone decides.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendToServerRoad(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				obj.SendToServerRoad(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				obj.SendToServerRoad(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				// With four values all three vectors are read in stack order, so swapping
				// arguments on the Lua side swaps them here.
				obj.SendToServerRoad(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PlayerManager.SendToServerRoad");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder. It takes no road data from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendToServerCurrRoad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.SendToServerCurrRoad();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four stack values: self, two strings and a GameObject, passed in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBoneGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			UnityEngine.GameObject arg2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
			obj.AddBoneGameObject(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like AddBoneGameObject but with one string before the GameObject, three values in all.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddHeroBoneGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			obj.AddHeroBoneGameObject(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three call shapes share a uint first argument: that argument alone, with a second uint, or
	/// with a bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeWalkPath(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// The one-argument Lua form maps to the bool overload with false, so
				// pm:ChangeWalkPath(5) equals pm:ChangeWalkPath(5, false).
				obj.ChangeWalkPath(arg0, false);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint>(L, 3))
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// lua_tonumber needs no check because TypeChecker has just confirmed a number. For
				// example, 2.0 becomes 2u.
				uint arg1 = (uint)LuaDLL.lua_tonumber(L, 3);
				obj.ChangeWalkPath(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<bool>(L, 3))
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.ChangeWalkPath(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PlayerManager.ChangeWalkPath");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one uint besides self and forwards it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResumeNodeType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ResumeNodeType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a 2D trigger exit from Lua to PlayerManager. The Collider2D and Transform are each
	/// type-checked before the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTriggerExit2D(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Collider2D arg0 = (UnityEngine.Collider2D)ToLua.CheckObject<UnityEngine.Collider2D>(L, 2);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			obj.OnTriggerExit2D(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirror of OnTriggerExit2D with the same three-value rule.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnTriggerEnter2D(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Collider2D arg0 = (UnityEngine.Collider2D)ToLua.CheckObject<UnityEngine.Collider2D>(L, 2);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 3);
			obj.OnTriggerEnter2D(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a Player by a string and pushes it with PushObject as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayerByGameObjectName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			SceneUtil.Player o = obj.GetPlayerByGameObjectName(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The same lookup keyed by a uint. The Lua number is truncated before the call, so 1001.5
	/// looks up 1001.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPlayerByUserId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			SceneUtil.Player o = obj.GetPlayerByUserId(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up an InteractionSceneSpine by a string and returns it as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInteractionSpineByName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			SceneUtil.InteractionSceneSpine o = obj.GetInteractionSpineByName(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uid variant of the spine lookup. It takes a uint converted from the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInteractionSpineByUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			SceneUtil.InteractionSceneSpine o = obj.GetInteractionSpineByUid(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint and returns the bool from IsExistServerUid as one Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsExistServerUid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsExistServerUid(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder for the immediate camera move.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CameraFollowImmediatelyMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.CameraFollowImmediatelyMove();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder. Any extra value raises an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ControlOtherPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.ControlOtherPlayer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one boolean and forwards it. The read-only IsHideOtherPlayer field is registered
	/// separately.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideOtherPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HideOtherPlayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Builds from an NPCData and returns the created Player as one Lua value. The other Create
	/// callbacks below return nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			Data.Scene.NPCData arg0 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			SceneUtil.Player o = obj.CreatePlayer(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an NPCData and forwards it. It returns 0, so nothing reaches Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			Data.Scene.NPCData arg0 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			obj.CreatePet(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same NPCData-only shape as CreatePet.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateInteraction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			Data.Scene.NPCData arg0 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			obj.CreateInteraction(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same NPCData-only shape, forwarded to CreateWalkInteraction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateWalkInteraction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			Data.Scene.NPCData arg0 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			obj.CreateWalkInteraction(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same NPCData-only shape, forwarded to CreateBaseSceneSpine.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBaseSceneSpine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			Data.Scene.NPCData arg0 = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			obj.CreateBaseSceneSpine(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint key. Fractions are dropped by the cast before RemovePlayerByUserId sees it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemovePlayerByUserId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemovePlayerByUserId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string key and forwards it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemovePlayerByGameObjectName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemovePlayerByGameObjectName(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two overloads share a count and are split by type. A BaseSceneSpine object is tested before
	/// a string, so a spine userdata never reaches the string branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveSpine(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<SceneUtil.BaseSceneSpine>(L, 2))
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				SceneUtil.BaseSceneSpine arg0 = (SceneUtil.BaseSceneSpine)ToLua.ToObject(L, 2);
				obj.RemoveSpine(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				obj.RemoveSpine(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PlayerManager.RemoveSpine");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Player object that CheckObject&lt;T&gt; has type-checked.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemovePlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			SceneUtil.Player arg0 = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 2);
			obj.RemovePlayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every branch returns a List&lt;string&gt;. Four, five and six values add a second bool and
	/// then a SceneObjectType to the Vector3, float and bool base.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckPlayerDistance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				System.Collections.Generic.List<string> o = obj.CheckPlayerDistance(arg0, arg1, arg2);
				// The list comes back to Lua through PushSealed, with a return of 1.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				System.Collections.Generic.List<string> o = obj.CheckPlayerDistance(arg0, arg1, arg2, arg3);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 6)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				// SceneObjectType is an enum, so the type-taking CheckObject and an unboxing cast
				// are used, as for other enum arguments.
				Data.Scene.SceneObjectType arg4 = (Data.Scene.SceneObjectType)ToLua.CheckObject(L, 6, typeof(Data.Scene.SceneObjectType));
				System.Collections.Generic.List<string> o = obj.CheckPlayerDistance(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PlayerManager.CheckPlayerDistance");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each extra stack value adds one trailing argument: none, a Lua function, then a Vector2,
	/// then a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNearestSpine(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				// The overload with no arguments still returns one value, the GameObject chosen by
				// GetNearestSpine.
				UnityEngine.GameObject o = obj.GetNearestSpine();
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				UnityEngine.GameObject o = obj.GetNearestSpine(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				UnityEngine.GameObject o = obj.GetNearestSpine(arg0, arg1);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
				LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
				UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				UnityEngine.GameObject o = obj.GetNearestSpine(arg0, arg1, arg2);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PlayerManager.GetNearestSpine");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a float and forwards it to Update. The float cast narrows the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The second argument is cast to int, not uint, so a negative number such as -20 reaches
	/// ChangePlayerHp as -20.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangePlayerHp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ChangePlayerHp(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder. It takes no hp value from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHeroHp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.SetHeroHp();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same uint and int shape as ChangePlayerHp, so negative ints pass through.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeSpineHp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ChangeSpineHp(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint key and a string and forwards both.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangePlayerNameText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.ChangePlayerNameText(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint key and a float speed. The float cast narrows the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangePlayerSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.ChangePlayerSpeed(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same uint and float shape as ChangePlayerSpeed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeSpineSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.ChangeSpineSpeed(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroToHome(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.HeroToHome();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIntoHome(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.GetIntoHome();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroLeaveHome(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.HeroLeaveHome();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string and returns the bool from IsPetFollowByName.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPetFollowByName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.IsPetFollowByName(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint and returns one Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPetFollowByCatchTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsPetFollowByCatchTime(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string and returns one Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPlayerByName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.IsPlayerByName(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an int argument. The registered spelling is the string Lua must call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShieldSpineAwate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShieldSpineAwate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject, type-checked with the type-taking CheckObject, and forwards it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JumpEventBind(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.JumpEventBind(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GenerateTipEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.GenerateTipEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only query that returns one Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroIsAwait(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			bool o = obj.HeroIsAwait();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and forwards it. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClickJump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ClickJump(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and a float, three values with self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongPress(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.LongPress(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Vector2 and forwards it. The registered name is the one Lua uses.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DiretionTip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.DiretionTip(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same GameObject and float shape as LongPress.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LongPressJump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.LongPressJump(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartClickMyLeftJoystick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.StartClickMyLeftJoystick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Vector2 and forwards it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayerJumpEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.PlayerJumpEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a float followed by two Vector3 values, four stack values in all.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			obj.MoveShadow(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JumpRecover(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.JumpRecover();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only forwarder.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideJumpBtnAndJumpDirectionTip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			obj.HideJumpBtnAndJumpDirectionTip();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Six stack values: self, two uints, two floats and a uint. Each uint is truncated from the
	/// Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BroadcastStartJump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			uint arg4 = (uint)LuaDLL.luaL_checknumber(L, 6);
			obj.BroadcastStartJump(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Self-only call that returns the bool from HoldJump as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HoldJump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)ToLua.CheckObject<Manager.PlayerManager>(L, 1);
			bool o = obj.HoldJump();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field getter. Self is read with ToObject and cast without a type check, so a wrong object
	/// type shows up as an InvalidCastException in the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HoldJumpLongPressTip(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read at index 1 to
		// toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			bool ret = obj.HoldJumpLongPressTip;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The extra arguments give toluaL_exception the object that was read and a message for
			// the case where self was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HoldJumpLongPressTip on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List&lt;uint&gt; held by ResSeerNpc with PushSealed as one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResSeerNpc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			System.Collections.Generic.List<uint> ret = obj.ResSeerNpc;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResSeerNpc on a nil value");
		}
	}

	/// <summary>
	/// Pushes the sprite dictionary held in _assets as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__assets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> ret = obj._assets;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _assets on a nil value");
		}
	}

	/// <summary>
	/// ret is a copy of the Vector3 struct, so changing it in Lua leaves the field alone. Only
	/// set_JumpPosition changes the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JumpPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			UnityEngine.Vector3 ret = obj.JumpPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpPosition on a nil value");
		}
	}

	/// <summary>
	/// Color is a struct, so Lua gets its current value. Changing the field takes set_ChangeColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangeColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			UnityEngine.Color ret = obj.ChangeColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeColor on a nil value");
		}
	}

	/// <summary>
	/// Same value-type behaviour as ChangeColor, for OriginalColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OriginalColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			UnityEngine.Color ret = obj.OriginalColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginalColor on a nil value");
		}
	}

	/// <summary>
	/// Returns the b_longPress flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_b_longPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			bool ret = obj.b_longPress;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index b_longPress on a nil value");
		}
	}

	/// <summary>
	/// Returns the JumpBorn flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_JumpBorn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			bool ret = obj.JumpBorn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpBorn on a nil value");
		}
	}

	/// <summary>
	/// Static getter. It ignores the stack and pushes PlayerManager.Instance, so it needs no self
	/// and uses the plain exception form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Manager.PlayerManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Read-only from Lua. The flag is pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHideOtherPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			bool ret = obj.IsHideOtherPlayer;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHideOtherPlayer on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Hero player object. Lua cannot reassign it because no setter is registered.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			SceneUtil.Player ret = obj.Hero;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hero on a nil value");
		}
	}

	/// <summary>
	/// Uses the general Push overload for the CameraFollow value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			Utility.CameraFollow ret = obj.CameraFollow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraFollow on a nil value");
		}
	}

	/// <summary>
	/// Pushes the IgnoreDirectionNpcList list. No setter is registered, so Lua cannot replace the
	/// field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IgnoreDirectionNpcList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			System.Collections.Generic.List<uint> ret = obj.IgnoreDirectionNpcList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IgnoreDirectionNpcList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Players list. No setter is registered for it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Players(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			System.Collections.Generic.List<SceneUtil.Player> ret = obj.Players;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Players on a nil value");
		}
	}

	/// <summary>
	/// Returns FlagMeanlessClick as a Lua boolean. Unlike the fields above, it also has a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FlagMeanlessClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			bool ret = obj.FlagMeanlessClick;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FlagMeanlessClick on a nil value");
		}
	}

	/// <summary>
	/// Setter. Self is at index 1 and the new value at index 2, and luaL_checkboolean checks the
	/// bool before it is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HoldJumpLongPressTip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.HoldJumpLongPressTip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HoldJumpLongPressTip on a nil value");
		}
	}

	/// <summary>
	/// The new value must be a List&lt;uint&gt; object. The type-taking CheckObject rejects other
	/// values before the field is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResSeerNpc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			System.Collections.Generic.List<uint> arg0 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			obj.ResSeerNpc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResSeerNpc on a nil value");
		}
	}

	/// <summary>
	/// The new value must be a Dictionary&lt;string, Sprite&gt; object. It is checked the same way
	/// as ResSeerNpc before it replaces _assets.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__assets(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			System.Collections.Generic.Dictionary<string, UnityEngine.Sprite> arg0 = (System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, UnityEngine.Sprite>));
			obj._assets = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _assets on a nil value");
		}
	}

	/// <summary>
	/// ToVector3 converts the value at index 2, and the struct is stored in JumpPosition.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_JumpPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.JumpPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpPosition on a nil value");
		}
	}

	/// <summary>
	/// ToColor converts the Lua color value into a UnityEngine.Color before storing it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChangeColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.ChangeColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangeColor on a nil value");
		}
	}

	/// <summary>
	/// Same conversion as set_ChangeColor, stored in OriginalColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OriginalColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.OriginalColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OriginalColor on a nil value");
		}
	}

	/// <summary>
	/// Checks and stores a boolean in b_longPress.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_b_longPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.b_longPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index b_longPress on a nil value");
		}
	}

	/// <summary>
	/// Checks and stores a boolean in JumpBorn.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_JumpBorn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.JumpBorn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpBorn on a nil value");
		}
	}

	/// <summary>
	/// Checks and stores a boolean in FlagMeanlessClick, the one writable field registered after
	/// the read-only group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FlagMeanlessClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PlayerManager obj = (Manager.PlayerManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.FlagMeanlessClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FlagMeanlessClick on a nil value");
		}
	}
}
