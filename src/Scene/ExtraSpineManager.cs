/*
 * Plays one-shot Spine animations under scene objects through a lazily created singleton. A spine
 * prefab is loaded asynchronously, instantiated under the given parent, and kept in a
 * key-to-object map until its animation completes. Remove is the only path that drops a map entry,
 * and it always destroys the object along with it.
 */
using System;
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;
using Utils;

namespace Scene
{
    /// <summary>
    /// 额外的骨骼动画：挂在场景物体下播放一次后删除。
    /// Each one is kept under a key; adding under a key still in use replaces the old one.
    /// </summary>
    public class ExtraSpineManager
    {
        private static ExtraSpineManager _instance;

        /// <summary>
        /// Key to the live instance; an entry is removed at the same moment its object is
        /// destroyed.
        /// </summary>
        private Dictionary<string, GameObject> _spines = new Dictionary<string, GameObject>();

        private ExtraSpineManager()
        {
        }

        public static ExtraSpineManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ExtraSpineManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 加载resName，放在parent下localPos处，播放一次actionName后删除；callback在创建后调用
        /// </summary>
        public void AddSpinePlayOnceDelete(string resName, Transform parent, string key, string actionName, Vector3 localPos, Vector3 scale, Action<GameObject> callback)
        {
            // Clearing the key before loading makes an old spine under this key disappear at once,
            // even if the new load never yields an object.
            Remove(key);
            Util.ResourceMgr.LoadPrefab(resName, resName, (UnityEngine.Object[] objs) =>
            {
                // Only the first loaded object is used.
                UnityEngine.Object obj = objs[0];
                // The parent may have gone while loading.
                if (obj == null || parent == null)
                {
                    return;
                }
                // Removed again because another call with the same key may have finished loading
                // while this one waited.
                Remove(key);
                GameObject go = UnityEngine.Object.Instantiate(obj) as GameObject;
                go.name = key;
                go.transform.SetParent(parent, false);
                go.transform.localPosition = localPos;
                go.transform.localScale = scale;
                // Dictionary.Add throws on a duplicate key; the Remove just above guarantees the
                // key is free here.
                _spines.Add(key, go);

                SkeletonAnimation animation = go.GetComponent<SkeletonAnimation>();
                if (animation != null)
                {
                    animation.AnimationState.Complete += (trackEntry) =>
                    {
                        GameObject current;
                        // The identity check stops a late Complete from an already replaced spine
                        // from destroying the newer object that now holds the key.
                        if (_spines.TryGetValue(key, out current) && current == go)
                        {
                            Remove(key);
                        }
                    };
                    // The animation does not loop, so it plays once and Complete then triggers the
                    // removal above.
                    animation.SetAnimation(actionName, false);
                }
                if (callback != null)
                {
                    callback(go);
                }
            });
        }

        private void Remove(string key)
        {
            GameObject go;
            if (_spines.TryGetValue(key, out go))
            {
                _spines.Remove(key);
                Util.SafeDestroy(go);
            }
        }
    }
}
