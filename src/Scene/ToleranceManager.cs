/*
 * Times how long the hero stays idle during automatic collection. Once the duration from global
 * setting 234 is reached, it marks the collection as over on the showing scene. Its owner must
 * call Update every frame, and StopUpdate clears the timer.
 */
using ConstDefine;
using UnityEngine;
using DataManager;
using SceneUtil;
using Manager;
using Obj = Data.Map.MapItem;
using Utils;
using MapTouch = Scene.Touch;
using onlineproto;

namespace Scene
{
    public class ToleranceManager
    {
        private static ToleranceManager _instance;
        public bool B_Start = false;
        private float _totalTime = 0;

        public ToleranceManager()
        { 
        
        }
        public static ToleranceManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ToleranceManager();
                }

                return _instance;
            }
        }
        public void Update(float delta)
        {
            if (Util.MapMgr.SceneShowing.AutomaticCollection)
            {
                if (Util.PlayerMgr.Hero.CurrActionStatus == SceneUtil.InteractionSceneSpine.ActionStatus.Await)
                {
                    // The timer is not cleared when the hero leaves Await, so separate idle spells
                    // add up until StopUpdate runs. For example, with a limit of 5 and 0.02-second
                    // frames, the collection ends after 250 Await frames.
                    _totalTime += Time.deltaTime;
                    if (_totalTime >= StringUtil.StringToFloat(DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(234).name))
                    {
                        StopUpdate();
                        Util.MapMgr.SceneShowing.AutomaticCollectionIsOver = true;
                        Util.MapMgr.SceneShowing.AutomaticCollection = true;
                    }
                }
            }
        }

        public void StopUpdate()
        {
            _totalTime = 0;
        }

    }
}
