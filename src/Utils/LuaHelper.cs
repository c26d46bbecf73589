/*
 * Schedules delayed callbacks for Lua functions and C# delegates as coroutines started on
 * Util.ResourceMgr, and passes log messages either to Debuger or straight to Unity's Debug.
 */
using LuaInterface;
using System;
using System.Collections;
using UnityEngine;

namespace Utils
{
    public static class LuaHelper
    {
        //lua定时器
        public static void StartLuaTimer(float time, LuaFunction func)
        {
            // time is in milliseconds, so 1500 becomes WaitForSeconds(1.5); when ResourceMgr is
            // null nothing is scheduled and func is never called.
            ResourceLoad.ResourceManager resourceMgr = Util.ResourceMgr;
            if (null != resourceMgr)
            {
                resourceMgr.StartCoroutine(OnStartLuaTimer(time / 1000, func));
            }
        }

        static IEnumerator OnStartLuaTimer(float time, LuaFunction func)
        {
            // WaitForSeconds counts scaled game time, so Time.timeScale stretches or pauses the
            // delay.
            yield return new WaitForSeconds(time);
            if (func != null)
            {
                // The Lua function is called once and then disposed, so it cannot be used again
                // after the timer fires.
                func.Call();
                func.Dispose();
                func = null;
            }
        }

        //c#定时器
        public static void StartCsharpTimer(float time, Action func)
        {
            ResourceLoad.ResourceManager resourceMgr = Util.ResourceMgr;
            if (null != resourceMgr)
            {
                resourceMgr.StartCoroutine(OnStartCsharpTimer(time / 1000, func));
            }
        }

        static IEnumerator OnStartCsharpTimer(float time, Action func)
        {
            yield return new WaitForSeconds(time);
            if (func != null)
            {
                func();
                func = null;
            }
        }



        public static void Log(String str)
        {
            // These three go through Debuger with a null second argument, while the Debug* methods
            // below write straight to Unity's console.
            Debuger.Log(str, null);
        }

        public static void LogWarning(String str)
        {
            Debuger.LogWarning(str, null);
        }

        public static void LogError(String str)
        {
            Debuger.LogError(str, null);
        }
        public static void DebugLog(string str)
        {
            Debug.Log(str);
        }
        public static void DebugWarn(string str)
        {
            Debug.LogWarning(str);
        }
        public static void DebugError(string str)
        {
            Debug.LogError(str);
        }
    }
}
