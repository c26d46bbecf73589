/*
 * Tracks the pirates and destroy effects that the server syncs into the player's home, and lets
 * the player fight a pirate by clicking it. Sync messages create, update, hide, re-show or delete
 * PirateData and HomeDestoryEffect objects by uid, and Update must be called each frame to advance
 * the pirates. A click picks the nearest visible pirate, stops it and registers a walk-end
 * callback on the hero; reaching the click point sends the battle request. _isShow hides
 * everything at once, and Clear tears everything down.
 */
using System.Collections.Generic;
using System.Globalization;
using DataManager;
using Home;
using onlineproto;
using SceneUtil;
using UnityEngine;
using Utils;

namespace Manager
{
    /// <summary>
    /// 海盗来袭：服务器同步来家园的海盗和它们留下的破坏特效。海盗在房间里走动，
    /// 点中海盗后主角走过去，走到就发起战斗；破坏特效修理后由服务器删除。
    /// </summary>
    public class PirateIncomingManager
    {
        /// <summary>
        /// 点击点离海盗多近算点中
        /// </summary>
        private const float CLICK_RADIUS = 1f;

        private static PirateIncomingManager _instance;

        public List<PirateData> PirateSpines = new List<PirateData>();
        public List<HomeDestoryEffect> DesEffects = new List<HomeDestoryEffect>();
        /// <summary>
        /// 点中、主角正走过去要战斗的海盗
        /// </summary>
        public PirateData CurrentCheckBattlePirate;

        /// <summary>
        /// _isShow also applies to objects created later. _hasWalkEnd and _walkEndPos record the
        /// hero callback so it can be removed later by the same position.
        /// </summary>
        private bool _isShow = true;
        private bool _hasWalkEnd = false;
        private Vector2 _walkEndPos;

        public static PirateIncomingManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PirateIncomingManager();
                }
                return _instance;
            }
        }

        public void SendBattleVsPirate(ulong uid, uint battleId)
        {
            cs_battle_home_pirate req = new cs_battle_home_pirate();
            req.uid = uid;
            req.battle_id = battleId;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void SendRepairDesEffect(ulong uid)
        {
            cs_repair_home_destroy_effect req = new cs_repair_home_destroy_effect();
            req.uid = uid;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void Update(float delta)
        {
            for (int i = 0; i < PirateSpines.Count; i++)
            {
                PirateSpines[i].Update(delta);
            }
        }

        public void GetHomePirateMsg(List<home_pirate_data_t> list, sync_home_pirate_reason_t reason)
        {
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                home_pirate_data_t data = list[i];
                PirateData pirate = GetPirateByUid(data.uid);
                switch (reason)
                {
                    // NONE creates an unknown pirate or only replaces the data of a known one;
                    // Load is not called again for a known pirate.
                    case sync_home_pirate_reason_t.SYNCPIRATE_REASON_NONE:
                        if (pirate == null)
                        {
                            pirate = new PirateData(data);
                            PirateSpines.Add(pirate);
                            // Visibility is applied before Load, so a pirate that arrives while
                            // everything is hidden starts hidden. Load is given the points for the
                            // pirate's room from GetPosByRoomId.
                            pirate.SetShow(_isShow);
                            pirate.Load(Util.HomeMgr.PirateParent, GetPosByRoomId(data.room_id));
                        }
                        else
                        {
                            pirate.data = data;
                        }
                        break;
                    // HIDE, REDISPLAY and DEL for a uid that is not present are ignored.
                    case sync_home_pirate_reason_t.SYNCPIRATE_REASON_HIDE:
                        if (pirate != null)
                        {
                            pirate.SetHide(true);
                        }
                        break;
                    case sync_home_pirate_reason_t.SYNCPIRATE_REASON_REDISPLAY:
                        if (pirate != null)
                        {
                            pirate.SetHide(false);
                        }
                        break;
                    case sync_home_pirate_reason_t.SYNCPIRATE_REASON_DEL:
                        if (pirate != null)
                        {
                            // If the hero is walking toward this pirate, the hero callback is
                            // removed first, so no battle request is sent for a deleted pirate.
                            if (pirate == CurrentCheckBattlePirate)
                            {
                                ClearPirateSpinesWalkEnd();
                            }
                            PirateSpines.Remove(pirate);
                            pirate.Destroy();
                        }
                        break;
                }
            }
        }

        public void GetHomeDestoryEffeMsg(List<home_destroy_effect_t> list, sync_home_destroy_reason_t reason)
        {
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                home_destroy_effect_t data = list[i];
                HomeDestoryEffect desEffect = GetDesEffectByUid(data.uid);
                // Only DEL removes an effect. Any other reason creates the effect if its uid is
                // new and leaves an existing one unchanged.
                if (reason == sync_home_destroy_reason_t.SYNCDESTROY_REASON_DEL)
                {
                    if (desEffect != null)
                    {
                        DesEffects.Remove(desEffect);
                        desEffect.Destroy();
                    }
                }
                else if (desEffect == null)
                {
                    desEffect = new HomeDestoryEffect(data);
                    DesEffects.Add(desEffect);
                    // SetShow comes after Load because HomeDestoryEffect ignores SetShow until its
                    // host exists.
                    desEffect.Load(Util.HomeMgr.EffectParent);
                    desEffect.SetShow(_isShow);
                }
            }
        }

        /// <summary>
        /// 房间里可走的坐标点（家园坐标表 HomeId 为该房间的行，CoordinateArray 为 "x,y;x,y"），没有则为空数组
        /// </summary>
        public Vector3[] GetPosByRoomId(uint roomId)
        {
            // For example, a row with HomeId 3 and CoordinateArray "1.5,2;4,-1;bad" gives
            // (1.5,2,0) and (4,-1,0), skipping the malformed point. Several rows for one room are
            // concatenated, and the invariant culture keeps "." as the decimal mark under any
            // device locale.
            List<Vector3> list = new List<Vector3>();
            HomeCoordinateItem[] items = TableManager.GetInstance().GetHomeCoordinateDataList();
            if (items != null)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i].HomeId != roomId || string.IsNullOrEmpty(items[i].CoordinateArray))
                    {
                        continue;
                    }
                    string[] points = items[i].CoordinateArray.Split(';');
                    for (int j = 0; j < points.Length; j++)
                    {
                        string[] xy = points[j].Split(',');
                        float x, y;
                        if (xy.Length >= 2 && float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) && float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                        {
                            list.Add(new Vector3(x, y, 0));
                        }
                    }
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// 点了家园地面：点中海盗就让它停下，主角走到点击处后发起战斗；没点中则取消之前的选择
        /// </summary>
        public void PirateSpinesClick(Vector3 targetPos)
        {
            // Any earlier selection is cancelled first, so a click that misses every pirate also
            // stops the previous walk-to-battle.
            ClearPirateSpinesWalkEnd();
            PirateData pirate = null;
            // minDistance starts at the radius and shrinks to each match, so the closest pirate
            // within 1 unit wins. For example, pirates 0.8 and 0.3 away give the 0.3 one, and a
            // pirate 1.2 away is never picked; on a tie the earlier pirate stays.
            float minDistance = CLICK_RADIUS;
            for (int i = 0; i < PirateSpines.Count; i++)
            {
                PirateData item = PirateSpines[i];
                // Pirates that are unloaded or hidden cannot be clicked, and neither can any
                // pirate while _isShow is false.
                if (item.gameObject == null || item.IsHide || !_isShow)
                {
                    continue;
                }
                // Both points convert to Vector2, so the distance ignores z.
                float distance = Vector2.Distance(item.Position, targetPos);
                if (distance <= minDistance)
                {
                    minDistance = distance;
                    pirate = item;
                }
            }
            Player hero = Util.PlayerMgr.Hero;
            if (pirate == null || hero == null)
            {
                return;
            }
            CurrentCheckBattlePirate = pirate;
            pirate.IsWalk = false;
            // The hero walks to the click point, not to the pirate's position, and the same point
            // is the key for removing the callback later.
            _walkEndPos = (Vector2)targetPos;
            _hasWalkEnd = true;
            hero.RegisterWalkEndCallback(_walkEndPos, delegate (WalkInteractionSceneSpine spine)
            {
                _hasWalkEnd = false;
                // The captured pirate is compared with the current target, so a callback whose
                // selection has since been replaced sends nothing.
                if (CurrentCheckBattlePirate == pirate)
                {
                    SendBattleVsPirate(pirate.uid, pirate.BattleId);
                }
            });
        }

        /// <summary>
        /// 界面预览等时整体显示或隐藏海盗和破坏特效
        /// </summary>
        public void ShowOrHidePirateAndEffect(bool isShow)
        {
            _isShow = isShow;
            for (int i = 0; i < PirateSpines.Count; i++)
            {
                PirateSpines[i].SetShow(isShow);
            }
            for (int i = 0; i < DesEffects.Count; i++)
            {
                DesEffects[i].SetShow(isShow);
            }
        }

        /// <summary>
        /// 离开家园
        /// </summary>
        public void Clear()
        {
            // Cancels any pending walk before destroying objects, so the hero keeps no callback
            // for a pirate that no longer exists. _isShow is reset so the next home starts
            // visible.
            ClearPirateSpinesWalkEnd();
            for (int i = 0; i < PirateSpines.Count; i++)
            {
                PirateSpines[i].Destroy();
            }
            PirateSpines.Clear();
            for (int i = 0; i < DesEffects.Count; i++)
            {
                DesEffects[i].Destroy();
            }
            DesEffects.Clear();
            _isShow = true;
        }

        /// <summary>
        /// 取消走向海盗：去掉主角的走到回调，海盗继续走动
        /// </summary>
        public void ClearPirateSpinesWalkEnd()
        {
            // The callback is removed only if one was registered and has not yet fired; the
            // walk-end delegate clears _hasWalkEnd itself when it fires.
            if (_hasWalkEnd)
            {
                _hasWalkEnd = false;
                Player hero = Util.PlayerMgr.Hero;
                if (hero != null)
                {
                    hero.RemoveWalkEndCallback(_walkEndPos);
                }
            }
            if (CurrentCheckBattlePirate != null)
            {
                // The selected pirate resumes walking whether or not the hero's callback was still
                // pending.
                CurrentCheckBattlePirate.IsWalk = true;
                CurrentCheckBattlePirate = null;
            }
        }

        /// <summary>
        /// Linear lookup by uid; null means the uid is not tracked.
        /// </summary>
        private PirateData GetPirateByUid(ulong uid)
        {
            for (int i = 0; i < PirateSpines.Count; i++)
            {
                if (PirateSpines[i].uid == uid)
                {
                    return PirateSpines[i];
                }
            }
            return null;
        }

        private HomeDestoryEffect GetDesEffectByUid(ulong uid)
        {
            for (int i = 0; i < DesEffects.Count; i++)
            {
                if (DesEffects[i].uid == uid)
                {
                    return DesEffects[i];
                }
            }
            return null;
        }
    }
}
