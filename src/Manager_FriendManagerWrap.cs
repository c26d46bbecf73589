/*
 * Exposes Manager.FriendManager to Lua scripts through ToLua, so that Lua can call its methods and
 * read and write its fields by name. Register runs once against a LuaState and binds each Lua name
 * to one static callback in this class. Each callback takes the Lua stack pointer, reads the
 * FriendManager from stack slot 1 and any further arguments from slots 2 and up, and forwards the
 * call. It then pushes any result and returns the number of values pushed. Every callback wraps
 * its work in try/catch so that a C# exception becomes a Lua error instead of escaping across the
 * native boundary.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state of its own; every member is static and only translates between the Lua stack and
/// one FriendManager instance, so any rule about the friend data lives in FriendManager itself.
/// </summary>
public class Manager_FriendManagerWrap
{
	/// <summary>
	/// Must be called before any Lua script touches FriendManager, because until then the class
	/// table holds none of these names. The bindings belong to the LuaState passed in, so each
	/// separate state needs its own call.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table and records System.Object as its base. Every RegFunction and
		// RegVar below attaches to this open class, so they must sit between this call and
		// EndClass.
		L.BeginClass(typeof(Manager.FriendManager), typeof(System.Object));
		// Each Lua name maps to the callback of the same name, with the exact spelling and case
		// kept, so Lua must write, for example, removeFriend and onSearchFriend with a lowercase
		// first letter. Instance methods are meant to be called with colon syntax so the object
		// lands in stack slot 1.
		L.RegFunction("GetFriendList", GetFriendList);
		// The On-prefixed entries take decoded protocol objects and hand them straight to
		// FriendManager; this layer adds no checks beyond argument count and type.
		L.RegFunction("OnGetFriendList", OnGetFriendList);
		L.RegFunction("HasLoction", HasLoction);
		L.RegFunction("GetNearByPlayer", GetNearByPlayer);
		L.RegFunction("AddFriend", AddFriend);
		L.RegFunction("removeFriend", removeFriend);
		L.RegFunction("OnAddFriend", OnAddFriend);
		L.RegFunction("OnAddRecentFriend", OnAddRecentFriend);
		L.RegFunction("JudgeHasPlayerById", JudgeHasPlayerById);
		L.RegFunction("OnRemoveFriend", OnRemoveFriend);
		L.RegFunction("GetRecommendedFriend", GetRecommendedFriend);
		L.RegFunction("OnGetRecommendedFriend", OnGetRecommendedFriend);
		L.RegFunction("AddBlack", AddBlack);
		L.RegFunction("OnAddBlackFriend", OnAddBlackFriend);
		L.RegFunction("RemoveBlack", RemoveBlack);
		L.RegFunction("OnRemoveBlackFriend", OnRemoveBlackFriend);
		L.RegFunction("GetFans", GetFans);
		L.RegFunction("OnGetFans", OnGetFans);
		L.RegFunction("OnPushAddFriend", OnPushAddFriend);
		L.RegFunction("CheckIsYourFriendByUseid", CheckIsYourFriendByUseid);
		L.RegFunction("CheckIsYourBlcikByUseid", CheckIsYourBlcikByUseid);
		L.RegFunction("SearchFriend", SearchFriend);
		L.RegFunction("onSearchFriend", onSearchFriend);
		L.RegFunction("AddBeFansList", AddBeFansList);
		L.RegFunction("RemoveBeFansList", RemoveBeFansList);
		// StrIsInt is bound as an instance method like the rest, so Lua must still pass a
		// FriendManager as self even though the wrapper only forwards one string.
		L.RegFunction("StrIsInt", StrIsInt);
		// Lua's FriendManager.New maps to the zero-argument constructor wrapper defined just
		// below.
		L.RegFunction("New", _CreateManager_FriendManager);
		// Lets Lua's tostring on a FriendManager userdata go through ToLua's generic ToString
		// bridge.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading or assigning the field in Lua runs
		// the matching get_ or set_ callback below.
		L.RegVar("fansCount", get_fansCount, set_fansCount);
		L.RegVar("friendCount", get_friendCount, set_friendCount);
		L.RegVar("lastSpeakCount", get_lastSpeakCount, set_lastSpeakCount);
		L.RegVar("blackCount", get_blackCount, set_blackCount);
		L.RegVar("recommendedFriendCount", get_recommendedFriendCount, set_recommendedFriendCount);
		L.RegVar("fanStart", get_fanStart, set_fanStart);
		L.RegVar("fanEnd", get_fanEnd, set_fanEnd);
		L.RegVar("friendList", get_friendList, set_friendList);
		L.RegVar("recentlist", get_recentlist, set_recentlist);
		L.RegVar("blacklist", get_blacklist, set_blacklist);
		L.RegVar("recommendedFriendlist", get_recommendedFriendlist, set_recommendedFriendlist);
		L.RegVar("fansList", get_fansList, set_fansList);
		L.RegVar("nearPlayerList", get_nearPlayerList, set_nearPlayerList);
		L.RegVar("beFansList", get_beFansList, set_beFansList);
		L.RegVar("beFansNickList", get_beFansNickList, set_beFansNickList);
		L.RegVar("beAddUserId", get_beAddUserId, set_beAddUserId);
		L.RegVar("beAddName", get_beAddName, set_beAddName);
		L.RegVar("east", get_east, set_east);
		L.RegVar("north", get_north, set_north);
		// Passing null as the setter makes Instance read-only from Lua; an assignment to it finds
		// no setter to call.
		L.RegVar("Instance", get_Instance, null);
		// Closes the class opened by BeginClass; no further names can be attached to FriendManager
		// after this.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, so it can be handed to the Lua
	/// runtime under ahead-of-time compilation. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateManager_FriendManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is exactly the
			// argument count Lua passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the empty argument list is accepted; a call such as FriendManager.New(5) has a
			// count of 1 and falls to the error branch.
			if (count == 0)
			{
				Manager.FriendManager obj = new Manager.FriendManager();
				// The new object is pushed as userdata and the 1 returned tells Lua that one
				// result is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message, so the Lua caller sees the
				// failure rather than getting a nil result.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.FriendManager.New");
			}
		}
		catch (Exception e)
		{
			// Converts any C# exception into a Lua error; the same catch pattern ends every
			// callback in this class.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFriendList(IntPtr L)
	{
		try
		{
			// The count includes self, so 1 means no real arguments; obj:GetFriendList() passes,
			// and obj:GetFriendList(x) raises an error before anything runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a FriendManager, which also catches
			// calls made with a dot instead of a colon.
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			obj.GetFriendList();
			// Returning 0 tells Lua the call produced no values, so the Lua side receives nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnGetFriendList(IntPtr L)
	{
		try
		{
			// Two slots are required: self and the protocol message. A missing message fails here
			// instead of reaching FriendManager as null.
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// The second argument must already be an sc_get_friend_data object; a plain Lua table
			// is rejected by CheckObject.
			onlineproto.sc_get_friend_data arg0 = (onlineproto.sc_get_friend_data)ToLua.CheckObject<onlineproto.sc_get_friend_data>(L, 2);
			obj.OnGetFriendList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasLoction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			bool o;
			// The bool result is pushed as a Lua boolean, and the return of 1 makes it the single
			// value seen by the Lua caller.
			o = obj.HasLoction();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNearByPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			obj.GetNearByPlayer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFriend(IntPtr L)
	{
		try
		{
			// Four slots: self, two numeric ids and a string. obj:AddFriend(1, 2) gives a count of
			// 3 and is rejected.
			ToLua.CheckArgsCount(L, 4);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// luaL_checknumber returns a double, and the cast to uint drops any fraction, so a Lua
			// value of 12.9 reaches AddFriend as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			// CheckString reads slot 4 as a C# string for the third AddFriend parameter.
			string arg2 = ToLua.CheckString(L, 4);
			obj.AddFriend(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int removeFriend(IntPtr L)
	{
		try
		{
			// Self plus one numeric id, converted below by the same double-to-uint cast used
			// throughout this class.
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.removeFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnAddFriend(IntPtr L)
	{
		try
		{
			// The friend entry must be passed as a friend_data_t object; OnAddRecentFriend,
			// OnAddBlackFriend and OnRemoveBlackFriend follow the same two-slot pattern.
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			onlineproto.friend_data_t arg0 = (onlineproto.friend_data_t)ToLua.CheckObject<onlineproto.friend_data_t>(L, 2);
			obj.OnAddFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnAddRecentFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			onlineproto.friend_data_t arg0 = (onlineproto.friend_data_t)ToLua.CheckObject<onlineproto.friend_data_t>(L, 2);
			obj.OnAddRecentFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int JudgeHasPlayerById(IntPtr L)
	{
		try
		{
			// Three slots: self, the list to search, and the id to look for.
			ToLua.CheckArgsCount(L, 3);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// The non-generic CheckObject overload takes the closed generic List type at run time,
			// so only a List of friend_data_t passes, not a list of another element type.
			System.Collections.Generic.List<onlineproto.friend_data_t> arg0 = (System.Collections.Generic.List<onlineproto.friend_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.friend_data_t>));
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			bool o;
			// The list comes from the caller, so Lua can test any of the exposed lists, for
			// example obj:JudgeHasPlayerById(obj.blacklist, id).
			o = obj.JudgeHasPlayerById(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRemoveFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// OnRemoveFriend takes only an id, unlike OnAddFriend, which takes a whole
			// friend_data_t.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.OnRemoveFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetRecommendedFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			obj.GetRecommendedFriend();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnGetRecommendedFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// The recommended-friend result arrives as a typed List, not a single message object,
			// and is checked against that exact type.
			System.Collections.Generic.List<onlineproto.friend_data_t> arg0 = (System.Collections.Generic.List<onlineproto.friend_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.friend_data_t>));
			obj.OnGetRecommendedFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddBlack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// AddBlack and RemoveBlack take a user id, while their On-prefixed counterparts take a
			// friend_data_t object.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AddBlack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnAddBlackFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			onlineproto.friend_data_t arg0 = (onlineproto.friend_data_t)ToLua.CheckObject<onlineproto.friend_data_t>(L, 2);
			obj.OnAddBlackFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveBlack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveBlack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRemoveBlackFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			onlineproto.friend_data_t arg0 = (onlineproto.friend_data_t)ToLua.CheckObject<onlineproto.friend_data_t>(L, 2);
			obj.OnRemoveBlackFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFans(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			obj.GetFans();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnGetFans(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// The fans reply must be an sc_get_fans object, the message type that OnGetFans
			// declares.
			onlineproto.sc_get_fans arg0 = (onlineproto.sc_get_fans)ToLua.CheckObject<onlineproto.sc_get_fans>(L, 2);
			obj.OnGetFans(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPushAddFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// The pushed add-friend notice is checked as sc_push_add_friend before it is
			// forwarded.
			onlineproto.sc_push_add_friend arg0 = (onlineproto.sc_push_add_friend)ToLua.CheckObject<onlineproto.sc_push_add_friend>(L, 2);
			obj.OnPushAddFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckIsYourFriendByUseid(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// Returns a Lua boolean; the id goes through the same uint truncation, so 7.5 is
			// looked up as 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o;
			o = obj.CheckIsYourFriendByUseid(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckIsYourBlcikByUseid(IntPtr L)
	{
		try
		{
			// Same shape as CheckIsYourFriendByUseid: self plus an id in, one boolean out.
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o;
			o = obj.CheckIsYourBlcikByUseid(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SearchFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// The search term is passed as a string, with no numeric conversion at this layer.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SearchFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onSearchFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// The search reply must be an sc_search_player object.
			onlineproto.sc_search_player arg0 = (onlineproto.sc_search_player)ToLua.CheckObject<onlineproto.sc_search_player>(L, 2);
			obj.onSearchFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddBeFansList(IntPtr L)
	{
		try
		{
			// Three slots: self, a numeric id and a string, forwarded together in one
			// AddBeFansList call.
			ToLua.CheckArgsCount(L, 3);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.AddBeFansList(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveBeFansList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// Removal takes only the id, with no name argument.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveBeFansList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StrIsInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FriendManager obj = (Manager.FriendManager)ToLua.CheckObject<Manager.FriendManager>(L, 1);
			// The string is forwarded unchanged, and FriendManager's boolean answer becomes the
			// single Lua return value.
			string arg0 = ToLua.CheckString(L, 2);
			bool o;
			o = obj.StrIsInt(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fansCount(IntPtr L)
	{
		// o is declared before the try so the catch block can pass it on, letting the error report
		// a nil target separately from other failures.
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong value in slot 1 fails at the cast and a nil
			// fails at the field read; both are caught below.
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			uint ret = obj.fansCount;
			// A uint widens to a double without loss, so lua_pushnumber keeps the full unsigned
			// range, for example 4000000000, which a 32-bit signed int could not hold.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and the message lets ToLua report indexing a nil value when o is null
			// instead of surfacing the raw exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fansCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friendCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			int ret = obj.friendCount;
			// int fields use lua_pushinteger, unlike the uint fields above, which go through
			// lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friendCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastSpeakCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			int ret = obj.lastSpeakCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastSpeakCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blackCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			int ret = obj.blackCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blackCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recommendedFriendCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			int ret = obj.recommendedFriendCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recommendedFriendCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fanStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			uint ret = obj.fanStart;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fanStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fanEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			uint ret = obj.fanEnd;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fanEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friendList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<onlineproto.friend_data_t> ret = obj.friendList;
			// PushSealed hands the List to Lua as a userdata value of that List type rather than
			// building a Lua table from its entries.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friendList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recentlist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<onlineproto.friend_data_t> ret = obj.recentlist;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recentlist on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blacklist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<onlineproto.friend_data_t> ret = obj.blacklist;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blacklist on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recommendedFriendlist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<onlineproto.friend_data_t> ret = obj.recommendedFriendlist;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recommendedFriendlist on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fansList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<onlineproto.friend_data_t> ret = obj.fansList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fansList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nearPlayerList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// nearPlayerList holds player_info_t entries, unlike the friend_data_t lists above, so
			// its setter checks a different element type.
			System.Collections.Generic.List<onlineproto.player_info_t> ret = obj.nearPlayerList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearPlayerList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beFansList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// beFansList holds plain uint ids, pushed as a List userdata in the same way as the
			// object lists.
			System.Collections.Generic.List<uint> ret = obj.beFansList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beFansList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beFansNickList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// beFansNickList is a List of strings, exposed with the same PushSealed pattern.
			System.Collections.Generic.List<string> ret = obj.beFansNickList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beFansNickList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beAddUserId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			uint ret = obj.beAddUserId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beAddUserId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_beAddName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			string ret = obj.beAddName;
			// The string field is pushed with lua_pushstring, the only string-valued getter here.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beAddName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_east(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			double ret = obj.east;
			// east and north are doubles, which lua_pushnumber carries with no conversion.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index east on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_north(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			double ret = obj.north;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index north on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no self is read from the stack and no argument count is
			// checked; the current value of FriendManager.Instance is pushed as it is.
			ToLua.PushObject(L, Manager.FriendManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fansCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// Setters read the new value from slot 2, with the object in slot 1; a non-number
			// raises a Lua error before the field changes.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.fansCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fansCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friendCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// For int fields the double is cast to int, so assigning 3.9 from Lua stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.friendCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friendCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastSpeakCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.lastSpeakCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastSpeakCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blackCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.blackCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blackCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recommendedFriendCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.recommendedFriendCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recommendedFriendCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fanStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.fanStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fanStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fanEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.fanEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fanEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friendList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// The assigned value must be a List of friend_data_t, and the field is then set to
			// that list.
			System.Collections.Generic.List<onlineproto.friend_data_t> arg0 = (System.Collections.Generic.List<onlineproto.friend_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.friend_data_t>));
			obj.friendList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friendList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recentlist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<onlineproto.friend_data_t> arg0 = (System.Collections.Generic.List<onlineproto.friend_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.friend_data_t>));
			obj.recentlist = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recentlist on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blacklist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<onlineproto.friend_data_t> arg0 = (System.Collections.Generic.List<onlineproto.friend_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.friend_data_t>));
			obj.blacklist = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blacklist on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_recommendedFriendlist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<onlineproto.friend_data_t> arg0 = (System.Collections.Generic.List<onlineproto.friend_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.friend_data_t>));
			obj.recommendedFriendlist = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recommendedFriendlist on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fansList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<onlineproto.friend_data_t> arg0 = (System.Collections.Generic.List<onlineproto.friend_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.friend_data_t>));
			obj.fansList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fansList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nearPlayerList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// Only a List of player_info_t is accepted here, matching the field's element type.
			System.Collections.Generic.List<onlineproto.player_info_t> arg0 = (System.Collections.Generic.List<onlineproto.player_info_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.player_info_t>));
			obj.nearPlayerList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearPlayerList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_beFansList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// Requires a List of uint. A List of friend_data_t, such as fansList, fails the type
			// check.
			System.Collections.Generic.List<uint> arg0 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			obj.beFansList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beFansList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_beFansNickList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			obj.beFansNickList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beFansNickList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_beAddUserId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.beAddUserId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beAddUserId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_beAddName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// The string read from slot 2 becomes the new beAddName.
			string arg0 = ToLua.CheckString(L, 2);
			obj.beAddName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beAddName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_east(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// The cast to double changes nothing, since luaL_checknumber already yields a double,
			// so fractional coordinates are stored exactly as passed.
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.east = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index east on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_north(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FriendManager obj = (Manager.FriendManager)o;
			// Same as set_east: the number in slot 2 replaces north with no range check at this
			// layer.
			double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.north = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index north on a nil value");
		}
	}
}
