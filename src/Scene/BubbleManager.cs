/*
 * Shows text bubbles above scene objects. AddBubble queues requests until the bubble prefab is
 * loaded once, then a pool of at most MAX_BUBBLE objects is created and the queue is replayed.
 * ShowBubble finds the target object. If the target is missing, the request waits in
 * _willShowBubble until MapMgr reports that the object's prefab has loaded. Shown bubbles are kept
 * in _showingBubble: Update moves them every frame, a one-second timer expires them after five
 * ticks, and RemoveBubble shrinks each one and returns it to the pool.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Utils;
using Scene;
using Manager;
using SceneUtil;
using Data.Scene;
using ConstDefine;
using ResourceLoad;
using LuaInterface;

namespace Scene
{
    public class BubbleManager
    {
        private static BubbleManager _instance;
        /// <summary>
        /// Passed as the pool's maxCount. When Pop returns nothing, ShowBubble drops the request
        /// without queuing it.
        /// </summary>
        private const int MAX_BUBBLE = 5;//场景中可显示气泡的数量上限
        private const string BUBBLE_TIMER = "Bubble_Timer";//定时器
        private const string AB_NAME = "BubblePanel";//气泡AB包名
        private const string POOLS_NAME = "BubblePanel_Pools";//气泡对象池名字
        public const int WAIT_TIME = 5;    //气泡显示时间


        /// <summary>
        /// Requests received before the prefab loaded; CreateBubbleGameObj replays them and clears
        /// the list.
        /// </summary>
        private List<BubbleHandleData> _bubbleHandleDatas;        //等待处理的气泡
        private List<BubbleData> _showingBubble;        //正在显示的气泡
        /// <summary>
        /// Requests whose target object did not exist yet; PrefabLoadComplete retries them by uid.
        /// </summary>
        private List<BubbleHandleData> _willShowBubble;

        /// <summary>
        /// x is the base sibling index and y the cap; see the SetSiblingIndex call in ShowBubble.
        /// </summary>
        private Vector2 _limitSibling = ConstDefine.AppConst.BUBBLE_HUD_LIMITSIBLING;//限制显示气泡的hierarchy位置
        /// <summary>
        /// Divided by 100 in Update, giving a UI offset of (0.3, 0).
        /// </summary>
        private Vector2 _offsetPos = new Vector2(30f, 0f);


        private bool _isHaveTimer;//是否已经有气泡计时器了
        /// <summary>
        /// Set once the prefab load starts, so later AddBubble calls only queue their requests.
        /// </summary>
        private bool _isStartInit;//是否已经开始初始化了
        private bool _isInit;//初始化了没

        /// <summary>
        /// MapMgr callbacks are registered here for the single instance; AddBubble gives the load
        /// callback again, which entering a map drops.
        /// </summary>
        private BubbleManager()
        {
            _isStartInit = false;
            _isHaveTimer = false;
            _bubbleHandleDatas = new List<BubbleHandleData>();
            _showingBubble = new List<BubbleData>();
            _willShowBubble = new List<BubbleHandleData>();
            Util.MapMgr.RegisterPrefabLoadCompleteCallback(PrefabLoadComplete);
            Util.MapMgr.RegisterServerDelCallback(ServerDelCallback);
        }

        /// <summary>
        /// Created on first access; the constructor registers the MapMgr callbacks at that point.
        /// </summary>
        public static BubbleManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BubbleManager();
                }
                return _instance;
            }
        }


        /// <summary>
        /// Stops the timer and returns showing bubbles to the pool at once, without the shrink
        /// tween. It also drops queued and waiting requests. _isInit is not reset, so the existing
        /// pool is reused afterwards.
        /// </summary>
        public void Clear()
        {
            _isHaveTimer = false;
            Util.TimerMgr.RemoveTimer(BUBBLE_TIMER);

            int size = _showingBubble.Count;
            for (int i = size - 1; i >= 0; i--)
            {
                BubbleData data = _showingBubble[i];
                data.bubble.SetActive(false);
                Util.LoadObjectPoolMgr.Push(POOLS_NAME, data.bubble);
            }


            _bubbleHandleDatas.Clear();
            _showingBubble.Clear();
            _willShowBubble.Clear();
        }



        /// <summary>
        /// 添加气泡显示
        /// </summary>
        /// <param name="id"></param>
        public void AddBubble(BubbleHandleData data)
        {
            // MapManager drops its load callbacks whenever a map is entered, so they are given again.
            Util.MapMgr.RegisterPrefabLoadCompleteCallback(PrefabLoadComplete);
            // Shows the bubble at once when the pool exists; otherwise queues it and starts the
            // single prefab load.
            if (_isInit)
            {
                ShowBubble(data);
            }
            else
            {
                _bubbleHandleDatas.Add(data);
                if (!_isStartInit)
                {
                    CreateBubbleGameObj();
                }
            }
        }

        /// <summary>
        /// Retries the first waiting request with this uid. If the target is still missing,
        /// ShowBubble appends the same entry again and Remove takes out the earlier copy, so the
        /// request keeps waiting. The break stops the loop from running on the cached size after
        /// the removal.
        /// </summary>
        public void PrefabLoadComplete(GameObject go, uint uid)
        {
            int size = _willShowBubble.Count;
            for (int i = 0; i < size; i++)
            {
                var data = _willShowBubble[i];
                if (data.id == uid)
                {
                    ShowBubble(data);
                    _willShowBubble.Remove(data);
                    break;
                }
            }
        }

        /// <summary>
        /// Removes only a showing bubble for the deleted object; waiting requests for that uid stay
        /// in the list.
        /// </summary>
        public void ServerDelCallback(uint uid)
        {
            var data = IsShowing(uid);
            if (data != null)
            {
                RemoveBubble(data);
            }
        }

        private void ShowBubble(BubbleHandleData handleData)
        {
            // A duplicate for an id already showing is ignored, unless forced. A forced request
            // removes the old bubble from the list first, so the recursive call passes this check
            // and shows the new text.
            if (IsShowing(handleData.id) != null)
            {
                if (handleData.forced)
                {
                    RemoveBubble(IsShowing(handleData.id));
                    ShowBubble(handleData);
                }
                return;
            }

            BaseSceneUtil baseScene = null;
            if (handleData.type == SceneObjectType.PET_FOLLOW)
            {
                PetFollow pet = null;
                // Ids at or above MIN_SERVER_UID (1000000) are looked up as interaction spines and lower ids as
                // player user ids. In both cases the bubble follows the owner's pet.
                if (handleData.id >= AppConst.MIN_SERVER_UID)
                {
                    InteractionSceneSpine sceneSpine = Util.PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(handleData.id);
                    if (sceneSpine != null)
                    {
                        pet = sceneSpine.PetFollow;
                    }
                }
                else
                {
                    Player player = Util.PlayerMgr.GetPlayerByUserId(handleData.id);

                    if (player != null)
                    {
                        pet = player.PetFollow;
                    }
                }

                // If no owner or pet is found, baseScene stays null and the request goes to the
                // waiting list.
                if (pet != null)
                {
                    baseScene = pet;
                }
            }
            else
            {
                baseScene = Util.MapMgr.GetSceneUtilByUid(handleData.id, handleData.type);
            }

            if (baseScene != null)
            {
                GameObject bubble = Util.LoadObjectPoolMgr.Pop(POOLS_NAME);

                if (bubble != null)
                {
                    // Text is written only if the prefab has this child path.
                    Transform txt = bubble.transform.Find("#continer_bubble/#txt_bubble");
                    if (txt != null)
                    {
                        txt.GetComponent<Text>().text = handleData.txt;
                    }

                    SetBg(bubble, handleData.bubbleBgType);


                    bubble.SetActive(true);
                    // Parented under the Map UI layer; false keeps the pooled object's local
                    // transform values.
                    bubble.transform.SetParent(Util.UIMgr.GetLayerByType(UILayerType.Map).transform, false);
                    bubble.name = Util.Concat("Bubble_", handleData.id.ToString());
                    BubbleData data = new BubbleData();
                    data.bubble = bubble;
                    data.time = 0;
                    data.baseScene = baseScene;
                    data.id = handleData.id;
                    // Example: with OffsetY 1.5, a spine target gets a height offset of 3.2 and
                    // any other target gets 1.7.
                    if (baseScene is BaseSceneSpine)
                    {
                        data.npcOffset = new Vector2(0, baseScene.OffsetY * 2f + 0.2f);
                    }
                    else
                    {
                        data.npcOffset = new Vector2(0, baseScene.OffsetY + 0.2f);
                    }

                    // Starts at zero scale and grows to full size over 0.3 seconds.
                    bubble.transform.localScale = Vector3.zero;
                    bubble.transform.DOScale(Vector3.one, 0.3f);

                    _showingBubble.Add(data);
                    // The 1000 ms interval is started only once while bubbles are showing;
                    // CheckBubble stops it when the list empties.
                    if (_showingBubble.Count > 0 && !_isHaveTimer)
                    {
                        _isHaveTimer = true;
                        Util.TimerMgr.SetInterval(BUBBLE_TIMER, 1000, CheckBubble);
                    }

                    // With n bubbles showing, the sibling index is _limitSibling.x + n, or
                    // _limitSibling.y once n exceeds y. For example, the third bubble gets x + 3.
                    bubble.transform.SetSiblingIndex((int)(_showingBubble.Count > _limitSibling.y ? _limitSibling.y : _limitSibling.x + _showingBubble.Count));
                }
            }
            else
            {
                // Target not in the scene yet; PrefabLoadComplete retries the request when that
                // uid's prefab loads.
                _willShowBubble.Add(handleData);
            }
        }

        /// <summary>
        /// The prefab holds backgrounds #img_bubble0 to #img_bubble2. Only the one whose index
        /// equals the enum value is shown, so a value of 3 or more hides all three.
        /// </summary>
        private void SetBg(GameObject go, BubbleBG bgType = BubbleBG.Default)
        {
            for (int i = 0; i < 3; i++)
            {
                string name = Util.Concat("#continer_bubble/#img_bubble", i.ToString());
                Transform bgTransform = go.transform.Find(name);
                if (bgTransform != null)
                {
                    bgTransform.gameObject.SetActive(i == (int)bgType ? true : false);
                }
            }
        }

        /// <summary>
        /// Returns the showing entry for the id, or null if none. It searches from the end, so the
        /// most recently added match wins.
        /// </summary>
        private BubbleData IsShowing(uint id)
        {
            int size = _showingBubble.Count;
            for (int i = size - 1; i >= 0; i--)
            {
                var data = _showingBubble[i];
                if (data != null)
                {
                    if (data.id == id)
                    {
                        return data;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Must be called every frame by the owner. It places each bubble at the target's position
        /// converted to UI space, plus the fixed offset and the per-target height, and keeps the
        /// bubble's z. Targets that are gone or destroyed lose their bubble. The loop runs
        /// backwards so that removing the current entry does not shift the entries still to visit.
        /// </summary>
        public void Update(float delta)
        {
            int size = _showingBubble.Count;
            for (int i = size - 1; i >= 0; i--)
            {
                BubbleData bubble = _showingBubble[i];
                if (bubble.baseScene != null && bubble.baseScene.CommonData != null && !bubble.baseScene.IsDestroy)
                {
                    Vector2 vector2 = PositionUtil.SceneCameraPositonToUICameraPosition(bubble.baseScene.Position);

                    Vector2 pos = vector2 + _offsetPos / 100f + bubble.npcOffset;

                    Vector3 originPos = bubble.bubble.transform.position;
                    bubble.bubble.transform.position = new Vector3(pos.x, pos.y, originPos.z);
                }
                else
                {
                    RemoveBubble(bubble);
                }
            }


        }

        /// <summary>
        /// Runs once per second. The fifth tick, about five seconds after showing, starts the
        /// removal. When nothing is left, the timer stops and the next ShowBubble starts it again.
        /// </summary>
        private void CheckBubble(object obj)
        {
            int size = _showingBubble.Count;
            for (int i = size - 1; i >= 0; i--)
            {
                BubbleData data = _showingBubble[i];
                data.time++;
                if (data.time >= 5)
                {
                    RemoveBubble(data);
                }
            }

            if (_showingBubble.Count == 0)
            {
                _isHaveTimer = false;
                Util.TimerMgr.RemoveTimer(BUBBLE_TIMER);
            }
        }

        /// <summary>
        /// The entry leaves the list at once, so IsShowing and the timer stop seeing it. The object
        /// goes back to the pool only after the 0.3-second shrink tween completes.
        /// </summary>
        private void RemoveBubble(BubbleData data)
        {
            _showingBubble.Remove(data);
            data.bubble.transform.DOScale(Vector3.zero, 0.3f).OnComplete(() =>
            {
                data.bubble.SetActive(false);
                Util.LoadObjectPoolMgr.Push(POOLS_NAME, data.bubble);
            });

        }

        /// <summary>
        /// If the loaded prefab is null, _isInit stays false while _isStartInit stays true. Queued
        /// requests then remain queued and no further load is started.
        /// </summary>
        private void CreateBubbleGameObj()
        {
            _isStartInit = true;
            Util.ResourceMgr.LoadPrefab(AB_NAME, AB_NAME, objs =>
             {
                 GameObject go = objs[0] as GameObject;
                 if (go == null)
                 {
                     Debug.LogWarning("Prefab is null!! panelName={0}BubblePanel");
                     return;
                 }

                 _isInit = true;
                 // The pool starts with one object and never holds more than MAX_BUBBLE.
                 Util.LoadObjectPoolMgr.CreatePool(POOLS_NAME, true, initNum: 1, maxCount: MAX_BUBBLE, prefab: go);
                 int size = _bubbleHandleDatas.Count;
                 for (int i = 0; i < size; i++)
                 {

                     ShowBubble(_bubbleHandleDatas[i]);
                 }
                 _bubbleHandleDatas.Clear();
             });
        }

    }

    /// <summary>
    /// A request to show a bubble. forced replaces a bubble already showing for the same id, and id
    /// is read as a player or spine uid for PET_FOLLOW and as a scene object uid otherwise.
    /// </summary>
    public class BubbleHandleData
    {
        public uint id;
        public SceneObjectType type;
        public string txt;
        public bool forced;
        public BubbleBG bubbleBgType;//气泡背景图片
    }

    /// <summary>
    /// A showing bubble: time counts timer ticks, and npcOffset is the height above the target
    /// computed in ShowBubble.
    /// </summary>
    class BubbleData
    {
        public GameObject bubble;
        public int time;
        public Vector2 npcOffset;
        public BaseSceneUtil baseScene;
        public uint id;
    }

}
