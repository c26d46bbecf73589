/*
 * Tracks each effect request in _effects from the moment it is made until it is recycled. An
 * EffectLoadData carries one request through AddEffect, the pool callback OnEffectLoaded and
 * finally DestroyEffectData, which marks it destroyed, cancels its timer, returns its object to
 * the pool and disposes any Lua callback. The isDestroyed flag ties the stages together: a request
 * removed while still loading is recycled as soon as its object arrives.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DataManager;
using LuaInterface;
using UnityEngine;

namespace Utils
{
    /// <summary>
    /// 特效工具类：按特效表id从对象池取出一个剩余的特效（没有池时先加载预设建池），挂到父节点下，
    /// 按需偏移、排序、循环，到时自动回收。加载中和已取出的特效都记在列表里，
    /// 可按 uid 或 特效id+父节点 回收，切地图时全部回收。
    /// </summary>
    public class EffectUtil
    {
        /// <summary>
        /// Prefix for timer names; _timerIndex makes each name unique.
        /// </summary>
        private const string AUTO_DESTROY_TIMER = "EffectUtil_AutoDestroy_";
        private static List<EffectLoadData> _effects = new List<EffectLoadData>();
        /// <summary>
        /// Grows by one per timed auto-destroy and is never reset.
        /// </summary>
        private static uint _timerIndex = 0;

        /// <summary>
        /// 销毁全部特效
        /// </summary>
        public static void Destroy()
        {
            // Works on a copy and clears the list first, so nothing done while recycling can alter
            // the list being walked.
            List<EffectLoadData> effects = new List<EffectLoadData>(_effects);
            _effects.Clear();
            for (int i = 0; i < effects.Count; i++)
            {
                DestroyEffectData(effects[i]);
            }
        }

        /// <summary>
        /// 按实例id销毁
        /// </summary>
        public static void DestroyEffect(uint uid)
        {
            // Walks backwards so RemoveAt does not shift entries still to be checked.
            for (int i = _effects.Count - 1; i >= 0; i--)
            {
                EffectLoadData data = _effects[i];
                // A uid of 0 never matches, so effects added without a uid can only go by id and
                // parent or by Destroy.
                if (uid != 0 && data.uid == uid)
                {
                    _effects.RemoveAt(i);
                    DestroyEffectData(data);
                }
            }
        }

        /// <summary>
        /// 销毁父节点下该特效id的特效
        /// </summary>
        public static void DestroyEffect(uint effectId, Transform parent)
        {
            for (int i = _effects.Count - 1; i >= 0; i--)
            {
                EffectLoadData data = _effects[i];
                // Removes every matching entry, including ones still loading.
                if (data.effectId == effectId && data.parent == parent)
                {
                    _effects.RemoveAt(i);
                    DestroyEffectData(data);
                }
            }
        }

        public static void AddEffect(EffectLoadData data)
        {
            if (data == null)
            {
                return;
            }
            EffectItem item = TableManager.GetInstance().GetEffectDataByKey(data.effectId);
            // Unknown ids or rows without a resource are logged and never tracked.
            if (item == null || string.IsNullOrEmpty(item.resource))
            {
                Debuger.LogWarning("EffectUtil.AddEffect: no effect " + data.effectId);
                return;
            }
            // Tracked before loading starts, so a destroy call during the load can mark it and
            // OnEffectLoaded then returns the object to the pool.
            _effects.Add(data);
            // A pool already made hands an effect back at once; otherwise it is made first.
            Util.LoadObjectPoolMgr.PreloadObjects(item.resource, delegate (GameObject[] objs)
            {
                // An empty result is passed on as null, which drops the request.
                OnEffectLoaded(data, item.resource, objs.Length > 0 ? objs[0] : null);
            });
        }

        public static void AddEffect(uint effectId, Transform parent, Action<GameObject> callBack = null, bool isAutoDestroy = false, string offset = "0",
            Action<Transform> destroyCallBack = null, uint time = 0, bool isSetOrder = false, string sortingLayerName = null, int sortingOrder = 0,
            bool isLoop = false, uint uid = 0)
        {
            EffectLoadData data = new EffectLoadData();
            data.effectId = effectId;
            data.parent = parent;
            data.callBack = callBack;
            data.isAutoDestroy = isAutoDestroy;
            data.offset = offset;
            data.destroyCallBack = destroyCallBack;
            data.time = time;
            data.isSetOrder = isSetOrder;
            data.sortingLayerName = sortingLayerName;
            data.sortingOrder = sortingOrder;
            data.isLoop = isLoop;
            data.uid = uid;
            AddEffect(data);
        }

        public static void AddEffect(uint effectId, Transform parent, Action<GameObject> callBack, uint uid)
        {
            // Shorthand for a tracked effect with a uid and every other option at its default.
            AddEffect(effectId, parent, callBack, false, "0", null, 0, false, null, 0, false, uid);
        }

        public static void AddEffect(uint effectId, Transform parent, Action<GameObject> callBack, bool isAutoDestroy, bool isLoop)
        {
            AddEffect(effectId, parent, callBack, isAutoDestroy, "0", null, 0, false, null, 0, isLoop);
        }

        public static void AddEffect(uint effectId, Transform parent, Action<GameObject> callBack, string sortingLayerName, int sortingOrder,
            bool isAutoDestroy = false, bool isLoop = false, uint time = 0)
        {
            // Passing a layer and order always turns on isSetOrder, even with a null layer.
            AddEffect(effectId, parent, callBack, isAutoDestroy, "0", null, time, true, sortingLayerName, sortingOrder, isLoop);
        }

        public static void AddEffect(uint effectId, Transform parent, LuaFunction luaCallBack, bool isAutoDestroy, bool isLoop, bool isUI = false)
        {
            // The Lua form sets only these fields; with isUI the effect is sorted above the
            // parent's canvas.
            EffectLoadData data = new EffectLoadData();
            data.effectId = effectId;
            data.parent = parent;
            data.luaCallBack = luaCallBack;
            data.isAutoDestroy = isAutoDestroy;
            data.isLoop = isLoop;
            data.isUI = isUI;
            AddEffect(data);
        }

        private static void OnEffectLoaded(EffectLoadData data, string poolName, GameObject go)
        {
            if (go == null)
            {
                _effects.Remove(data);
                return;
            }
            // 加载期间被销毁，或父节点已不在，放回池里
            if (data.isDestroyed || data.parent == null)
            {
                _effects.Remove(data);
                Recycle(poolName, go);
                return;
            }
            // The pool name is recorded only now, since Recycle needs it to hand the object back.
            data.poolName = poolName;
            go.transform.SetParent(data.parent, false);
            // Offset is local to the parent; rotation and scale are reset so each use starts from
            // the same transform.
            go.transform.localPosition = ParseOffset(data.offset);
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
            go.SetActive(true);
            data.gameObject = go;

            SetEffect(go, data.isLoop);
            // An explicit order wins over isUI; with neither, sorting is left as the prefab has
            // it.
            if (data.isSetOrder)
            {
                AddUIDepth(go, data.sortingLayerName, data.sortingOrder);
            }
            else if (data.isUI)
            {
                AddUIDepth(go, data.parent);
            }

            if (data.callBack != null)
            {
                data.callBack(go);
            }
            if (data.luaCallBack != null)
            {
                data.luaCallBack.Call(go);
            }

            // A callback may already have destroyed the effect, so the timer is set only if it is
            // still live.
            if (data.isAutoDestroy && !data.isDestroyed)
            {
                // With time 0 a one-shot effect uses its longest particle or animation length: a 2
                // s system with 1.5 s lifetime against a 1 s animation gives 3.5 s.
                float length = data.time;
                if (length <= 0 && !data.isLoop)
                {
                    length = Mathf.Max(ParticleSystemLength(go.transform), AnimatorSystemLength(go.transform));
                }
                if (length > 0)
                {
                    _timerIndex++;
                    data.timerName = AUTO_DESTROY_TIMER + _timerIndex;
                    // Seconds become milliseconds, truncated: 3.5 gives 3500.
                    Util.TimerMgr.SetTimeout(data.timerName, (int)(length * 1000), delegate (object obj)
                    {
                        // Cleared first so DestroyEffectData does not remove a timer that has
                        // already fired.
                        data.timerName = null;
                        AutoDestroy(data);
                    });
                }
                else if (!data.isLoop)
                {
                    // A one-shot effect with no measurable length is recycled at once; a looping
                    // one with time 0 stays until removed by id, uid or Destroy.
                    AutoDestroy(data);
                }
            }
        }

        private static void AutoDestroy(EffectLoadData data)
        {
            // Returns if the effect was already removed by another path.
            if (data.isDestroyed)
            {
                return;
            }
            _effects.Remove(data);
            DestroyEffectData(data);
            // destroyCallBack runs only on this automatic path, after recycling, and receives the
            // parent.
            if (data.destroyCallBack != null)
            {
                data.destroyCallBack(data.parent);
            }
        }

        private static void DestroyEffectData(EffectLoadData data)
        {
            // Marked first so a load still in progress recycles its object on arrival.
            data.isDestroyed = true;
            if (data.timerName != null)
            {
                Util.TimerMgr.RemoveTimer(data.timerName);
                data.timerName = null;
            }
            if (data.gameObject != null)
            {
                Recycle(data.poolName, data.gameObject);
                data.gameObject = null;
            }
            if (data.luaCallBack != null)
            {
                // The Lua function is released once and dropped so it cannot be called again.
                data.luaCallBack.Dispose();
                data.luaCallBack = null;
            }
        }

        /// <summary>
        /// 放回对象池；池已清掉（切地图）时直接销毁
        /// </summary>
        private static void Recycle(string poolName, GameObject go)
        {
            if (go == null)
            {
                return;
            }
            // Objects are deactivated before pushing so pooled ones stay hidden.
            if (Util.LoadObjectPoolMgr.IsExistPool(poolName))
            {
                go.SetActive(false);
                Util.LoadObjectPoolMgr.Push(poolName, go);
            }
            else
            {
                UnityEngine.Object.Destroy(go);
            }
        }

        /// <summary>
        /// "x,y" 转本地坐标，"0" 或格式不对为原点
        /// </summary>
        private static Vector3 ParseOffset(string offset)
        {
            if (string.IsNullOrEmpty(offset))
            {
                return Vector3.zero;
            }
            string[] pos = offset.Split(',');
            float x, y;
            // Invariant culture reads "1.5,-2" as (1.5, -2, 0) whatever the device's locale; "0"
            // has one part and gives the origin, and extra parts are ignored.
            if (pos.Length >= 2 && float.TryParse(pos[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && float.TryParse(pos[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
            {
                return new Vector3(x, y, 0);
            }
            return Vector3.zero;
        }

        /// <summary>
        /// 粒子播放时长：各粒子系统 发射时长+粒子寿命 的最大值
        /// </summary>
        public static float ParticleSystemLength(Transform trans)
        {
            float maxLength = 0f;
            ParticleSystem[] particleSystems = trans.GetComponentsInChildren<ParticleSystem>();
            for (int i = 0; i < particleSystems.Length; i++)
            {
                ParticleSystem ps = particleSystems[i];
                maxLength = Mathf.Max(maxLength, ps.duration + ps.startLifetime);
            }
            return maxLength;
        }

        /// <summary>
        /// 动画播放时长：各 Animator 当前状态长度的最大值
        /// </summary>
        public static float AnimatorSystemLength(Transform trans)
        {
            float maxLength = 0f;
            Animator[] animators = trans.GetComponentsInChildren<Animator>();
            for (int i = 0; i < animators.Length; i++)
            {
                // Reads only layer 0's current state; with no Animator the result is 0.
                maxLength = Mathf.Max(maxLength, animators[i].GetCurrentAnimatorStateInfo(0).length);
            }
            return maxLength;
        }

        /// <summary>
        /// 设置粒子是否循环
        /// </summary>
        public static void SetEffect(GameObject go, bool isLoop)
        {
            ParticleSystem[] particleSystems = go.GetComponentsInChildren<ParticleSystem>();
            for (int i = 0; i < particleSystems.Length; i++)
            {
                particleSystems[i].loop = isLoop;
            }
        }

        public static void AddUIDepth(GameObject go, string sortingLayerName)
        {
            UIDepth depth = GetUIDepth(go);
            // Sets only the layer; the order stays at its current value.
            depth.sortingLayerName = sortingLayerName;
        }

        /// <summary>
        /// 排在父界面画布之上
        /// </summary>
        public static void AddUIDepth(GameObject go, Transform parent)
        {
            Canvas canvas = parent != null ? parent.GetComponentInParent<Canvas>() : null;
            if (canvas != null)
            {
                // One above the canvas: a canvas at order 10 puts the effect at 11, on the
                // canvas's layer.
                AddUIDepth(go, canvas.sortingLayerName, canvas.sortingOrder + 1);
            }
            else
            {
                // With no canvas a UIDepth is added but nothing is set, so renderers keep their
                // values.
                GetUIDepth(go);
            }
        }

        public static void AddUIDepth(GameObject go, string sortingLayerName, int sortingOrder)
        {
            UIDepth depth = GetUIDepth(go);
            // Layer is set before order; each set refreshes all renderers, so this pass runs
            // twice.
            depth.sortingLayerName = sortingLayerName;
            depth.sortingOrder = sortingOrder;
        }

        private static UIDepth GetUIDepth(GameObject go)
        {
            UIDepth depth = go.GetComponent<UIDepth>();
            if (depth == null)
            {
                depth = go.AddComponent<UIDepth>();
            }
            return depth;
        }

        /// <summary>
        /// 播放或停止特效里的粒子
        /// </summary>
        public static void PlayOrStopEffect(GameObject go, bool isPlay)
        {
            ParticleSystem[] particleSystems = go.GetComponentsInChildren<ParticleSystem>();
            for (int i = 0; i < particleSystems.Length; i++)
            {
                if (isPlay)
                {
                    particleSystems[i].Play();
                }
                else
                {
                    particleSystems[i].Stop();
                }
            }
        }
    }
}
