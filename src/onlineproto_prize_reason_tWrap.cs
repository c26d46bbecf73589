/*
 * Exposes the onlineproto.prize_reason_t enum to Lua as a read-only table of named values plus an
 * IntToEnum converter. Register opens an enum table on the LuaState, binds each member name to a
 * getter with no setter, adds IntToEnum and closes the table. It also installs this file's
 * CheckType and Push into the generic TypeTraits and StackTraits slots, so other ToLua code can
 * test for and push values of this enum. Each getter, and IntToEnum, leaves exactly one value on
 * the Lua stack and reports that count back to Lua.
 */
using System;
using LuaInterface;

public class onlineproto_prize_reason_tWrap
{
	/// <summary>
	/// The calls must stay between BeginEnum and EndEnum, because each RegVar and RegFunction is
	/// added to whichever enum table is currently open.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(onlineproto.prize_reason_t));
		// A null setter leaves no way to assign the field from Lua, so each registered name is
		// read-only and always yields its fixed enum member.
		L.RegVar("PRIZE_REASON_LOGIN", get_PRIZE_REASON_LOGIN, null);
		L.RegVar("PRIZE_REASON_SCENE_BOSS_BTL", get_PRIZE_REASON_SCENE_BOSS_BTL, null);
		L.RegVar("PRIZE_REASON_PIRATE_BOSS_BTL", get_PRIZE_REASON_PIRATE_BOSS_BTL, null);
		L.RegVar("PRIZE_REASON_PET_MESS_BTL", get_PRIZE_REASON_PET_MESS_BTL, null);
		L.RegVar("PRIZE_REASON_MINITARY_TITLE_REWARD", get_PRIZE_REASON_MINITARY_TITLE_REWARD, null);
		L.RegVar("PRIZE_REASON_TOP_LEAGUE", get_PRIZE_REASON_TOP_LEAGUE, null);
		L.RegVar("PRIZE_REASON_SET_MINITORY_TITLE_SHOW", get_PRIZE_REASON_SET_MINITORY_TITLE_SHOW, null);
		L.RegVar("PRIZE_REASON_SEVEN_DAY_LOGIN_REWARD", get_PRIZE_REASON_SEVEN_DAY_LOGIN_REWARD, null);
		L.RegVar("PRIZE_REASON_FREE", get_PRIZE_REASON_FREE, null);
		L.RegVar("PRIZE_REASON_MAIN_PET_GET_PET", get_PRIZE_REASON_MAIN_PET_GET_PET, null);
		L.RegVar("PRIZE_REASON_BASE_PRIZE_TABLE", get_PRIZE_REASON_BASE_PRIZE_TABLE, null);
		L.RegVar("PRIZE_REASON_SIGN_THROW_DICE", get_PRIZE_REASON_SIGN_THROW_DICE, null);
		L.RegVar("PRIZE_REASON_RUN_MACHINE_USE_CARD", get_PRIZE_REASON_RUN_MACHINE_USE_CARD, null);
		L.RegVar("PRIZE_REASON_PET_CHALLENGE_BTL", get_PRIZE_REASON_PET_CHALLENGE_BTL, null);
		L.RegVar("PRIZE_REASON_LUCKY_DIAL", get_PRIZE_REASON_LUCKY_DIAL, null);
		L.RegVar("PRIZE_REASON_RECHARGE_RETURN_DIAMOND", get_PRIZE_REASON_RECHARGE_RETURN_DIAMOND, null);
		L.RegVar("PRIZE_REASON_OUTER_SPACE_REWARD", get_PRIZE_REASON_OUTER_SPACE_REWARD, null);
		L.RegVar("PRIZE_REASON_NEW_YEAR_22_DAY_SIGN", get_PRIZE_REASON_NEW_YEAR_22_DAY_SIGN, null);
		L.RegVar("PRIZE_REASON_TURN_LUCKY_CARD", get_PRIZE_REASON_TURN_LUCKY_CARD, null);
		L.RegVar("PRIZE_REASON_RAND_LUCKY_CARD_LOCATION", get_PRIZE_REASON_RAND_LUCKY_CARD_LOCATION, null);
		L.RegVar("PRIZE_REASON_REFRESH_SECRET_SHOP_ITEM", get_PRIZE_REASON_REFRESH_SECRET_SHOP_ITEM, null);
		L.RegVar("PRIZE_REASON_SECRET_SHOP_EXCHANGE_LIMIT_ITEM", get_PRIZE_REASON_SECRET_SHOP_EXCHANGE_LIMIT_ITEM, null);
		L.RegVar("PRIZE_REASON_SECRET_SHOP_BUY_ITEM", get_PRIZE_REASON_SECRET_SHOP_BUY_ITEM, null);
		L.RegVar("PRIZE_REASON_TAI_RUI_GET_PEARL", get_PRIZE_REASON_TAI_RUI_GET_PEARL, null);
		L.RegVar("PRIZE_REASON_BASE_PRIZE_TABLE_TWISTING_MACHINE", get_PRIZE_REASON_BASE_PRIZE_TABLE_TWISTING_MACHINE, null);
		L.RegVar("PRIZE_REASON_NO_REASON", get_PRIZE_REASON_NO_REASON, null);
		// IntToEnum is the only entry point here that turns a plain Lua number into this enum
		// type.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These two assignments run after EndEnum and fill generic static slots, so later code can
		// check or push prize_reason_t without knowing this wrapper class.
		TypeTraits<onlineproto.prize_reason_t>.Check = CheckType;
		StackTraits<onlineproto.prize_reason_t>.Push = Push;
	}

	/// <summary>
	/// Push hands the value to ToLua's generic push for this enum; StackTraits uses it as the push
	/// routine for the type.
	/// </summary>
	static void Push(IntPtr L, onlineproto.prize_reason_t arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// CheckType reports whether the Lua value at stack index pos can be read as a prize_reason_t,
	/// using the enum-type test in TypeChecker.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(onlineproto.prize_reason_t), L, pos);
	}

	/// <summary>
	/// Every getter below follows one pattern: it ignores any arguments, pushes one constant member
	/// and returns 1, which tells Lua that one result was left on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_LOGIN(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_LOGIN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_SCENE_BOSS_BTL(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_SCENE_BOSS_BTL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_PIRATE_BOSS_BTL(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_PIRATE_BOSS_BTL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_PET_MESS_BTL(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_PET_MESS_BTL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_MINITARY_TITLE_REWARD(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_MINITARY_TITLE_REWARD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_TOP_LEAGUE(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_TOP_LEAGUE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_SET_MINITORY_TITLE_SHOW(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_SET_MINITORY_TITLE_SHOW);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_SEVEN_DAY_LOGIN_REWARD(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_SEVEN_DAY_LOGIN_REWARD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_FREE(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_FREE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_MAIN_PET_GET_PET(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_MAIN_PET_GET_PET);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_BASE_PRIZE_TABLE(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_BASE_PRIZE_TABLE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_SIGN_THROW_DICE(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_SIGN_THROW_DICE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_RUN_MACHINE_USE_CARD(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_RUN_MACHINE_USE_CARD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_PET_CHALLENGE_BTL(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_PET_CHALLENGE_BTL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_LUCKY_DIAL(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_LUCKY_DIAL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_RECHARGE_RETURN_DIAMOND(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_RECHARGE_RETURN_DIAMOND);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_OUTER_SPACE_REWARD(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_OUTER_SPACE_REWARD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_NEW_YEAR_22_DAY_SIGN(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_NEW_YEAR_22_DAY_SIGN);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_TURN_LUCKY_CARD(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_TURN_LUCKY_CARD);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_RAND_LUCKY_CARD_LOCATION(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_RAND_LUCKY_CARD_LOCATION);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_REFRESH_SECRET_SHOP_ITEM(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_REFRESH_SECRET_SHOP_ITEM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_SECRET_SHOP_EXCHANGE_LIMIT_ITEM(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_SECRET_SHOP_EXCHANGE_LIMIT_ITEM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_SECRET_SHOP_BUY_ITEM(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_SECRET_SHOP_BUY_ITEM);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_TAI_RUI_GET_PEARL(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_TAI_RUI_GET_PEARL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_BASE_PRIZE_TABLE_TWISTING_MACHINE(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_BASE_PRIZE_TABLE_TWISTING_MACHINE);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PRIZE_REASON_NO_REASON(IntPtr L)
	{
		ToLua.Push(L, onlineproto.prize_reason_t.PRIZE_REASON_NO_REASON);
		return 1;
	}

	/// <summary>
	/// IntToEnum lets Lua turn a numeric code into the enum value, for example one that arrives as
	/// a plain number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The argument is read from stack slot 1, and the cast to int drops any fraction toward
		// zero, so 3.7 becomes 3 and -2.5 becomes -2. Under the standard Lua C API, lua_tonumber
		// gives 0 when the value is not a number or numeric string.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# allows casting any int to an enum, so a number with no named member is still
		// converted and pushed rather than rejected.
		onlineproto.prize_reason_t o = (onlineproto.prize_reason_t)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
