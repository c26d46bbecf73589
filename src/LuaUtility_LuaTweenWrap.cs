/*
 * Exposes the static tween helpers of LuaUtility.LuaTween to Lua through ToLua. Register puts each
 * wrapper into the Lua class table. Each wrapper is a LuaCSFunction that checks the argument count
 * and types by stack position, calls the matching LuaTween method, and pushes the returned DOTween
 * object, if there is one, as its single result. Wrappers with two overloads pick one by argument
 * count alone. Any C# exception thrown while reading arguments or running the tween method becomes
 * a Lua error, so it never unwinds through the native Lua call.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the static members of LuaUtility.LuaTween that take a Lua call-back: the tween runs and
/// the call-back runs when it ends. The tween itself comes back to Lua.
/// </summary>
public class LuaUtility_LuaTweenWrap
{
	/// <summary>
	/// Must run once while the LuaState is being set up. Every RegFunction call has to sit between
	/// BeginClass and EndClass. The string given to each call is the exact name Lua code uses, so
	/// renaming a C# method here does not change what Lua calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The null base type means this Lua class inherits from no other bound class.
		L.BeginClass(typeof(LuaUtility.LuaTween), null);
		L.RegFunction("DoMove", DoMove);
		L.RegFunction("SetDotweenAnimationComplete", SetDotweenAnimationComplete);
		L.RegFunction("SetDotweenAnimationCompleteWithParm", SetDotweenAnimationCompleteWithParm);
		L.RegFunction("DoFieldOfView", DoFieldOfView);
		L.RegFunction("DoLocalMove", DoLocalMove);
		L.RegFunction("DoAnchMove", DoAnchMove);
		L.RegFunction("DoPath", DoPath);
		L.RegFunction("DoScale", DoScale);
		L.RegFunction("DoRotate", DoRotate);
		L.RegFunction("DoShakePosition", DoShakePosition);
		L.RegFunction("DoShakeRotate", DoShakeRotate);
		L.RegFunction("DoShakeScale", DoShakeScale);
		L.RegFunction("FadeGameObject", FadeGameObject);
		L.RegFunction("DoFadeGroup", DoFadeGroup);
		L.RegFunction("DoFadeImage", DoFadeImage);
		L.RegFunction("DoColorImage", DoColorImage);
		L.RegFunction("DoAlphaImage", DoAlphaImage);
		L.RegFunction("DoFadeBlackScreen", DoFadeBlackScreen);
		L.RegFunction("DoStopBlackScreen", DoStopBlackScreen);
		L.RegFunction("DoTextNum", DoTextNum);
		L.RegFunction("DoTextFade", DoTextFade);
		L.RegFunction("StartDissovle", StartDissovle);
		L.EndClass();
	}

	/// <summary>
	/// Lets native Lua code call this static method through a function pointer, which AOT builds
	/// such as IL2CPP need. The int returned is how many results were pushed onto the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoMove(IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly four arguments were passed, in the order
			// GameObject, Vector3, number, Lua function.
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			// Lua numbers are doubles, so the cast to float drops precision; 0.1 arrives as the
			// nearest float value.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			// Raises a Lua error if argument 4 is not a function; the LuaFunction reference is
			// passed on to LuaTween as is.
			LuaFunction arg3 = ToLua.CheckLuaFunction(L, 4);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoMove(arg0, arg1, arg2, arg3);
			// The Tweener goes to Lua as userdata so Lua code can keep and control it; returning 1
			// tells Lua that one value was pushed.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error, so the failure surfaces at the Lua call
			// site instead of crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDotweenAnimationComplete(IntPtr L)
	{
		try
		{
			// Takes two arguments: the DOTweenAnimation component, then the Lua function.
			ToLua.CheckArgsCount(L, 2);
			DG.Tweening.DOTweenAnimation arg0 = (DG.Tweening.DOTweenAnimation)ToLua.CheckObject<DG.Tweening.DOTweenAnimation>(L, 1);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			LuaUtility.LuaTween.SetDotweenAnimationComplete(arg0, arg1);
			// Nothing is pushed, so this call returns no value to Lua, unlike the tween wrappers.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDotweenAnimationCompleteWithParm(IntPtr L)
	{
		try
		{
			// Uses the same arguments and checks as SetDotweenAnimationComplete; only the LuaTween
			// method called is different.
			ToLua.CheckArgsCount(L, 2);
			DG.Tweening.DOTweenAnimation arg0 = (DG.Tweening.DOTweenAnimation)ToLua.CheckObject<DG.Tweening.DOTweenAnimation>(L, 1);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			LuaUtility.LuaTween.SetDotweenAnimationCompleteWithParm(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoFieldOfView(IntPtr L)
	{
		try
		{
			// Takes five arguments: a Camera, three numbers, then the Lua function. CheckObject
			// raises a Lua error if argument 1 is not a Camera.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject<UnityEngine.Camera>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
			LuaUtility.LuaTween.DoFieldOfView(arg0, arg1, arg2, arg3, arg4);
			// Returns 0, so Lua gets no tween object back from this call.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoLocalMove(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. That count alone picks the
			// overload, so any four-argument call takes the first branch whatever the argument
			// types are.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 4);
				DG.Tweening.Tweener o = LuaUtility.LuaTween.DoLocalMove(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				// The Ease enum arrives boxed from Lua; CheckObject checks its type and the cast
				// unboxes it.
				DG.Tweening.Ease arg3 = (DG.Tweening.Ease)ToLua.CheckObject(L, 4, typeof(DG.Tweening.Ease));
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
				DG.Tweening.Tweener o = LuaUtility.LuaTween.DoLocalMove(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 3 or 6, raises a Lua error naming the method, and
				// LuaTween is never called.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtility.LuaTween.DoLocalMove");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoAnchMove(IntPtr L)
	{
		try
		{
			// Dispatches by count like DoLocalMove, but the five-argument form takes a plain
			// number at position 4 where DoLocalMove takes an Ease.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 4);
				DG.Tweening.Tweener o = LuaUtility.LuaTween.DoAnchMove(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
				DG.Tweening.Tweener o = LuaUtility.LuaTween.DoAnchMove(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtility.LuaTween.DoAnchMove");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoPath(IntPtr L)
	{
		try
		{
			// Takes five arguments: GameObject, string, number, Ease, then the Lua function.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			DG.Tweening.Ease arg3 = (DG.Tweening.Ease)ToLua.CheckObject(L, 4, typeof(DG.Tweening.Ease));
			LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
			// Keeps the full TweenerCore type of the path tween; PushObject sends it to Lua the
			// same way as any other tween.
			DG.Tweening.Core.TweenerCore<UnityEngine.Vector3, DG.Tweening.Plugins.Core.PathCore.Path, DG.Tweening.Plugins.Options.PathOptions> o = LuaUtility.LuaTween.DoPath(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoScale(IntPtr L)
	{
		try
		{
			// Uses the same argument layout and result as DoMove: GameObject, Vector3, number, Lua
			// function.
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaFunction arg3 = ToLua.CheckLuaFunction(L, 4);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoScale(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoRotate(IntPtr L)
	{
		try
		{
			// Uses the same layout as DoMove and DoScale; only the LuaTween method called differs.
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaFunction arg3 = ToLua.CheckLuaFunction(L, 4);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoRotate(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoShakePosition(IntPtr L)
	{
		try
		{
			// Takes seven arguments. Argument 4 is read as a number and cast to int, and argument
			// 6 must be a Lua boolean.
			ToLua.CheckArgsCount(L, 7);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
			// The cast truncates toward zero, so 10.9 becomes 10 and -2.5 becomes -2.
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			// Raises a Lua error if argument 6 is not a boolean.
			bool arg5 = LuaDLL.luaL_checkboolean(L, 6);
			LuaFunction arg6 = ToLua.CheckLuaFunction(L, 7);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoShakePosition(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoShakeRotate(IntPtr L)
	{
		try
		{
			// Matches DoShakePosition without the boolean, so there are six arguments and the Lua
			// function comes last.
			ToLua.CheckArgsCount(L, 6);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			LuaFunction arg5 = ToLua.CheckLuaFunction(L, 6);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoShakeRotate(arg0, arg1, arg2, arg3, arg4, arg5);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoShakeScale(IntPtr L)
	{
		try
		{
			// Uses the same argument layout as DoShakeRotate.
			ToLua.CheckArgsCount(L, 6);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			LuaFunction arg5 = ToLua.CheckLuaFunction(L, 6);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoShakeScale(arg0, arg1, arg2, arg3, arg4, arg5);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FadeGameObject(IntPtr L)
	{
		try
		{
			// Takes five arguments: a GameObject, three numbers, then the Lua function.
			// DoFadeGroup, DoFadeImage and DoTextNum use the same shape with their own target
			// types.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.FadeGameObject(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoFadeGroup(IntPtr L)
	{
		try
		{
			// Uses the same layout as FadeGameObject, also with a GameObject target.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoFadeGroup(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoFadeImage(IntPtr L)
	{
		try
		{
			// The target must be a UnityEngine.UI.Image component, not its GameObject; CheckObject
			// raises a Lua error otherwise.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoFadeImage(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoColorImage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 1);
			UnityEngine.Color arg1 = ToLua.ToColor(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaFunction arg3 = ToLua.CheckLuaFunction(L, 4);
			// Declared as the base Tween type rather than Tweener; Lua receives it the same way.
			DG.Tweening.Tween o = LuaUtility.LuaTween.DoColorImage(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoAlphaImage(IntPtr L)
	{
		try
		{
			// The overload is chosen by count. Four arguments read argument 2 as an int. Five
			// arguments read it as a float, followed by two more numbers.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 1);
				// Truncated toward zero, so 0.5 passed here becomes 0; only the five-argument form
				// keeps a fraction.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 4);
				DG.Tweening.Tween o = LuaUtility.LuaTween.DoAlphaImage(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
				// This overload returns a Tweener, while the four-argument overload returns a
				// Tween.
				DG.Tweening.Tweener o = LuaUtility.LuaTween.DoAlphaImage(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtility.LuaTween.DoAlphaImage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoFadeBlackScreen(IntPtr L)
	{
		try
		{
			// Five arguments call the overload that has no Lua function; six arguments add the
			// function last. Both overloads return a DOTween Sequence.
			int count = LuaDLL.lua_gettop(L);
			if (count == 5)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				DG.Tweening.Sequence o = LuaUtility.LuaTween.DoFadeBlackScreen(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				LuaFunction arg5 = ToLua.CheckLuaFunction(L, 6);
				DG.Tweening.Sequence o = LuaUtility.LuaTween.DoFadeBlackScreen(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtility.LuaTween.DoFadeBlackScreen");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoStopBlackScreen(IntPtr L)
	{
		try
		{
			// Takes three arguments: GameObject, number, then the Lua function.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject<UnityEngine.GameObject>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoStopBlackScreen(arg0, arg1, arg2);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoTextNum(IntPtr L)
	{
		try
		{
			// The target must be a UnityEngine.UI.Text, followed by three numbers and then the Lua
			// function.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoTextNum(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DoTextFade(IntPtr L)
	{
		try
		{
			// Takes six arguments; the last two are both Lua functions and are passed to
			// DoTextFade in the same order.
			ToLua.CheckArgsCount(L, 6);
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaFunction arg4 = ToLua.CheckLuaFunction(L, 5);
			LuaFunction arg5 = ToLua.CheckLuaFunction(L, 6);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.DoTextFade(arg0, arg1, arg2, arg3, arg4, arg5);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartDissovle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			// Argument 1 is a string rather than a target object, and it goes to LuaTween
			// unchanged.
			string arg0 = ToLua.CheckString(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaFunction arg3 = ToLua.CheckLuaFunction(L, 4);
			DG.Tweening.Tweener o = LuaUtility.LuaTween.StartDissovle(arg0, arg1, arg2, arg3);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
