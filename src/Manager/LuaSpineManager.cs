/*
 * Routes Spine AnimationState Complete events to Lua functions. Each added function is wrapped in
 * a SkeletonCompleteListener, stored per SkeletonAnimation in _listeners and in funcList, and
 * subscribed to that skeleton's Complete event. Clearing a skeleton unsubscribes, forgets and
 * disposes every function added for it. AddSkeletonComplete replaces a skeleton's listeners with a
 * single one that fires on any animation, while AddSkeletonCompleteList appends a listener
 * filtered by animation name.
 */
using System.Collections.Generic;
using LuaInterface;
using Spine;
using Spine.Unity;

namespace Manager
{
    /// <summary>
    /// 给 Lua 用的 Spine 动画播放完成监听：动画播完时回调 Lua 函数，参数为播完的动画名。
    /// </summary>
    public class LuaSpineManager
    {
        private static LuaSpineManager _instance;

        /// <summary>
        /// 记录已添加的 Lua 回调，清除时释放
        /// </summary>
        public List<LuaFunction> funcList = new List<LuaFunction>();

        private Dictionary<SkeletonAnimation, List<SkeletonCompleteListener>> _listeners = new Dictionary<SkeletonAnimation, List<SkeletonCompleteListener>>();

        public static LuaSpineManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LuaSpineManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 该动画的完成回调只保留这一个：先清掉之前加的，任何动画播完都回调
        /// </summary>
        public void AddSkeletonComplete(SkeletonAnimation skeletonAnimation, LuaFunction func)
        {
            // Clearing first also disposes the skeleton's earlier Lua functions, including
            // filtered ones added through AddSkeletonCompleteList.
            ClearSkeletonComplete(skeletonAnimation);
            AddListener(skeletonAnimation, func, null);
        }

        /// <summary>
        /// 追加一个完成回调，只在名为 animationName 的动画播完时回调
        /// </summary>
        public void AddSkeletonCompleteList(SkeletonAnimation skeletonAnimation, LuaFunction func, string animationName)
        {
            AddListener(skeletonAnimation, func, animationName);
        }

        /// <summary>
        /// 移除该动画上的全部完成回调并释放
        /// </summary>
        public void ClearSkeletonComplete(SkeletonAnimation skeletonAnimation)
        {
            List<SkeletonCompleteListener> listeners;
            if (skeletonAnimation == null || !_listeners.TryGetValue(skeletonAnimation, out listeners))
            {
                return;
            }
            _listeners.Remove(skeletonAnimation);
            for (int i = 0; i < listeners.Count; i++)
            {
                SkeletonCompleteListener listener = listeners[i];
                // Unsubscribes the same listener method that AddListener subscribed, so the
                // handler really leaves the event.
                skeletonAnimation.AnimationState.Complete -= listener.OnComplete;
                funcList.Remove(listener.func);
                listener.func.Dispose();
            }
        }

        private void AddListener(SkeletonAnimation skeletonAnimation, LuaFunction func, string animationName)
        {
            // A null skeleton or function is ignored, so nothing is recorded that a later clear
            // would dispose.
            if (skeletonAnimation == null || func == null)
            {
                return;
            }
            SkeletonCompleteListener listener = new SkeletonCompleteListener();
            listener.func = func;
            listener.animationName = animationName;
            List<SkeletonCompleteListener> listeners;
            if (!_listeners.TryGetValue(skeletonAnimation, out listeners))
            {
                listeners = new List<SkeletonCompleteListener>();
                _listeners.Add(skeletonAnimation, listeners);
            }
            listeners.Add(listener);
            funcList.Add(func);
            skeletonAnimation.AnimationState.Complete += listener.OnComplete;
        }

        private class SkeletonCompleteListener
        {
            public LuaFunction func;
            public string animationName;

            public void OnComplete(TrackEntry trackEntry)
            {
                string name = trackEntry.animation.Name;
                // A null name matches every animation; otherwise only an exact, case-sensitive
                // match fires. For example, with animationName "attack", finishing "attack" calls
                // func("attack") and finishing "idle" does nothing.
                if (animationName == null || animationName == name)
                {
                    func.Call(name);
                }
            }
        }
    }
}
