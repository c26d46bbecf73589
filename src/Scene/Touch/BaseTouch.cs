/*
 * Base for scene touch conditions. Each subclass decides in Execute whether a scene phase or item
 * meets a condition. Subclasses share a cached map manager and a check for whether a point lies
 * within 10 units of the hero.
 */
using Data.Map.MapItem;
using Manager;
using Scene.Touch;
using UnityEngine;
using Utils;

namespace Scene.Touch
{
    public  abstract class BaseTouch
    {
        private MapManager _mapMgr;

        protected bool _isTouch;

        private const uint INSCREEN_RADIUS = 10;
        
        protected BaseTouch()
        {
            
        }

        public abstract bool Execute(SceneItemBase phase, SceneTouchCondition condition);

        public MapManager MapMgr
        {
            get
            {
                if (_mapMgr == null)
                {
                    _mapMgr = Util.MapMgr;
                }
                return _mapMgr;
            }
        }

        /// <summary>
        /// The comparison is strict, so a point exactly 10 units away is outside. Returns false
        /// when there is no hero.
        /// </summary>
        public bool CheckInScreen(Vector2 pos)
        {
            if (Util.PlayerMgr.Hero != null &&
                Vector3.Distance(Util.PlayerMgr.Hero.Position, pos) < INSCREEN_RADIUS)
            {
                return true;
            }

            return false;
        }
    }
}
