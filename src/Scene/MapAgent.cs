/*
 * Keeps one map adapter per scene type; the constructor registers a BigMapAdapter, and GetAdapter
 * returns the adapter for a given type, or null if none is registered.
 */
using System.Collections.Generic;
using UnityEngine;
using Utils;
using SceneUtil;
using Data.Scene;
using Data.Map;
using Scene.Adapt;
using Manager;

namespace Scene
{
    /// <summary>
    /// 地图适配管理
    /// 分辨率适配  场景视野范围 场景 地图不一致
    /// </summary>
    public class MapAgent
    {
        private Dictionary<SceneType, IAdapt> adapts;
        private IAdapt _adapter;        

        public MapAgent()
        {
            adapts = new Dictionary<SceneType, IAdapt>();

            AddAdapt(new BigMapAdapter());
        }
        
        public void AddAdapt(IAdapt adapt)
        {
            // A null adapter is ignored; Dictionary.Add throws ArgumentException if a second
            // adapter is added for the same scene type.
            if (adapt != null)
            {
                adapts.Add(adapt.GetSceneType(), adapt);
            }
        }

        public IAdapt GetAdapter(SceneType sceneType)
        {
            IAdapt adapt;
            adapts.TryGetValue(sceneType, out adapt);
            return adapt;
        }


        public IAdapt Adapter
        {
            get
            {
                return _adapter;
            }
        }
    }
}
