/*
 * Exposes Scene.HUDManager to Lua through ToLua, so Lua scripts can create, update and remove
 * name, status, HP, seer, fire and device-tip HUD elements. Register builds the Lua class table
 * that maps each Lua name to one static wrapper. Each wrapper follows the same path: check the
 * argument count, read the manager from stack slot 1 and the rest from slots 2 onward, call the
 * matching manager method, then return how many values it pushed back. Any exception is turned
 * into a Lua error instead of escaping into native code. Instance is exposed read-only and
 * IsUpdate write-only.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Scene_HUDManagerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the table that every RegFunction and RegVar below writes into, and
		// EndClass closes it. Registrations placed outside that pair would not land on HUDManager.
		L.BeginClass(typeof(Scene.HUDManager), typeof(object), null);
		// Each Lua name maps to the wrapper of the same name. Several names keep their lowercase
		// spelling, such as updateSeerHudTip and showFireHud, so Lua code must call them with that
		// exact casing.
		L.RegFunction("ShowOrHideHud", new LuaCSFunction(Scene_HUDManagerWrap.ShowOrHideHud));
		L.RegFunction("HideHudByUserId", new LuaCSFunction(Scene_HUDManagerWrap.HideHudByUserId));
		L.RegFunction("HideHudByUid", new LuaCSFunction(Scene_HUDManagerWrap.HideHudByUid));
		L.RegFunction("ShowOrHideStatusHud", new LuaCSFunction(Scene_HUDManagerWrap.ShowOrHideStatusHud));
		L.RegFunction("TestHp", new LuaCSFunction(Scene_HUDManagerWrap.TestHp));
		L.RegFunction("AddStatusHud", new LuaCSFunction(Scene_HUDManagerWrap.AddStatusHud));
		L.RegFunction("RemoveStatusHud", new LuaCSFunction(Scene_HUDManagerWrap.RemoveStatusHud));
		L.RegFunction("HpChange", new LuaCSFunction(Scene_HUDManagerWrap.HpChange));
		L.RegFunction("AddNameHud", new LuaCSFunction(Scene_HUDManagerWrap.AddNameHud));
		L.RegFunction("RemoveNameHud", new LuaCSFunction(Scene_HUDManagerWrap.RemoveNameHud));
		L.RegFunction("RefreshNameHud", new LuaCSFunction(Scene_HUDManagerWrap.RefreshNameHud));
		L.RegFunction("RemoveHud", new LuaCSFunction(Scene_HUDManagerWrap.RemoveHud));
		L.RegFunction("AddSeerHud", new LuaCSFunction(Scene_HUDManagerWrap.AddSeerHud));
		L.RegFunction("RemoveSeerHud", new LuaCSFunction(Scene_HUDManagerWrap.RemoveSeerHud));
		L.RegFunction("updateSeerHudTip", new LuaCSFunction(Scene_HUDManagerWrap.updateSeerHudTip));
		L.RegFunction("updateVechileHudBarState", new LuaCSFunction(Scene_HUDManagerWrap.updateVechileHudBarState));
		L.RegFunction("ShowSeerHudVis", new LuaCSFunction(Scene_HUDManagerWrap.ShowSeerHudVis));
		L.RegFunction("AddFireHud", new LuaCSFunction(Scene_HUDManagerWrap.AddFireHud));
		L.RegFunction("showFireHud", new LuaCSFunction(Scene_HUDManagerWrap.showFireHud));
		L.RegFunction("RemoveFireHud", new LuaCSFunction(Scene_HUDManagerWrap.RemoveFireHud));
		L.RegFunction("AddSeerTipsHud", new LuaCSFunction(Scene_HUDManagerWrap.AddSeerTipsHud));
		L.RegFunction("RemoveSeerTipsHud", new LuaCSFunction(Scene_HUDManagerWrap.RemoveSeerTipsHud));
		L.RegFunction("AddDeviceTipsHud", new LuaCSFunction(Scene_HUDManagerWrap.AddDeviceTipsHud));
		L.RegFunction("IsHaveDeviceTipsHud", new LuaCSFunction(Scene_HUDManagerWrap.IsHaveDeviceTipsHud));
		L.RegFunction("UpdateDeviceTipsState", new LuaCSFunction(Scene_HUDManagerWrap.UpdateDeviceTipsState));
		L.RegFunction("RemoveDeviceTipsHud", new LuaCSFunction(Scene_HUDManagerWrap.RemoveDeviceTipsHud));
		L.RegFunction("OnFrameUpdate", new LuaCSFunction(Scene_HUDManagerWrap.OnFrameUpdate));
		L.RegFunction("Reset", new LuaCSFunction(Scene_HUDManagerWrap.Reset));
		L.RegFunction("GetNameHudHeight", new LuaCSFunction(Scene_HUDManagerWrap.GetNameHudHeight));
		L.RegFunction("ResetNameHudText", new LuaCSFunction(Scene_HUDManagerWrap.ResetNameHudText));
		// Routes Lua's tostring on a HUDManager userdata to ToLua's generic string conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Only a getter is given, so Lua can read HUDManager.Instance but has no setter for it
		// through this binding.
		L.RegVar("Instance", new LuaCSFunction(Scene_HUDManagerWrap.get_Instance), null);
		// Only a setter is given, so Lua can assign IsUpdate but this binding gives no way to read
		// it back.
		L.RegVar("IsUpdate", null, new LuaCSFunction(Scene_HUDManagerWrap.set_IsUpdate));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the static method be marshalled as a native Lua callback under AOT builds
	/// such as IL2CPP.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowOrHideHud(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the manager itself, so Lua calls this with colon syntax, for
			// example hud:ShowOrHideHud(id, true), which puts 3 values on the stack.
			ToLua.CheckArgsCount(L, 3);
			// CheckObject raises a Lua error when slot 1 is not a HUDManager, for example when a
			// dot call leaves out self.
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			// luaL_checknumber returns a double, and the cast drops any fraction toward zero, so
			// 12.9 becomes 12. Values below 0 or above 4294967295 give an unspecified result under
			// C#'s unchecked conversion.
			uint info = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 must be a Lua boolean; luaL_checkboolean raises an error on any other type.
			bool show = LuaDLL.luaL_checkboolean(L, 3);
			hUDManager.ShowOrHideHud(info, show);
			// Returning 0 tells Lua this call yields no results.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error at this point, so a failure inside the
			// manager does not cross the native boundary as a C# exception.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideHudByUserId(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			// Same rules as any uint argument here: the fraction is dropped, and negative input
			// has no defined result.
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool active = LuaDLL.luaL_checkboolean(L, 3);
			hUDManager.HideHudByUserId(userId, active);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HideHudByUid(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			// The id goes to HideHudByUid. The boolean in slot 3 is passed as isMe, not as a
			// visibility flag.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool isMe = LuaDLL.luaL_checkboolean(L, 3);
			hUDManager.HideHudByUid(id, isMe);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowOrHideStatusHud(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			// Slot 2 must hold a Transform userdata. The HUD lookups in this binding that take a
			// Transform use it as the owner key.
			Transform owner = (Transform)ToLua.CheckObject<Transform>(L, 2);
			bool flag = LuaDLL.luaL_checkboolean(L, 3);
			hUDManager.ShowOrHideStatusHud(owner, flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TestHp(IntPtr L)
	{
		int result;
		try
		{
			// Takes only self, so a call with any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			hUDManager.TestHp();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddStatusHud(IntPtr L)
	{
		int result;
		try
		{
			// Five slots in order: manager, NPC data, Transform, a float and the status data
			// object.
			ToLua.CheckArgsCount(L, 5);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Data.Scene.NPCData owner = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			// The Lua number is narrowed from double to float, so very precise values lose digits.
			float num = (float)LuaDLL.luaL_checknumber(L, 4);
			// The status data must be a userdata of exactly this wrapped type, or CheckObject
			// raises an error.
			SceneUtil.State.NpcStatusData statusData = (SceneUtil.State.NpcStatusData)ToLua.CheckObject<SceneUtil.State.NpcStatusData>(L, 5);
			hUDManager.AddStatusHud(owner, transform, num, statusData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveStatusHud(IntPtr L)
	{
		int result;
		try
		{
			// The stack height chooses between the two C# overloads. For example,
			// hud:RemoveStatusHud(t) gives a height of 2 and hud:RemoveStatusHud(t, 5) gives 3.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
				Transform t = (Transform)ToLua.CheckObject<Transform>(L, 2);
				hUDManager.RemoveStatusHud(t);
				result = 0;
			}
			else if (num == 3)
			{
				Scene.HUDManager hUDManager2 = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
				Transform t2 = (Transform)ToLua.CheckObject<Transform>(L, 2);
				// The extra uint only exists in the three-value form and goes to the two-argument
				// overload.
				uint num2 = (uint)LuaDLL.luaL_checknumber(L, 3);
				hUDManager2.RemoveStatusHud(t2, num2);
				result = 0;
			}
			else
			{
				// Any other stack height raises this Lua error and calls neither overload.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Scene.HUDManager.RemoveStatusHud");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HpChange(IntPtr L)
	{
		int result;
		try
		{
			// Five slots: manager, owner data, Transform, a float for the new value, and maxHp.
			ToLua.CheckArgsCount(L, 5);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Data.Scene.NPCData owner = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			float num = (float)LuaDLL.luaL_checknumber(L, 4);
			// maxHp is cast to int, so 99.7 becomes 99. The value in slot 4 stays a float.
			int maxHp = (int)LuaDLL.luaL_checknumber(L, 5);
			hUDManager.HpChange(owner, transform, num, maxHp);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNameHud(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: manager, owner data, Transform, and the y value read as a float.
			ToLua.CheckArgsCount(L, 4);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Data.Scene.NPCData owner = (Data.Scene.NPCData)ToLua.CheckObject<Data.Scene.NPCData>(L, 2);
			Transform transform = (Transform)ToLua.CheckObject<Transform>(L, 3);
			float y = (float)LuaDLL.luaL_checknumber(L, 4);
			hUDManager.AddNameHud(owner, transform, y);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveNameHud(IntPtr L)
	{
		int result;
		try
		{
			// Only the Transform is needed, so the name HUD is looked up by transform alone.
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform owner = (Transform)ToLua.CheckObject<Transform>(L, 2);
			hUDManager.RemoveNameHud(owner);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshNameHud(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments beyond self.
			ToLua.CheckArgsCount(L, 1);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			hUDManager.RefreshNameHud();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveHud(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			// The HUD is removed by a numeric id, not by a Transform.
			uint num = (uint)LuaDLL.luaL_checknumber(L, 2);
			hUDManager.RemoveHud(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSeerHud(IntPtr L)
	{
		int result;
		try
		{
			// The y value in slot 3 is narrowed to float before AddSeerHud gets it.
			ToLua.CheckArgsCount(L, 3);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform owner = (Transform)ToLua.CheckObject<Transform>(L, 2);
			float y = (float)LuaDLL.luaL_checknumber(L, 3);
			hUDManager.AddSeerHud(owner, y);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveSeerHud(IntPtr L)
	{
		int result;
		try
		{
			// Removal is keyed by the same kind of Transform that was passed to AddSeerHud.
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform owner = (Transform)ToLua.CheckObject<Transform>(L, 2);
			hUDManager.RemoveSeerHud(owner);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateSeerHudTip(IntPtr L)
	{
		int result;
		try
		{
			// The stack height decides whether the skill name was passed.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
				SceneUtil.Player unit = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 2);
				bool isShow = LuaDLL.luaL_checkboolean(L, 3);
				// With only three values, string.Empty is passed, so the manager sees an empty
				// skill name rather than null.
				hUDManager.updateSeerHudTip(unit, isShow, string.Empty);
				result = 0;
			}
			else if (num == 4)
			{
				Scene.HUDManager hUDManager2 = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
				SceneUtil.Player unit2 = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 2);
				bool isShow2 = LuaDLL.luaL_checkboolean(L, 3);
				// CheckString reads slot 4 as the skill name for the four-value form.
				string skillName = ToLua.CheckString(L, 4);
				hUDManager2.updateSeerHudTip(unit2, isShow2, skillName);
				result = 0;
			}
			else
			{
				// Stack heights other than 3 or 4 raise this error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Scene.HUDManager.updateSeerHudTip");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateVechileHudBarState(IntPtr L)
	{
		int result;
		try
		{
			// Six slots: manager, player, then four uints that are handed on in the same order.
			ToLua.CheckArgsCount(L, 6);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			SceneUtil.Player player = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 2);
			// The four numbers have no names at this level, so Lua must keep their order exactly
			// as updateVechileHudBarState expects.
			uint num = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint num2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			uint num3 = (uint)LuaDLL.luaL_checknumber(L, 5);
			uint num4 = (uint)LuaDLL.luaL_checknumber(L, 6);
			hUDManager.updateVechileHudBarState(player, num, num2, num3, num4);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSeerHudVis(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			// The single boolean applies through ShowSeerHudVis with no per-unit argument.
			bool show = LuaDLL.luaL_checkboolean(L, 2);
			hUDManager.ShowSeerHudVis(show);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddFireHud(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: manager, Transform and the y value as a float.
			ToLua.CheckArgsCount(L, 3);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform t = (Transform)ToLua.CheckObject<Transform>(L, 2);
			float y = (float)LuaDLL.luaL_checknumber(L, 3);
			hUDManager.AddFireHud(t, y);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showFireHud(IntPtr L)
	{
		int result;
		try
		{
			// Five slots: manager, player, two uints for type and time, and a string for endVoice.
			ToLua.CheckArgsCount(L, 5);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			SceneUtil.Player player = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 2);
			uint type = (uint)LuaDLL.luaL_checknumber(L, 3);
			// time is cast to uint like the other ids, so fractions are dropped.
			uint time = (uint)LuaDLL.luaL_checknumber(L, 4);
			string endVoice = ToLua.CheckString(L, 5);
			hUDManager.showFireHud(player, type, time, endVoice);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveFireHud(IntPtr L)
	{
		int result;
		try
		{
			// Removal is keyed by Transform, while showFireHud takes a Player.
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform t = (Transform)ToLua.CheckObject<Transform>(L, 2);
			hUDManager.RemoveFireHud(t);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSeerTipsHud(IntPtr L)
	{
		int result;
		try
		{
			// Adding takes a Player, but RemoveSeerTipsHud below takes a Transform, so Lua must
			// pass different objects to the add and remove calls.
			ToLua.CheckArgsCount(L, 3);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			SceneUtil.Player player = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 2);
			float y = (float)LuaDLL.luaL_checknumber(L, 3);
			hUDManager.AddSeerTipsHud(player, y);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveSeerTipsHud(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			// The variable is named player, but slot 2 is checked as a Transform, not a
			// SceneUtil.Player.
			Transform player = (Transform)ToLua.CheckObject<Transform>(L, 2);
			hUDManager.RemoveSeerTipsHud(player);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddDeviceTipsHud(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: manager, Transform, and two ints for type and val.
			ToLua.CheckArgsCount(L, 4);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform owner = (Transform)ToLua.CheckObject<Transform>(L, 2);
			// The int casts drop fractions toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
			int type = (int)LuaDLL.luaL_checknumber(L, 3);
			int val = (int)LuaDLL.luaL_checknumber(L, 4);
			hUDManager.AddDeviceTipsHud(owner, type, val);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsHaveDeviceTipsHud(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform t = (Transform)ToLua.CheckObject<Transform>(L, 2);
			bool b = hUDManager.IsHaveDeviceTipsHud(t);
			// The answer is pushed as a Lua boolean.
			LuaDLL.lua_pushboolean(L, b);
			// Returning 1 tells Lua to take the one pushed boolean as the call's result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateDeviceTipsState(IntPtr L)
	{
		int result;
		try
		{
			// Same slot layout as AddDeviceTipsHud, so Lua can reuse the same type and val for
			// both calls.
			ToLua.CheckArgsCount(L, 4);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform t = (Transform)ToLua.CheckObject<Transform>(L, 2);
			int type = (int)LuaDLL.luaL_checknumber(L, 3);
			int val = (int)LuaDLL.luaL_checknumber(L, 4);
			hUDManager.UpdateDeviceTipsState(t, type, val);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveDeviceTipsHud(IntPtr L)
	{
		int result;
		try
		{
			// Only the owner Transform is needed to remove the device tip.
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform owner = (Transform)ToLua.CheckObject<Transform>(L, 2);
			hUDManager.RemoveDeviceTipsHud(owner);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnFrameUpdate(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: manager and the frame's delta time.
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			// The delta time from Lua is narrowed to float before the frame update.
			float delatTime = (float)LuaDLL.luaL_checknumber(L, 2);
			hUDManager.OnFrameUpdate(delatTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Takes only self.
			ToLua.CheckArgsCount(L, 1);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			hUDManager.Reset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNameHudHeight(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: manager and owner Transform. One number is returned.
			ToLua.CheckArgsCount(L, 2);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform owner = (Transform)ToLua.CheckObject<Transform>(L, 2);
			float nameHudHeight = hUDManager.GetNameHudHeight(owner);
			// The float is widened to double because Lua numbers are doubles, so no precision is
			// lost going back.
			LuaDLL.lua_pushnumber(L, (double)nameHudHeight);
			// One result, the height, goes back to Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetNameHudText(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: manager, owner Transform and the new name string.
			ToLua.CheckArgsCount(L, 3);
			Scene.HUDManager hUDManager = (Scene.HUDManager)ToLua.CheckObject<Scene.HUDManager>(L, 1);
			Transform owner = (Transform)ToLua.CheckObject<Transform>(L, 2);
			string name = ToLua.CheckString(L, 3);
			hUDManager.ResetNameHudText(owner, name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// Reads the static Instance and takes no self argument, which is why Lua reads it as a
			// field with HUDManager.Instance.
			ToLua.PushObject(L, Scene.HUDManager.Instance);
			// One value, the instance, is pushed.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsUpdate(IntPtr L)
	{
		// obj is declared before the try so the catch can still pass it to toluaL_exception
		// together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check here, unlike CheckObject in the other wrappers.
			obj = ToLua.ToObject(L, 1);
			// A non-HUDManager value makes this cast throw InvalidCastException. A nil value casts
			// to null and then makes the assignment below throw NullReferenceException. Both are
			// caught and turned into Lua errors.
			Scene.HUDManager hUDManager = (Scene.HUDManager)obj;
			// Slot 2 holds the value being assigned, and it must be a Lua boolean.
			bool isUpdate = LuaDLL.luaL_checkboolean(L, 2);
			hUDManager.IsUpdate = isUpdate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsUpdate on a nil value");
		}
		return result;
	}
}
