/*
 * Extends BaseSceneSpine with interaction. The constructor binds a state machine, an action runner
 * and an animation event handler to this spine, and OnFrameUpDate drives sorting order, delayed
 * collider creation and the state machine each frame. InitPrefab wires click handlers, action
 * callbacks and a following pet once the prefab loads, and OnDownActive turns a click into server
 * messages, Lua calls and a path search. Collisions either start gathering when a needed tool is
 * held or play an impact animation and effect. Death runs from ExecuteDeath through an optional
 * death animation to Death, and ExecuteActionData carries the parameters of one action request.
 */
using System;
using System.Collections.Generic;
using Manager;
using UnityEngine;
using Data.Map.MapItem;
using Data.Scene;
using Assets.Scripts.Data.Vechile;
using DataManager;
using onlineproto;
using SceneUtil.ActionDeal;
using SceneUtil.State;
using Scene;
using Utils;
using Spine.Unity;
using Spine;

namespace SceneUtil
{
    /// <summary>
    /// 主角NPC，带交互逻辑的NPC类型：主角、怪物、采集物等...
    /// </summary>
    public class InteractionSceneSpine : BaseSceneSpine
    {
        /// <summary>
        /// Stored and returned by CurrActionStatus; nothing in this class assigns it apart from
        /// that property.
        /// </summary>
        public enum ActionStatus
        {
            None = 0,
            Await = 1,
            Walk = 2,
            Other = 3
        }

        #region 变量

        /// <summary>
        /// While true, SetOrder leaves the sorting order alone; FixedOrder is the only method here
        /// that changes it.
        /// </summary>
        protected bool _isFixedOrder;                         //是否固定显示层次
        protected NpcStatus _npcStatus;                               //npc状态机
        protected bool _staticEffectIsLoaded = false;                 //静态效果层是否已经加载了
        public GameObject VechilePlayer;                          //骑手状态

        protected VechileData _vechileData;                           //坐骑数据
        protected BehaviorStatus _currBehaviorStatus;                 //当前行为状态
        protected ActionStatus _currActionStatus;                     //当前动作状态

        private PetFollow _petFollow;                                 //跟随主角的宠物
        private NonoFollow _nonoFollow;                               //跟随主角的nono
        protected SpineAction _action;                                    //角色动作处理
        private AnimaEvent _animaEvent;                               //动作回调

        /// <summary>
        /// Stays true until SetOrder has assigned the Y-based order once; Clear sets it back to
        /// true so a reloaded object is ordered again.
        /// </summary>
        private bool _isSetOrder = true;                              //是否已经设置层次
        private bool _isAddCollider;                                  //是否已经添加碰撞器
        /// <summary>
        /// Counts frames with the skeleton animation enabled; the collider is added when the count
        /// reaches 5. Clear resets it to 0.
        /// </summary>
        private int _loadCompleteFrame;                               //按照Npc显示的帧数，添加碰撞器

        private uint _grabNpcUid;                                     //表示该主角对应的目标 Uid

        /// <summary>
        /// Cached half width from OffsetX; 0 means not computed yet.
        /// </summary>
        private float _offsetX;

        #endregion

        /// <summary>
        /// All three helpers receive this spine. Destroy releases them and sets them to null, and
        /// OnFrameUpDate checks _npcStatus for null for that reason.
        /// </summary>
        public InteractionSceneSpine()
        {
            _npcStatus = new NpcStatus(this);
            _action = new SpineAction(this);
            _animaEvent = new AnimaEvent(this);
        }

        #region 属性

        public NpcStatus NpcStatus
        {
            get { return _npcStatus; }
        }

        public VechileData VechileData
        {
            get
            {
                if(_vechileData == null)
                {
                    return null;
                }
                return _vechileData;
            }
            set { _vechileData = value; }
        }

        public bool IsOnVechile
        {
            // True whenever vehicle data is assigned, whatever that data contains.
            get{ return _vechileData == null ? false : true; }
        }

        public BehaviorStatus CurrBehaviorStatus
        {
            get { return _currBehaviorStatus; }
            set
            {
                _currBehaviorStatus = value;
            }
        }

        public ActionStatus CurrActionStatus
        {
            get { return _currActionStatus; }
            set
            {
                _currActionStatus = value;
            }
        }

        public PetFollow PetFollow
        {
            get { return _petFollow; }
            set { _petFollow = value; }
        }

        public NonoFollow NonoFollow
        {
            get { return _nonoFollow; }
            set { _nonoFollow = value; }
        }

        public SpineAction Action
        {
            get
            {
                return _action;
            }
        }

        public AnimaEvent AnimaEvent
        {
            get { return _animaEvent; }
        }

        /// <summary>
        /// Tears down in order: animation events, action runner, state machine, followers, then the
        /// vehicle link through setVechile(null) before the data is dropped. base.Destroy runs
        /// last, after this class's state is released.
        /// </summary>
        protected internal override void Destroy()
        {
            if(_animaEvent != null)
            {
                _animaEvent.Clear();
            }
            _animaEvent = null;
            if(_action != null)
            {
                _action.Reset();
            }
            _action = null;
            _isFixedOrder = false;

            if(_npcStatus != null)
            {
                _npcStatus.Clear();
            }
            _npcStatus = null;

            _currBehaviorStatus = BehaviorStatus.None;

            if(_petFollow != null)
            {
                _petFollow.Destroy();
                _petFollow = null;
            }
            if(_nonoFollow != null)
            {
                _nonoFollow.Destroy();
                _nonoFollow = null;
            }

            _grabNpcUid = 0;
            if(IsOnVechile)
            {
                _vechileData.setVechile(null);
                _vechileData = null;
            }
            _staticEffectIsLoaded = false;
            base.Destroy();
        }

        /// <summary>
        /// Resets the running action and disables the skeleton animation before the game object
        /// goes, then destroys both followers.
        /// </summary>
        protected override void PreDestroyGameObject()
        {
            base.PreDestroyGameObject();
            if(_action != null)
            {
                _action.Reset();
            }
            if(_skeletonAnimation != null)
            {
                _skeletonAnimation.enabled = false;
            }
            RemoveNonoFollow();
            RemovePetFollow();
        }

        /// <summary>
        /// Resets the collider and sorting bookkeeping so the next load adds a collider and assigns
        /// an order again.
        /// </summary>
        protected override void Clear()
        {
            base.Clear();
            _isAddCollider = false;
            _loadCompleteFrame = 0;
            _isSetOrder = true;
        }

        public void RemovePetFollow()
        {
            if(_petFollow != null)
            {
                _petFollow.Destroy();
                _petFollow = null;
            }
        }

        public void RemoveNonoFollow()
        {
            if(_nonoFollow != null)
            {
                _nonoFollow.Destroy();
                _nonoFollow = null;
            }
        }

        /// <summary>
        /// Any existing pet is destroyed first, and a new one is built only when the owner has
        /// petData. The pet's NPCData takes its tableID from the pet table (left at its default
        /// when there is no row), type PET_FOLLOW, a speed equal to the owner's plus a constant,
        /// scale 1 and a position beside the owner. Example: owner userId 0 and serverUid 1234 give
        /// the pet serverUid = userId = 1234. The effect callback is set before LoadPrefab so it is
        /// in place when loading ends.
        /// </summary>
        public void AddPetFollow()
        {
            RemovePetFollow();
            if(_npcData.petData != null)
            {
                _petFollow = new PetFollow(this);
                NPCData npcData = new NPCData();
                PetItem petItem = DataManager.TableManager.GetInstance().GetPetDataByKey(_npcData.petData.petid);
                _petFollow.SetPetId(_npcData.petData.petid);
                if(petItem != null)
                {
                    npcData.tableID = petItem.NpcID;
                }
                npcData.isMainCharacter = false;
                npcData.npcType = SceneObjectType.PET_FOLLOW;
                uint userId = _npcData.userId;
                if(userId == 0)
                {
                    userId = _npcData.serverUid;
                }
                npcData.serverUid = npcData.userId = userId;
                npcData.speed = _npcData.speed + ConstDefine.AppConst.PET_FOLLOE_ADD_SPEED;
                Vector2 playPos = GetPetFollowPos();
                npcData.pos = new Vector2(playPos.x, playPos.y);
                npcData.scale = new Vector2(1f, 1f);
                _petFollow.SetNpcData(npcData);
                _petFollow.SetPlayerPos(Position);
                _petFollow.CheckHasSkin(_npcData.petData.skin_id);
                _petFollow.SetLoadEndFunction(_petFollow.AddPetFollowEffect);
                _petFollow.LoadPrefab(false);
            }
        }

        /// <summary>
        /// Asks PositionUtil for one round position around this spine with argument 2 and returns
        /// the only element.
        /// </summary>
        protected Vector2 GetPetFollowPos()
        {
            Vector2[] pos = new Vector2[1];
            PositionUtil.GetRoundPos(Position,ref pos,2);
            return pos[0];
        }

        /// <summary>
        /// RemoveNonoFollow always leaves _nonoFollow null, so a new follower is always created.
        /// The cast passes null to resetPos when this spine is not a Player.
        /// </summary>
        public void AddNonoFollow(string nick = "",uint npcId=500)
        {
            RemoveNonoFollow();
            if(_nonoFollow == null)
            {
                _nonoFollow = new NonoFollow(npcId);
                _nonoFollow.resetPos(this as Player);
                _nonoFollow.PlayerId = nick;
                _nonoFollow.SetGameObjectName();
                _nonoFollow.LoadPrefab(false);
            }
        }

        /// <summary>
        /// Once the transform exists, SetOrder runs every frame but takes effect only once. If the
        /// skeleton is enabled, the collider is added on the fifth such frame (counter 1..5); if it
        /// is disabled, as InitPrefab leaves non-player NPCs, the collider is added on the first
        /// frame. The state machine updates even before the transform is loaded.
        /// </summary>
        public override void OnFrameUpDate(float delta)
        {
            base.OnFrameUpDate(delta);
            if(_trans != null)
            {
                SetOrder();
                if(!_isAddCollider)
                {
                    if(_skeletonAnimation.enabled)
                    {
                        _loadCompleteFrame++;
                        if(_loadCompleteFrame >= 5)
                        {
                            _isAddCollider = true;
                            AddCollider();
                        }
                    }
                    else
                    {
                        _isAddCollider = true;
                        AddCollider();
                    }
                }
            }
            if(_npcStatus != null)
            {
                _npcStatus.OnFrameUpdate(delta);
            }
        }

        /// <summary>
        /// With isTarget, needTool "0" means no tool is needed; otherwise it is a comma list of
        /// item ids. The tip names the first item and is cleared as soon as the pack holds any
        /// listed item. Example: needTool "101,102" with only 102 held clears the tip, so
        /// StartCutTree runs if interAnimaId is non-zero. With no _npcItem, automatic collection is
        /// restarted instead.
        /// </summary>
        public virtual void OnCollisionEnter2D(bool isTarget = false)
        {
            if(isTarget)
            {
                if(_npcItem == null)
                {
                    Util.MapMgr.SceneShowing.ReStartAutomaticCollection();
                }
                if(_npcItem != null)
                {
                    string tipsStr = string.Empty;
                    if(_npcItem.needTool != "0")
                    {
                        string[] str = _npcItem.needTool.Split(',');
                        for(int i = 0; i < str.Length; i++)
                        {
                            if(i == 0)
                            {
                                ItemItem item = TableManager.GetInstance().GetItemDataByKey(StringUtil.StringToUint(str[i], string.Empty));
                                tipsStr = item.name;
                            }
                            if(Util.MainCharacterModel.MainCharacterData.PackageData.GetItemCount(StringUtil.StringToUint(str[i], string.Empty)) > 0)
                            {
                                tipsStr = string.Empty;
                                break;
                            }
                        }
                    }
                    if(tipsStr != string.Empty)
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call((Util.GetLanguage(2345)) + tipsStr + "。");
                    }
                    else if(_npcItem.interAnimaId != 0)
                    {
                        SceneProtocolAgent.Instance.StartCutTree(_npcData);
                    }
                }
            }
            else
            {
                if(_npcData != null && _npcItem != null)
                {
                    // The impact reaction plays only when no animation is set or the await
                    // animation is current, so an impact does not cut into another action.
                    if(_skeletonAnimation.AnimationName != null && _skeletonAnimation.AnimationName != _npcItem.awaitAnimation)
                    {
                        return;
                    }
                    string actionName = _npcItem.impactAnimation;
                    if(StringUtil.StringIsValid(actionName))
                    {
                        // Passes the impact and await names joined by a comma, without looping;
                        // the skeleton is enabled first because InitPrefab disables it for
                        // non-players.
                        actionName = actionName + "," + _npcItem.awaitAnimation;
                        _skeletonAnimation.enabled = true;
                        _action.ExecuteAction(actionName, false, null);
                    }
                    uint impactEffect = _npcItem.impactEffect;
                    if(impactEffect != 0)
                    {
                        // The impact effect is drawn one sorting order above this spine's
                        // renderer.
                        EffectUtil.AddEffect(impactEffect, _trans, null, _meshRenderer.sortingLayerName, _meshRenderer.sortingOrder + 1);
                    }
                }
            }
        }

        //只是清除点击事件，onbecameComponent
        public void AfterDeathClear()
        {
            if(_trans == null)
            {
                return;
            }
            PolygonEventListener.Get(_trans.gameObject).onDown = null;
            PolygonEventListener.Get(_trans.gameObject).onUp = null;

            // ClearupComponent runs only when an OnBecameComponent is attached.
            OnBecameComponent onBecameComponent = _trans.GetComponent<OnBecameComponent>();
            if(onBecameComponent != null)
            {
                ComponentUtil.ClearupComponent(_trans);
            }
        }

        /// <summary>
        /// The source type is stored even if the prefab isn't loaded yet. With a death animation
        /// and a skeleton, that animation plays once and DeathAnimationCallback finishes the death;
        /// without a death animation, Death runs at once. Without _npcItem, only the click handlers
        /// are cleared.
        /// </summary>
        public override void ExecuteDeath(ExecuteDeathSourceType sourceType)
        {
            _executeDeathSourceType = sourceType;
            if(_trans == null)
            {
                return; //防止NPC还没加载就执行死亡
            }
            AfterDeathClear();
            if(_npcItem != null)
            {
                if(StringUtil.StringIsValid(_npcItem.deathAnimation))
                {
                    if(_skeletonAnimation != null)
                    {
                        _action.LastActionLoop = false;
                        _action.ExecuteAction(_npcItem.deathAnimation, false, DeathAnimationCallback);
                        if(_npcItem.deathEffect != 0)
                        {
                            EffectUtil.AddEffect(_npcItem.deathEffect, _trans, null, true, _npcItem.gatherPointDeath, null, 0, true, _meshRenderer.sortingLayerName, _meshRenderer.sortingOrder + 1);
                        }
                    }
                }
                else
                {
                    Death();
                }
            }
        }

        /// <summary>
        /// IsDeath keeps Death from running a second time if the spine already died by another
        /// path.
        /// </summary>
        private void DeathAnimationCallback(string actionName, object parameter)
        {
            if(!IsDeath)
            {
                Death();
            }
        }

        /// <summary>
        /// Skeletons of non-players start disabled; OnFrameUpDate and collisions depend on this.
        /// Click handlers go to interactive objects and players. Action completion callbacks and a
        /// following pet go to interactive objects or items with handNum above 0, and SetOrder then
        /// tries the first ordering.
        /// </summary>
        protected override void InitPrefab(GameObject go)
        {
            //需要头部信息要在动画之前调用
            base.InitPrefab(go);
            if(_npcData == null)
                return;
            if(_npcData.npcType != SceneObjectType.PLAYER)
            {
                _skeletonAnimation.enabled = false;
            }
            if((_npcData.isInteract == 1) || _npcData.npcType == SceneObjectType.PLAYER)
            {
                PolygonEventListener.Get(go).onDown = OnDownActive;
                PolygonEventListener.Get(go).onUp = OnUpActive;
            }
            if((_npcData.isInteract == 1) || (_npcItem != null && _npcItem.handNum > 0))
            {
                //交互物，添加动作循环回调
                _action.AddActionCompleteCallback();
                AddPetFollow();
            }
            SetOrder();
        }

        /// <summary>
        /// Only for non-players: clears any preset await and walk actions and forces the await
        /// action to play.
        /// </summary>
        protected override void ExecuteDefaultActon()
        {
            if(_action != null)
            {
                if(_npcData.npcType != SceneObjectType.PLAYER)
                {
                    _action.SetAwaitAction(null);
                    _action.SetWalkAction(null);
                    _action.IsForced = true;
                    _action.ExecuteAwaitAction();
                }
            }
        }

        /// <summary>
        /// Only interactive items that aren't following pets get a collider. A polygon or box
        /// collider is added when none exists, and _offsetY is zeroed before OffsetY is read so the
        /// offset is recomputed from the new bounds. The CollisionComponent is added disabled, even
        /// when a collider was already present.
        /// </summary>
        private void AddCollider()
        {
            //交互物添加碰撞器
            if(_npcItem != null && _npcData.isInteract == 1 && _npcData.npcType != SceneObjectType.PET_FOLLOW)
            {
                if(Transform.GetComponent<Collider2D>() == null)
                {
                    if(_npcItem.isPolygon == 1)
                    {
                        ComponentUtil.AddPolygonCollider2D(Transform.gameObject);
                    }
                    else
                    {
                        ComponentUtil.AddBoxCollider2D(Transform.gameObject, _npcData);
                    }
                    _offsetY = 0;
                    _offsetY = OffsetY;
                }
                CollisionComponent collisionComponent = _trans.gameObject.AddComponent<CollisionComponent>();
                collisionComponent.enabled = false;
            }
        }

        /// <summary>
        /// Loads the static effect at most once until Destroy clears the flag; SetOrder calls it
        /// after the first ordering so the effect sits one order above the renderer.
        /// </summary>
        protected virtual void SetStaticEffect()
        {
            if(!_staticEffectIsLoaded)
            {
                _staticEffectIsLoaded = true;
                if(_npcItem != null && _npcItem.staticEffect != 0)
                {
                    EffectUtil.AddEffect(_npcItem.staticEffect, _trans, null, _meshRenderer.sortingLayerName, _meshRenderer.sortingOrder + 1);
                }
            }
        }

        #region action

        /// <summary>
        /// A server-created unit whose scene object has isclick above 0 schedules
        /// cs_click_object_ok with group_id = isclick after 2000. A flaming unit only shows its tip
        /// and skips the Lua click handler and the path search. Objects without server unit data go
        /// straight to the click handler and the path search.
        /// </summary>
        private void OnDownActive(GameObject go)
        {
            if(_npcData != null)
            {
                unit_data_t unitData = MapManager.Instance.GetServerCreateNpcDataByUid(_npcData.serverUid);
                if(unitData != null)
                {
                    SceneObject mapObject = Util.SceneMgr.GetCurrentSceneData().GetSceneObject(unitData.phase_id, unitData.group_id, unitData.object_id);
                    if(mapObject != null && mapObject.isclick > 0)
                    {
                        Util.TimerMgr.SetTimeout("cs_click_object_ok" + mapObject.isclick, 2000, args =>
                        {
                            cs_click_object_ok msg = new cs_click_object_ok();
                            msg.group_id = mapObject.isclick;
                            Util.NetworkMgr.SendCSharpProtoProtocal(msg);
                        });
                    }
                    if(unitData.flaming)
                    {
                        //点击的对象如果是烈火燃烧的雕像，那么就会弹出提示窗口
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2346));
                        return;
                    }
                }

                Util.LuaMgr.GetLuaFunction("GameManager.ClickNpcHandle").Call(_npcData);
                Util.PlayerMgr.SearchRoad(SearchPathClickType.Npc, go, _npcData);
            }
        }

        /// <summary>
        /// Registered as the onUp handler in InitPrefab and does nothing.
        /// </summary>
        private void OnUpActive(GameObject go)
        {
        }

        #endregion

        //客户端直接删除
        public void Death()
        {
            bool isRemoveImmediately = true; //是否立即移除
            // With isRemove 1 or no death resource, the spine is marked dead, removed at once and
            // dropped from PlayerManager by its game object name.
            if(_npcData.isRemove == 1 || !StringUtil.StringIsValid(_npcItem.deathResource))
            {
                SetDeath(true, isRemoveImmediately);
                Utils.Util.PlayerMgr.RemoveSpine(_gameObjectName);
            }
            else
            {
                // Otherwise the death resource plays, looping when deathResLoop is 1. Child
                // objects are destroyed and the spine is marked dead but not removed, so the
                // resource stays visible.
                isRemoveImmediately = false;
                if(_npcItem.deathResLoop == 1)
                {
                    _action.ExecuteAction(_npcItem.deathResource, true);
                }
                else
                {
                    _action.ExecuteAction(_npcItem.deathResource, false);
                }
                Util.SafeDestroyChildren(_trans.gameObject);
                SetDeath(true, isRemoveImmediately);
            }
            // The shown scene is refreshed after either path.
            MapManager.Instance.SceneShowing.Update();
        }

        /// <summary>
        /// 根据动作名称，获得在骨骼动画中的播放时间
        /// </summary>
        public float GetTimeByActoin(string actionName)
        {
            // Falls back to 1 and logs an error when the skeleton or the named animation is
            // missing. Example: an unknown name returns 1, a found 0.8 s animation returns 0.8.
            float lastTime = 1;
            if(_skeletonAnimation != null)
            {
                Spine.Animation animation = _skeletonAnimation.skeleton.data.FindAnimation(actionName);
                if(animation != null)
                {
                    lastTime = animation.duration;
                }
                else
                {
                    Debuger.LogError("动作名字找不到：" + actionName);
                }
            }
            else
            {
                Debuger.LogError("skeletonAnimation == null>>>" + actionName);
            }
            return lastTime;
        }

        public string CurrActionName
        {
            // Null when no skeleton animation exists.
            get { return _skeletonAnimation != null ? _skeletonAnimation.AnimationName : null; }
        }

        /// <summary>
        /// Setting the current value does nothing. For the hero, a change resets the locked
        /// selection, refreshes the selected interaction and notifies Lua; other spines just store
        /// it. Either way the map path info is rebuilt afterwards.
        /// </summary>
        public uint GrabNpcUid
        {
            get { return _grabNpcUid; }
            set
            {
                if(_grabNpcUid == value)
                {
                    return;
                }

                if(this == PlayerManager.Instance.Hero && _grabNpcUid != value)
                {
                    _grabNpcUid = value;
                    MapManager.Instance.SceneShowing.ReLockSelect();							//切换对象重置选中对象
                    MapManager.Instance.SceneShowing.RefreshSelectedInteraction();
					//这里通知lua更新选中对象
                    Util.LuaMgr.GetLuaFunction("QuickBarCtrl.SelectedNpcChangedHandler").Call();
                }
                else
                {
                    _grabNpcUid = value;
                }
                Utils.Util.MapMgr.InitSpineMapPathInfo(this);
            }
        }

        /// <summary>
        /// Ignored on a sea planet unless force is set. Fixing with a non-zero level writes that
        /// sorting order, while level 0 keeps the current one. Unfixing calls SetOrder, which
        /// changes nothing if the order was already assigned or is non-zero.
        /// </summary>
        public void FixedOrder(bool value, int level = 0, bool force = false)
        {
            if(!Util.MapMgr.IsSeaPlanet || force)
            {
                _isFixedOrder = value;
                if(_isFixedOrder)
                {
                    if(_meshRenderer != null && level != 0)
                    {
                        _meshRenderer.sortingOrder = level;
                    }
                }
                else
                {
                    SetOrder();
                }
            }
        }

        protected virtual void SetOrder()
        {
            // Assigns the Y-based order only once, only while not fixed, and only while
            // sortingOrder is still 0, so an order set elsewhere blocks it.
            if(_isSetOrder && _meshRenderer != null && !_isFixedOrder && _meshRenderer.sortingOrder == 0)
            {
                _meshRenderer.sortingOrder = SortingOrderByY;
                _isSetOrder = false;
                SetStaticEffect();
            }
        }

        public override float OffsetY
        {
            get
            {
                // Cached; 0 means recompute, from box collider, then polygon collider, then mesh
                // bounds. The value is (half height + centre offset above the transform) / 2.
                // Example: height 4 and centre 1 above give (2 + 1) / 2 = 1.5. A result of 0 is
                // recomputed on the next read.
                if(_trans != null && _offsetY == 0)
                {
                    BoxCollider2D boxCollider2D = _trans.GetComponent<BoxCollider2D>();
                    PolygonCollider2D polygonCollider2D = _trans.GetComponent<PolygonCollider2D>();
                    MeshRenderer meshRenderer = _trans.GetComponent<MeshRenderer>();
                    if(boxCollider2D != null)
                    {
                        _offsetY = (boxCollider2D.bounds.size.y / 2 + (boxCollider2D.bounds.center.y - _trans.position.y)) / 2;
                    }
                    else if(polygonCollider2D != null)
                    {
                        _offsetY = (polygonCollider2D.bounds.size.y / 2 + (polygonCollider2D.bounds.center.y - _trans.position.y)) / 2;
                    }
                    else if(meshRenderer != null)
                    {
                        _offsetY = (meshRenderer.bounds.size.y / 2 + (meshRenderer.bounds.center.y - _trans.position.y)) / 2;
                    }
                }
                return _offsetY;
            }
        }

        public float OffsetX
        {
            get
            {
                // Cached half of the mesh width; a width of 3 gives 1.5, and it stays 0 without a
                // mesh renderer.
                if(_trans != null && _offsetX == 0)
                {
                    MeshRenderer meshRenderer = _trans.GetComponent<MeshRenderer>();
                    if(meshRenderer != null)
                    {
                        _offsetX = meshRenderer.bounds.size.x / 2;
                    }
                }
                return _offsetX;
            }
        }
        #endregion
    }

    /// <summary>
    /// Parameters of one action request: the animation names, looping, callbacks, effect settings
    /// and the current index into the list.
    /// </summary>
    public class ExecuteActionData
    {
        public List<string> actionNameList = new List<string>();
        public bool isLoop = true;
        public Action<string, InteractionSceneSpine> completeCallback;
        public Action<string> itemCallback;
        public uint effectId = 0;
        public int actionIndex;
        public uint direction;
        public bool canInterrupt = true;
        public bool isEffectLoop;
        public uint effectDuration;

        /// <summary>
        /// Restores the values the field initializers give and clears the existing list rather than
        /// replacing it.
        /// </summary>
        public void Reset()
        {
            if(actionNameList != null)
            {
                actionNameList.Clear();
            }
            isLoop = true;
            completeCallback = null;
            itemCallback = null;
            effectId = 0;
            actionIndex = 0;
            direction = 0;
            canInterrupt = true;
            isEffectLoop = false;
            effectDuration = 0;
        }
    }
}
