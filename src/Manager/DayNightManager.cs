using System.Collections.Generic;
using UnityEngine;
using Utils;

namespace Manager
{
    /// <summary>
    /// Day and night of the current map. The server sends the time of day with the map
    /// (sc_swap_scene.day_status: 0 is day); MapManager passes it to CallTime once the map
    /// sprites are placed, and every map sprite is then shaded with the colour of that time.
    /// Clear forgets the shaded sprites (the map is being left).
    /// </summary>
    public class DayNightManager
    {
        private static DayNightManager _instance;

        private static readonly Color DAY_COLOR = Color.white;
        private static readonly Color NIGHT_COLOR = new Color(0.45f, 0.5f, 0.7f, 1f);

        private uint _dayStatus;
        /// <summary>
        /// Each shaded sprite with its own colour, to shade from again at the next change.
        /// </summary>
        private Dictionary<SpriteRenderer, Color> _shaded = new Dictionary<SpriteRenderer, Color>();

        public static DayNightManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DayNightManager();
                }
                return _instance;
            }
        }

        public void CallTime(uint dayStatus)
        {
            _dayStatus = dayStatus;
            Transform map = Util.MapMgr.MapParent;
            if (map == null)
            {
                return;
            }
            Color shade = _dayStatus == 0 ? DAY_COLOR : NIGHT_COLOR;
            SpriteRenderer[] renderers = map.GetComponentsInChildren<SpriteRenderer>();
            for (int i = 0; i < renderers.Length; i++)
            {
                SpriteRenderer renderer = renderers[i];
                Color own;
                if (!_shaded.TryGetValue(renderer, out own))
                {
                    own = renderer.color;
                    _shaded.Add(renderer, own);
                }
                renderer.color = own * shade;
            }
        }

        public void Clear()
        {
            _dayStatus = 0;
            _shaded.Clear();
        }
    }
}
