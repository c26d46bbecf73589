/*
 * Times a tree-cutting collection while B_StartCutTree is set. Update must be called every frame.
 * It shows the Lua collecting tip once after 2 seconds. After 5 seconds it stops, which hides the
 * tip and resets the timer and flags. If the map manager reports the current version with
 * automatic collection on, the 5-second stop also marks automatic collection as finished.
 */
using LuaInterface;
using UnityEngine;
using Utils;


namespace Scene
{
    public class CutTreeManager
    {
        private static CutTreeManager _instance;
        private float _totalTime;
        public bool B_StartCutTree = false;
        public bool CollectIngTip_NotWalk=false;


        public static CutTreeManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CutTreeManager();
                }
                return _instance;
            }
        }

        public void Update(float delta)
        {
            if (B_StartCutTree)
            {
                // Elapsed time is taken from Time.deltaTime.
                _totalTime += Time.deltaTime;

                if (_totalTime >= 2 && !CollectIngTip_NotWalk)
                {
                    CollectIngTip(true);
                    CollectIngTip_NotWalk = true;
                }

                // Requiring CollectIngTip_NotWalk means the stop only follows the tip. If one
                // frame jumps past both marks, the tip block runs first and then this one.
                if (_totalTime >= 5&& CollectIngTip_NotWalk)
                {
                    StopUpdate();
                    if (Util.MapMgr.IsCurrentVersion&&Util.MapMgr.SceneShowing.AutomaticCollection==true)
                    {
                        Util.MapMgr.SceneShowing.AutomaticCollectionIsOver=true;
                        Util.MapMgr.SceneShowing.AutomaticCollection=true;
                    }                    
                }
            }
        }

        public void StopUpdate()
        {
            B_StartCutTree = false;
            _totalTime = 0;
            CollectIngTip(false);
            CollectIngTip_NotWalk = false;
        }

        /// <summary>
        /// 采集提示
        /// </summary>
        /// <param name="IsShow"></param>
        public void CollectIngTip(bool IsShow)
        {
            // Looks up the Lua function MainPanelCtrl.CollectIngTip on every call and passes it
            // the show flag.
            LuaFunction lua = Util.LuaMgr.GetLuaFunction("MainPanelCtrl.CollectIngTip");
            lua.Call(IsShow);
        }
    }
}
