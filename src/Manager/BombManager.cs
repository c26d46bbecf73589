/*
 * Drives the client side of a bomb from server boom notices. A countdown notice shows a HUD timer,
 * a pooled alarm sprite on the ground and a blinking bomb. An explosion notice removes those,
 * plays a detached effect and a screen shake, removes the bomb object and subtracts damage locally
 * from each listed unit. Notices that arrive before the bomb's scene object exists are parked in
 * _waits and replayed from the prefab-load callback, matched by the numeric prefix of the loaded
 * object's name. All of NotifyBomb runs inside one catch that only logs.
 */
using DataManager;
using Scene;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using SceneUtil;
using onlineproto;

namespace Manager {
    class BombManager {
        private static BombManager _instance;
        /// <summary>
        /// Holds only the most recently popped alarm sprite; per-bomb lookup and cleanup go through
        /// d_alarmArea.
        /// </summary>
        private GameObject _alarmArea;
        /// <summary>
        /// One alarm sprite per bomb uid, filled asynchronously once the sprite asset loads and
        /// emptied by ClearBombAlarmArea; _waits below keeps notices whose bomb object was not
        /// loaded yet.
        /// </summary>
        private Dictionary<uint, GameObject> d_alarmArea = new Dictionary<uint, GameObject>();
        // 未生成的炸弹信息
        private List<sc_scene_boom_noti> _waits = new List<sc_scene_boom_noti>();

        public static BombManager Instance {
            get {
                if (_instance == null) {
                    _instance = new BombManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The first Instance access subscribes to prefab loads; a map change drops that, so
        /// NotifyBomb subscribes again whenever it parks a notice.
        /// </summary>
        private BombManager() {
            Util.MapMgr.RegisterPrefabLoadCompleteCallback(PrefabLoadCompleteCallback);
        }
        // 炸弹spine资源加载完毕，检查需要执行的炸弹动作
        public void PrefabLoadCompleteCallback(GameObject go, uint uid) {
            // Uses an index loop with i-- after RemoveAt, so the entry that shifts into slot i is
            // checked next; a loaded object named "123_bomb" matches a parked notice with uid 123.
            for (int i = 0; i < _waits.Count; i++) {
                if (StringUtil.StringToUint(go.name.Split('_')[0]) == _waits[i].uid) {
                    NotifyBomb(_waits[i]);
                    _waits.RemoveAt(i--);
                }
            }
        }

        public void NotifyBomb(sc_scene_boom_noti data) {
            try {
                unit_data_t monster = MapManager.Instance.GetServerCreateNpcDataByUid(data.uid);
                GameObject goBomb = MapManager.Instance.GetGameObjectByUid(data.uid);
                if (goBomb == null) {
                    Util.MapMgr.RegisterPrefabLoadCompleteCallback(PrefabLoadCompleteCallback);
                    _waits.Add(data);
                    return;
                }
                Vector2 gridBomb = Vector2.zero;
                PositionUtil.WorldPositionToGrid(goBomb.transform.position, ref gridBomb);
                // A bomb standing on an unwalkable grid cell is ignored completely: no HUD, no
                // alarm area and no damage.
                if (!AStarUtil.AStar.Instance.IsWalkable(gridBomb)) {
                    return;
                }
                string bombName = goBomb.name;
                if (monster == null) {
                    Debuger.LogError("jdoe: missing uid=" + data.uid);
                    return;
                }
                goBomb.transform.localEulerAngles = Vector3.zero;
                ItemItem configBomb = TableManager.GetInstance().GetItemDataByKey(monster.id);
                if (configBomb == null) {
                    Debuger.LogError("jdoe: 缺少配置item=" + monster.id);
                    return;
                }
                // boomRadius is read as "x,y": both values scale the alarm sprite, and radius[1]
                // alone is the player hit distance in the explosion branch.
                string[] radius = configBomb.boomRadius.Split(',');
                switch (data.status) {
                    // 炸弹倒计时
                    case onlineproto.scene_boom_status_t.boom_status_time_start:
                        // The HUD loads asynchronously, so the alarm area is added only inside its
                        // callback; the key "bomb_hud_" + bombName must match the GetHud and
                        // RemoveHud keys used below.
                        PrefabHUDManager.Instance.AddHud(Util.Concat("bomb_hud_" + bombName), "BombAlarmHud", (goHud) => {
                            if (goHud == null) {
                                Debuger.LogError("jdoe: BombManager.NotifyBomb 1");
                                return;
                            }
                            if (goBomb == null) {
                                Debuger.LogError("jdoe: BombManager.NotifyBomb 2");
                                return;
                            }
                            goHud.transform.localScale = Vector3.one;
                            goHud.transform.Find("#slider_consume").gameObject.GetComponent<Slider>().maxValue = StringUtil.StringToFloat(configBomb.boomTime);
                            AddBombAlarmArea(radius, goBomb.transform.position, data.uid);
                        });
                        // The countdown is measured locally from when this notice is handled. With
                        // boomTime "5" and 2.3 s elapsed, countDown is 2.7, shown as "2s" with the
                        // slider at 2.7 of a maximum of 5.
                        float startTime = Time.time;
                        // The timer is named per bomb so that a later explosion notice can remove
                        // it by the same name.
                        Util.TimerMgr.SetInterval(Util.Concat("bomb_alarm_timer_", bombName), 10, (obj) => {
                            float countDown = StringUtil.StringToFloat(configBomb.boomTime) - (Time.time - startTime);
                            GameObject goUI = PrefabHUDManager.Instance.GetHud(Util.Concat("bomb_hud_" + bombName));
                            if (goUI == null) {
                                return;
                            }
                            if (goBomb == null) {
                                return;
                            }
                            if (countDown > 0 && goBomb != null) {
                                goUI.transform.position = PositionUtil.SceneCameraPositonToUICameraPosition(goBomb.transform.position);
                                // Keeps the local x and y from the camera-space conversion but
                                // sets local z to 0.
                                goUI.transform.localPosition = new Vector3(goUI.transform.localPosition.x, goUI.transform.localPosition.y);
                                goUI.transform.Find("#txt_boomTime").gameObject.GetComponent<Text>().text = Util.Concat(((int)countDown).ToString(), "s");
                                goUI.transform.Find("#slider_consume").gameObject.GetComponent<Slider>().value = countDown;
                            } else {
                                // If the countdown runs out before any explosion notice, the timer
                                // removes itself along with the HUD and the alarm sprite.
                                Util.TimerMgr.RemoveTimer(Util.Concat("bomb_alarm_timer_", bombName));
                                PrefabHUDManager.Instance.RemoveHud(Util.Concat("bomb_hud_" + bombName));
                                ClearBombAlarmArea(data.uid);
                            }
                        });
                        TweenUtil.BlinkScale(goBomb, StringUtil.StringToInt(configBomb.boomTime), 3);
                        break;
                    // 炸弹爆炸
                    case onlineproto.scene_boom_status_t.boom_status_bomb:
                        // 闪烁主角
                        List<string> goInRadius = PlayerManager.Instance.CheckPlayerDistance(goBomb.transform.position, StringUtil.StringToFloat(radius[1]), false, true);
                        // CheckPlayerDistance returns object names, which are looked up with
                        // GameObject.Find before blinking each player within radius[1].
                        for (int i = 0; i < goInRadius.Count; i++) {
                            GameObject go = GameObject.Find(goInRadius[i]);
                            if (go != null) {
                                TweenUtil.BlinkColor(go, 3, 10);
                            }
                        }
                        // 移除UI
                        Util.TimerMgr.RemoveTimer(Util.Concat("bomb_alarm_timer_", bombName));
                        // Repeats the countdown-end teardown, so a bomb that explodes early still
                        // loses its timer, HUD and alarm sprite.
                        PrefabHUDManager.Instance.RemoveHud(Util.Concat("bomb_hud_" + bombName));
                        ClearBombAlarmArea(data.uid);
                        //清空身上的副作用效果
                        TweenUtil.Kill(Util.Concat("tween_timer_blink_color_", bombName));


                        // The effect gets its own object under the bomb's parent at the bomb's
                        // local position, because the bomb object is removed in the next step; the
                        // effect callback destroys this holder.
                        GameObject goEffect = new GameObject(Util.Concat("bomb_effect_", bombName));
                        goEffect.transform.SetParent(goBomb.transform.parent, true);
                        goEffect.transform.localPosition = goBomb.transform.localPosition;

                        MapManager.Instance.RemoveSceneObjectItems(new List<uint>() { data.uid });

                        // 爆炸后特效
                        EffectUtil.AddEffect(configBomb.afterEffect, goEffect.transform, null, true, "0", (trans) => {
                            UnityEngine.Object.Destroy(goEffect);
                        });

                        // 震动屏幕
                        string[] pos = configBomb.shockScreen.Split(',');
                        // shockScreen is read as "x,y" and gives the shake strength on each axis.
                        LuaUtility.LuaTween.DoShakePosition(Camera.main.gameObject, 1, new Vector3(StringUtil.StringToFloat(pos[0]), StringUtil.StringToFloat(pos[1])), 10, 0, false);

                        // Damage is applied locally: boomIntensity is subtracted from each listed
                        // unit's hp. A unit at hp below 0 is skipped, but hp 0 is still hit.
                        // Example: an item at hp 30 hit by intensity 50 goes to -20 and is removed
                        // through die, while one at hp 80 drops to 30 and is redrawn.
                        for (int i = 0; i < data.uids.Count; i++) {
                            unit_data_t entity = MapManager.Instance.GetServerCreateNpcDataByUid(data.uids[i]);
                            if (entity == null || entity.hp < 0) {
                                continue;
                            }
                            entity.hp -= (int)configBomb.boomIntensity;
                            switch (entity.type) {
                                // 破坏空白地图
                                case enum_unit_type.unit_type_item:
                                    if (entity.hp > 0) {
                                        MapManager.Instance.UpdateSceneObjectItems(new List<unit_data_t>() { entity });
                                    } else {
                                        die(entity);
                                    }
                                    break;
                                // 让NPC掉血
                                case enum_unit_type.unit_type_npc:
                                    NpcItem config = TableManager.GetInstance().GetNpcDataByKey(entity.id);
                                    // NPCs are neither updated nor removed here; only their
                                    // configured boomEffect plays, and only when the table Hp is
                                    // above 0.
                                    if (StringUtil.StringToInt(config.Hp) > 0) {
                                        GameObject goNpc = MapManager.Instance.GetGameObjectByUid(entity.uid);
                                        if (config.boomEffect > 0) {
                                            EffectUtil.AddEffect(config.boomEffect, goNpc.transform, null, true, "0", (trans) => {
                                            });
                                        }
                                    }
                                    break;
                                case enum_unit_type.unit_type_player:
                                    GameObject goPlayer = MapManager.Instance.GetGameObjectByUid(entity.uid);
                                    LuaUtility.LuaTween.DoFadeBlackScreen(goPlayer, 1.0f, 0.5f, 0.5f, true);
                                    break;
                            }
                        }
                        break;
                }
            }
            catch {
                // Any exception is logged and swallowed, and whatever steps had already run stay
                // in effect.
                Debuger.LogError("jdoe: BombManager.NotifyBomb 0");
            }
        }

        private void AddBombAlarmArea(string[] radius, Vector3 pos, uint uid) {
            // The sprite loads asynchronously, so the pooled object is popped and registered only
            // after the load returns at least one asset.
            Util.ResourceMgr.LoadSprite("CommonUI", "img_alarmGround", delegate (UnityEngine.Object[] sprites) {
                if (sprites != null && sprites.Length > 0) {
                    _alarmArea = Util.LoadObjectPoolMgr.Pop("Map_Transparent_Pools");
                    if (_alarmArea != null) {
                        _alarmArea.gameObject.SetActive(true);
                        SpriteRenderer sr = _alarmArea.GetComponent<SpriteRenderer>();
                        sr.GetComponent<SpriteRenderer>().sprite = sprites[0] as Sprite;
                        sr.sortingLayerName = "MapTopLayer";
                        sr.sortingOrder = ConstDefine.AppConst.SORTINGORDER_MAX;
                        _alarmArea.transform.localScale = new Vector3(StringUtil.StringToFloat(radius[0]), StringUtil.StringToFloat(radius[1]), 1);
                        _alarmArea.transform.position = pos;
                        // Registered under the bomb uid so ClearBombAlarmArea can push this object
                        // back to the same pool.
                        this.d_alarmArea.Add(uid, _alarmArea);
                    }
                }
            });
        }
        private void ClearBombAlarmArea(uint uid) {
            if (!this.d_alarmArea.ContainsKey(uid)) {
                return;
            }
            if (this.d_alarmArea[uid] != null) {
                // Returns the sprite to the pool it was popped from and forgets the uid, so a
                // second clear for the same bomb does nothing.
                Util.LoadObjectPoolMgr.Push("Map_Transparent_Pools", d_alarmArea[uid]);
                this.d_alarmArea.Remove(uid);
            }
        }

        /// <summary>
        /// Picks an NPC's next state from boomNpcId in the form "percent:replacementId". With Hp
        /// "200" and "50:900" the threshold is 50*200/100 = 100: hp 120 keeps the NPC and redraws
        /// it, hp 60 swaps its id to 900, and hp 0 removes it.
        /// </summary>
        private void hurtNPC(unit_data_t entity) {
            if (entity == null) {
                return;
            }
            NpcItem config = TableManager.GetInstance().GetNpcDataByKey(entity.id);
            string[] hurtNpc = config.boomNpcId.Split(':');
            if (entity.hp >= StringUtil.StringToUint(hurtNpc[0]) * StringUtil.StringToInt(config.Hp) / 100) {
                MapManager.Instance.UpdateSceneObjectItems(new List<unit_data_t>() { entity });
            } else if (entity.hp > 0) {
                entity.id = StringUtil.StringToUint(hurtNpc[1]);
                MapManager.Instance.UpdateSceneObjectItems(new List<unit_data_t>() { entity });
            } else {
                die(entity);
            }
        }
        /// <summary>
        /// Removal goes through MapManager by uid; the unit data object itself is not cleared.
        /// </summary>
        private void die(unit_data_t entity) {
            MapManager.Instance.RemoveSceneObjectItems(new List<uint>() { entity.uid });
        }
    }
}
