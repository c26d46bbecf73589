/*
 * Tracks scene spines, map objects and effects that own hot areas, and each Update tests the ones
 * showing in camera against the hero's position, using a rectangle centred on each object. Moving
 * into a rectangle sends cs_enter_hot_area once per entry; for HotFuncParameter 1 or 5 this first
 * passes a star energy check and then a timed screen lock. Moving out sends cs_leave_hot_area only
 * for uids whose enter step ran. The touched state lives on each CommonData as isTouchHotArea,
 * while the manager keeps the set of entered uids. Callers register objects with Add and must call
 * Update every frame.
 */
using System.Collections.Generic;
using Data.Scene;
using Manager;
using onlineproto;
using SceneUtil.Objects;
using UnityEngine;
using ConstDefine;
using DataManager;
using Scene;

namespace SceneUtil
{
    public class HotAreaManager
    {
        /// <summary>
        /// Created lazily by Instance on first access; the constructor is private, so Instance is
        /// the only way to get the manager.
        /// </summary>
        private static HotAreaManager _instance;
        private List<BaseSceneSpine> _spines;
        private List<MapObjectBase> _items;
        private List<EffectData> _effects;
        /// <summary>
        /// Uids whose enter step finished. CheckDistance removes a uid on leave and sends the leave
        /// message only if the uid was present.
        /// </summary>
        private HashSet<uint> _enteredHotAreas = new HashSet<uint>();

        private HotAreaManager()
        {
            _spines = new List<BaseSceneSpine>();
            _items = new List<MapObjectBase>();
            _effects = new List<EffectData>();
        }

        public static HotAreaManager Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new HotAreaManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// True from the hot-area screen lock until its timeout callback unlocks the screen again.
        /// </summary>
        public bool HotAreaLockScreen;
        /// <summary>
        /// Timer key for the unlock timeout that CheckDistance schedules.
        /// </summary>
        public string HOTAREA_LOCKSCREEN = "HotArea_LockScreen";

        /// <summary>
        /// Empties all three watch lists and the entered set; isTouchHotArea on the objects' data
        /// is left unchanged.
        /// </summary>
        public void Reset()
        {
            _spines.Clear();
            _items.Clear();
            _effects.Clear();
            _enteredHotAreas.Clear();
        }

        /// <summary>
        /// Each Add overload ignores an object already in its list, found by a linear Contains
        /// search.
        /// </summary>
        public void Add(BaseSceneSpine spine)
        {
            if(!_spines.Contains(spine))
            {
                _spines.Add(spine);
            }
        }

        public void Add(MapObjectBase item)
        {
            if(!_items.Contains(item))
            {
                _items.Add(item);
            }
        }

        public void Add(EffectData effect)
        {
            if(!_effects.Contains(effect))
            {
                _effects.Add(effect);
            }
        }

        /// <summary>
        /// Spines, then items, then effects are checked, each only while its data reports it is
        /// showing in camera.
        /// </summary>
        public void Update()
        {
            CheckSpinesTouch();
            CheckItemsTouch();
            CheckEffectsTouch();
        }

        private void CheckSpinesTouch()
        {
            // Count is read once. On the first null or unloaded spine the loop removes that entry
            // and breaks, so later spines are not checked this frame and at most one entry is
            // removed per call.
            int count = _spines.Count;
            for(int i = 0; i < count; i++)
            {
                BaseSceneSpine spine = _spines[i];
                if(spine == null || spine.NpcData == null || spine.Transform == null)
                {
                    _spines.RemoveAt(i);
                    spine = null;
                    break;
                }
                if(spine.NpcData.isShoingInCamera)
                {
                    CheckDistance(spine.Position, spine.NpcData.hotArea, spine.NpcData.serverUid, spine.NpcData);
                }
            }
        }

        private void CheckItemsTouch()
        {
            int count = _items.Count;
            // Walks backwards so RemoveAt does not shift entries still to be visited; every
            // invalid item is removed in one pass.
            for(int i = count - 1; i >= 0; i--)
            {
                MapObjectBase item = _items[i];
                if(item == null || item.Transform == null)
                {
                    _items.RemoveAt(i);
                    item = null;
                }
                else if(item.CommonData.isShoingInCamera)
                {
                    CheckDistance(item.Position, item.CommonData.hotArea, item.CommonData.serverUid, item.CommonData);
                }
            }
        }

        private void CheckEffectsTouch()
        {
            // Effects are never removed here; an effect whose game object SceneEffectManager
            // cannot find is skipped.
            int count = _effects.Count;
            for(int i = 0; i < count; i++)
            {
                EffectData effect = _effects[i];
                if(effect.isShoingInCamera)
                {
                    GameObject effectGo = SceneEffectManager.Instance.GetEffectGameObject(effect.serverUid);
                    if(effectGo != null)
                    {
                        CheckDistance(effectGo.transform.position, effect.hotArea, effect.serverUid, effect);
                    }
                }
            }
        }

        private void CheckDistance(Vector2 pos, Vector2 hotArea, uint uid, CommonData data)
        {
            Vector2 playerPos = Utils.Util.PlayerMgr.Hero.Position;
            // Half-extent test on each axis, inclusive on x and strict on y. Example: hero at
            // (10,0), object at (12,1), hotArea (2,1): |dx| = 2 <= 2 passes but |dy| = 1 < 1
            // fails, so the hero counts as outside.
            if(Mathf.Abs(playerPos.x - pos.x) <= hotArea.x && Mathf.Abs(playerPos.y - pos.y) < hotArea.y)
            {
                if(!data.isTouchHotArea)
                {
                    // Not enough star energy for a type 1 or 5 area: the tip is shown with #1
                    // replaced by the limit, and the flag is set so the tip isn't repeated while
                    // the hero stays inside. No enter message is sent and no uid is recorded.
                    if((data.HotFuncParameter == 1 || data.HotFuncParameter == 5) && NoNoManager.Instance.GetStarEnergy(false) < data.hotAreaStartLimit)
                    {
                        string tips = InforTipsTable.GetInstance().GetDataByKey(data.hotAreaTips).txt;
                        tips = tips.Replace("#1", data.hotAreaStartLimit.ToString());
                        Utils.Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(tips);
                        data.isTouchHotArea = true;
                        return;
                    }

                    if(data.HotFuncParameter == 1 || data.HotFuncParameter == 5)
                    {
                        // Stops the hero and locks the screen; the timer unlocks it and clears
                        // HotAreaLockScreen after 5000.
                        HotAreaLockScreen = true;
                        Utils.Util.PlayerMgr.Hero.InterruptWalk();
                        Utils.Util.LockScreen(true, "HotAreaManager.CheckDistance", true);
                        Utils.Util.TimerMgr.SetTimeout(HOTAREA_LOCKSCREEN, 5000, args =>
                        {
                            Utils.Util.LockScreen(false, "HotAreaManager.CheckDistance", true);
                            HotAreaLockScreen = false;
                        });
                    }
                    HotAreaTouch(uid);
                    // The uid is recorded even when HotAreaTouch sent nothing because the map no
                    // longer resolves it.
                    _enteredHotAreas.Add(uid);
                    data.isTouchHotArea = true;
                }
            }
            else
            {
                if(data.isTouchHotArea)
                {
                    // If no enter message was sent for this entry, only the flag is cleared and no
                    // leave message is sent.
                    if(!_enteredHotAreas.Remove(uid))
                    {
                        data.isTouchHotArea = false;
                        return;
                    }
                    LeaveHotTouch(uid);
                    data.isTouchHotArea = false;
                }
            }
        }

        /// <summary>
        /// Sends the enter message only while MapMgr still resolves the uid to a scene object;
        /// LeaveHotTouch applies the same guard.
        /// </summary>
        private void HotAreaTouch(uint uid)
        {
            if(Utils.Util.MapMgr.GetSceneUtilByUid(uid, SceneObjectType.NONE) == null)
                return;
            cs_enter_hot_area msg = new cs_enter_hot_area();
            msg.uid = uid;
            Utils.Util.NetworkMgr.SendCSharpProtoProtocal(msg);
        }

        private void LeaveHotTouch(uint uid)
        {
            if(Utils.Util.MapMgr.GetSceneUtilByUid(uid, SceneObjectType.NONE) == null)
                return;
            cs_leave_hot_area msg = new cs_leave_hot_area();
            msg.uid = uid;
            Utils.Util.NetworkMgr.SendCSharpProtoProtocal(msg);
        }
    }
}
