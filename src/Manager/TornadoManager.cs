/*
 * Hides each player who enters a tornado and shows a Spine animation in their place, which spins
 * and walks a fixed four-point loop beneath that tornado. AddPlayer records an entry by user id,
 * hides the player and asks for the prefab to load. Its callback builds the animation and parents
 * it to the tornado, and AddPlayer also starts one shared repeating timer. On each tick
 * HandleTornadoEvent walks the key list and advances every entry whose animation is attached.
 * RemovePlayer destroys the animation, shows the player again, and stops the timer once no keys
 * remain.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SceneUtil;
using Utils;

namespace Manager {
    public class TornadoManager {

        private static TornadoManager _instance;

        /// <summary>
        /// True while the "TornadoTimeEvent" interval is registered, so StartTime never registers
        /// it twice.
        /// </summary>
        public bool IsTImeStart = false;

        /// <summary>
        /// Holds at most one entry per user id; a repeated AddPlayer for the same uid adds nothing
        /// but still reaches StartTime.
        /// </summary>
        private Dictionary<uint, TornadoPlayerList> _assets = new Dictionary<uint, TornadoPlayerList>();

        public static TornadoManager Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new TornadoManager();
                    // Fills posList before the instance is returned, so every entry gets a filled
                    // point list.
                    _instance.InitPos();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Queue of uids waiting for prefab callbacks; each callback takes the head, so it pairs
        /// correctly only if loads finish in request order.
        /// </summary>
        private List<uint> uidList = new List<uint>();
        /// <summary>
        /// Order in which timer ticks visit entries; HandleTornadoEvent indexes _assets with these
        /// ids, so both collections must stay in step.
        /// </summary>
        private List<uint> key = new List<uint>();

        /// <summary>
        /// A single list handed to every entry, so all animations walk the same points.
        /// </summary>
        private List<Vector3> posList = new List<Vector3>();

        public void InitPos()
        {
            if(posList.Count == 0)
            {
                Vector3 pos1 = new Vector3(-2.3f, 2.5f, 0);
                Vector3 pos2 = new Vector3(1.29f, 1.8f, 0);
                Vector3 pos3 = new Vector3(-1.1f, 1.2f, 0);
                Vector3 pos4 = new Vector3(0.7f, 0.45f, 0);

                posList.Add(pos1);
                posList.Add(pos2);
                posList.Add(pos3);
                posList.Add(pos4);

            }
        }

        public void AddPlayer(uint uid, uint tid)
        {
            if(!_assets.ContainsKey(uid))
            {
                // Queued before LoadPrefab so that this uid is waiting when the matching callback
                // runs.
                uidList.Add(uid);

                TornadoPlayerList list = new TornadoPlayerList();
                Player player = Util.PlayerMgr.GetPlayerByUserId(uid);
                if(player != null)
                {
                    player.InterruptWalk();
                    player.Hide();
                    list.equipList = player.NpcData.equipList;
                    list.color = player.NpcData.colar;
                }else{
                    // With no player found, the animation gets empty equipment and color 0.
                    list.equipList = new List<uint>();
                    list.color = 0;
                }

                list.uid = uid;
                list.Tornadouid = tid;
                list.posList = posList;
                // Each entry starts at point 0, heading for point 1, with no rotation.
                list.resetData();

                key.Add(uid);
                _assets.Add(uid, list);

                // Only the local main character moves the camera: to the tornado if it exists,
                // otherwise to the hero.
                if(Util.MainCharacterModel.MainCharacterData.charid == uid)
                {
                    GameObject tornado = MapManager.Instance.GetGameObjectByUid(tid);
                    if(tornado)
                    {
                        Util.PlayerMgr.CameraFollow.transform.position = tornado.transform.position;
                    }else
                    {
                        Util.PlayerMgr.CameraFollow.transform.position = Util.PlayerMgr.Hero.Transform.position;
                    }
                }

                // obj stays null until this callback runs, and HandleTornadoEvent skips entries
                // with a null obj.
                Util.ResourceMgr.LoadPrefab("Anima_Seer", "Anima_Seer", (UnityEngine.Object[] objs) =>
                {
                    UnityEngine.Object obj = objs[0];
                    uint tUid = uidList[0];
                    uidList.RemoveAt(0);

                    // If that player was removed before loading finished, the entry is still
                    // consumed here, so later callbacks for other players are not affected.
                    if(obj != null && _assets.ContainsKey(tUid))
                    {
                        GameObject instance = UnityEngine.Object.Instantiate(obj) as GameObject;

                        Spine.Unity.SkeletonAnimation skeletonAnimation = instance.GetComponent<Spine.Unity.SkeletonAnimation>();
                        // Starts on TopLayer; Move then switches the layer on each leg.
                        skeletonAnimation.GetComponent<MeshRenderer>().sortingLayerName = "TopLayer";
                        TornadoPlayerList tList = _assets[tUid];
                        tList.obj = instance;

                        GameObject tornado = MapManager.Instance.GetGameObjectByUid(tList.Tornadouid);
                        if (tornado)
                        {
                            // Without a tornado the instance has no parent, and HandleTornadoEvent
                            // never animates an unparented entry.
                            instance.transform.SetParent(tornado.transform);
                        }

                        // Places the animation at point 0, local to the tornado.
                        tList.initGameObjPos();

                        SuitManager.Instance.UpdatePlayerSuit(skeletonAnimation, tList.equipList, (int)tList.color, true);
                    }
                });
            }
            
            StartTime();
        }

        public void RemovePlayer(uint uid, uint tid)
        {
            ClearList(uid);
            // The player is shown again whether or not an entry existed.
            EndTime();
            Player p = Util.PlayerMgr.GetPlayerByUserId(uid);
            if(p != null)
            {
                p.Show();
            }
        }

        private void ClearList(uint uid)
        {
            // The key goes first so EndTime sees the reduced count.
            RemoveKey(uid);
            EndTime();
            if(_assets.ContainsKey(uid))
            {
                TornadoPlayerList tList = _assets[uid];

                _assets.Remove(uid);

                // obj is null if the load has not finished; the later callback then finds the uid
                // missing and builds nothing.
                if(tList.obj != null)
                {
                    tList.obj.SetActive(false);
                    UnityEngine.Object.Destroy(tList.obj);
                }
                
            }
        }

        private void MoveInTornado(TornadoPlayerList tornado)
        {
            if(Util.MainCharacterModel.MainCharacterData.charid == tornado.uid)
            {
                GameObject t = MapManager.Instance.GetGameObjectByUid(tornado.Tornadouid);
                if (t)
                {
                    Util.PlayerMgr.CameraFollow.transform.position = t.transform.position;
                }
                else
                {
                    Util.PlayerMgr.CameraFollow.transform.position = Util.PlayerMgr.Hero.Transform.position;
                }
            }

            tornado.Action();
        }


        private void StartTime()
        {
            if(!IsTImeStart)
            {
                // Any exception in a tick removes the timer and clears the flag, so the next
                // AddPlayer starts it again.
                TimerManager.Instance.SetInterval("TornadoTimeEvent", 10, (object obj) => {
                    try
                    {
                        this.HandleTornadoEvent();
                    }catch(Exception)
                    {
                        TimerManager.Instance.RemoveTimer("TornadoTimeEvent");
                        IsTImeStart = false;
                    }
                });

                IsTImeStart = true;
            }
        }

        private void EndTime()
        {
            // The timer stops only when no tracked player remains.
            if(IsTImeStart && key.Count <= 0)
            {
                TimerManager.Instance.RemoveTimer("TornadoTimeEvent");
                IsTImeStart = false;
            }
        }

        private void RemoveKey(uint uid)
        {
            // Removes the first match only; AddPlayer allows at most one key per uid.
            for (int i = 0; i < key.Count; i++)
            {
                if (key[i] == uid)
                {
                    key.RemoveRange(i, 1);
                    break;
                }
            }
        }

        public void HandleTornadoEvent()
        {
            for(int i = 0; i < key.Count; i++)
            {
                if(i < key.Count)
                {
                    TornadoPlayerList tList = _assets[key[i]];

                    // A parent means the prefab has loaded and is attached to its tornado.
                    if (tList.obj != null && tList.obj.transform.parent != null)
                    {
                        this.MoveInTornado(tList);                        
                    }
                }
            }
        }
    }


    /// <summary>
    /// Movement state for one hidden player's animation inside a tornado.
    /// </summary>
    class TornadoPlayerList
    {
        public uint uid;
        public uint Tornadouid;
        public uint color;

        public List<uint> equipList;

        public GameObject obj = null;

        /// <summary>
        /// posindex is the last point reached and nextIndex is the point being approached.
        /// </summary>
        public int posindex = 0;
        public int nextIndex = 1;
        public bool isMove = false;

        /// <summary>
        /// Z rotation in degrees, applied on the next TakeCircle call.
        /// </summary>
        public float roation = 0f;

        public List<Vector3> posList;

        public void resetData()
        {
            posindex = 0;
            nextIndex = 1;
            isMove = false;

            roation = 0f;
        }

        public void initGameObjPos()
        {
            obj.transform.localPosition = posList[0];
        }

        public void Action()
        {
            TakeCircle();
            Move();
        }

        /// <summary>
        /// Applies the current angle, then adds 55, giving 0, 55, …, 330; the next value, 385, is
        /// above 360, so it resets to 0.
        /// </summary>
        private void TakeCircle()
        {
            obj.transform.rotation = Quaternion.Euler(0, 0, roation);
            roation += 55;
            if (roation > 360f)
                roation = 0f;
        }

        private void Move()
        {
            // A new leg starts only after the previous target is reached, so the target and layer
            // are chosen once per leg.
            if (!isMove)
            {
                isMove = true;

                // With four points the targets run 1, 2, 3, then wrap to 0.
                nextIndex = posindex + 1;
                if (nextIndex > posList.Count - 1)
                {
                    nextIndex = 0;
                }

                MeshRenderer mesh = obj.GetComponent<Spine.Unity.SkeletonAnimation>().GetComponent<MeshRenderer>();
                // Even targets (points 0 and 2) use TopLayer and odd targets use MapLayer, so the
                // layer alternates on each leg.
                if (nextIndex % 2 == 0)
                {
                    mesh.sortingLayerName = "TopLayer";
                }else
                {
                    mesh.sortingLayerName = "MapLayer";
                }

                
            }


            // Moves at most 5 units per second scaled by Time.deltaTime, which is the last frame's
            // duration even though a timer makes the call.
            obj.transform.localPosition = Vector3.MoveTowards(obj.transform.localPosition, posList[nextIndex], 5f * Time.deltaTime);

            // Exact equality works because MoveTowards returns the target itself once it is within
            // reach.
            if (obj.transform.localPosition == posList[nextIndex])
            {
                // Advances in step with nextIndex and wraps to 0 after the last point.
                posindex++;
                if (posindex > posList.Count - 1)
                {
                    posindex = 0;
                }

                isMove = false;
            }
        }


    }
}
