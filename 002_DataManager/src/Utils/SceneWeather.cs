using ConstDefine;
using UnityEngine;

namespace Utils
{
    /// <summary>
    /// The weather of the current map, shown as one effect ("Effect_&lt;weather&gt;", e.g.
    /// Effect_Rain) under the map's WeatherEffect node; the first weather (sunny) shows none. A
    /// change removes the old effect first.
    /// </summary>
    public class SceneWeather
    {
        private static SceneWeather _instance;
        private WeatherType _weather;
        private GameObject _effect;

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

        public void ChangeWeather(WeatherType weather)
        {
            if (_effect != null)
            {
                Util.SafeDestroy(_effect);
                _effect = null;
            }
            _weather = weather;
            if ((int)weather == 0)
            {
                return;
            }
            string effectName = "Effect_" + weather;
            Util.ResourceMgr.LoadPrefab(effectName, effectName, delegate (Object[] objs)
            {
                // A weather changed again while loading keeps only the latest one.
                if (_weather != weather || objs == null || objs.Length == 0 || objs[0] == null)
                {
                    return;
                }
                Transform parent = Util.MapMgr.WeatherEffect;
                _effect = Object.Instantiate(objs[0]) as GameObject;
                if (_effect != null && parent != null)
                {
                    _effect.transform.SetParent(parent, false);
                    _effect.transform.localPosition = Vector3.zero;
                }
            });
        }
    }
}
