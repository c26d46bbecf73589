/*
 * Keeps one shared registry of scene effects. AddEffect wraps effect data in a SceneEffect,
 * records it and loads it under the shared Parent transform. Lookups and removal find effects by
 * the serverUid on their EffectData. DestroyEffect reports each removed uid to
 * MapManager.DeathCallback, while Clear tears everything down without those callbacks.
 */
using Data.Scene;
using SceneUtil.Effect;
using System.Collections.Generic;
using UnityEngine;

namespace Manager
{
    public class SceneEffectManager
    {
        private static SceneEffectManager _instance;
        private List<SceneEffect> _effects;
        private Transform _parent;



        private SceneEffectManager()
        {
            _effects = new List<SceneEffect>();
        }

         /// <summary>
         /// Lazily built singleton; the private constructor makes this the only way to get an
         /// instance.
         /// </summary>
         public static SceneEffectManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SceneEffectManager();
                }
                return _instance;
            }
        }

        public Transform Parent
        {
            get
            {
                if (_parent == null)
                {
                    // Looked up by scene path on first use and cached afterwards.
                    _parent = GameObject.Find("Scene/Effect").transform;
                }
                return _parent;
            }
        }

        public void AddEffect(EffectData effectData, uint uid)
        {
            // Null data is ignored, so no entry is added and nothing is loaded.
            if (effectData == null) return;
            SceneEffect sceneEffect = new SceneEffect();
            sceneEffect.SetData(effectData);
            // Added to the list before Load runs, so lookups can find it while loading.
            _effects.Add(sceneEffect);
            sceneEffect.Load(Parent, uid);
        }

        public GameObject  GetEffectGameObject(uint uid)
        {
            for (int i = 0, len = _effects.Count; i < len; i++)
            {
                SceneEffect effect = _effects[i];
                // Linear scan that returns the first match; if several effects share a serverUid,
                // later ones are never returned here.
                if (effect.EffectData.serverUid == uid)
                {
                    return effect.Transform.gameObject;
                }
            }
            return null;
        }

        public SceneEffect GetSceneEffectByUid(uint uid)
        {
            for (int i = 0, len = _effects.Count; i < len; i++)
            {
                SceneEffect effect = _effects[i];
                if (effect.EffectData.serverUid == uid)
                {
                    return effect;
                }
            }
            return null;
        }

        public void DestroyEffect(uint uid)
        {
            SceneEffect effect = GetSceneEffectByUid(uid);
            if (effect != null)
            {
                // An unknown uid does nothing, including no DeathCallback.
                _effects.Remove(effect);
                effect.Destroy();
                effect = null;
                MapManager.Instance.DeathCallback(uid);
            }
        }

        public void Clear()
        {
            for (int i = 0, len = _effects.Count; i < len; i++)
            {
                SceneEffect effect = _effects[i];
                effect.Destroy();
                effect = null;
            }
            _effects.Clear();
            // Also removes any child objects under Parent that were never tracked in the list.
            Utils.Util.ClearChild(Parent);
        }
    }
}
