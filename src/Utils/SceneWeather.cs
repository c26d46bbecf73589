/*
 * Keeps at most one weather effect attached under the map camera's parent. ChangeWeather first
 * removes the remembered effect. It then searches the current scene's weather list for the
 * requested type, attaches that effect, and remembers its id for the next change.
 */
using System.Collections.Generic;
using ConstDefine;
using Data.Map.MapItem;

namespace Utils
{
    /// <summary>
    /// 场景天气：当前场景配置的weatherList里每项是“天气类型-特效id”，换天气时去掉上一个天气特效，
    /// 在相机下挂上新天气的特效；没有配置的天气（如晴天）不挂特效
    /// </summary>
    public class SceneWeather
    {
        /// <summary>
        /// Created lazily on the first access of Instance.
        /// </summary>
        private static SceneWeather _instance;

        public static SceneWeather Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SceneWeather();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Id of the attached effect; 0 means none is attached.
        /// </summary>
        private uint _effectId;

        public void ChangeWeather(WeatherType weather)
        {
            // Removal happens before the new search, so a scene with no matching entry ends up
            // with no weather effect.
            if (_effectId != 0)
            {
                EffectUtil.DestroyEffect(_effectId, Util.MapMgr.CameraParent);
                _effectId = 0;
            }
            SceneData sceneData = Util.SceneMgr.GetCurrentSceneData();
            if (sceneData == null || sceneData.weatherList == null)
            {
                return;
            }
            for (int i = 0; i < sceneData.weatherList.Count; i++)
            {
                List<int> item = sceneData.weatherList[i];
                // Entries with fewer than two values, or with a non-positive effect id, are
                // skipped, and the first match wins; for example, entry [2, 5001] matches weather
                // type 2 and attaches effect 5001.
                if (item.Count >= 2 && item[0] == (int)weather && item[1] > 0)
                {
                    _effectId = (uint)item[1];
                    EffectUtil.AddEffect(_effectId, Util.MapMgr.CameraParent);
                    break;
                }
            }
        }
    }
}
