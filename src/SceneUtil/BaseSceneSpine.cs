/*
 * Manages a scene NPC or player drawn as a Spine skeleton, from binding its data to loading,
 * placing and tearing down its model. SetNpcData binds the NPCData and its table row, and
 * SetPetSpecialName may pick a skin resource. LoadPrefab then takes an instance from the object
 * pool or loads the asset bundle asynchronously, and both paths end in InitPrefab. InitPrefab
 * places the object, picks its sorting layer, hooks camera-visibility callbacks, blocks its
 * walkable rectangle and shows its shadow. When the resource is swapped, the old bundle name moves
 * to _willDelAbName so the old model can be pooled or destroyed a frame later. Destroy undoes this
 * and resets every field before the base reset.
 */
using Data.Scene;
using DataManager;
using Manager;
using ResourceLoad;
using Scene;
using System;
using System.Collections;
using UnityEngine;
using Utils;

namespace SceneUtil
{
    /// <summary>
    /// Base for Spine-driven scene objects; subclasses hook in through Clear, SetTableData,
    /// ExecuteDefaultActon, PreDestroyGameObject and the shadow methods.
    /// </summary>
    public class BaseSceneSpine : BaseSceneUtil
    {
        /// <summary>
        /// 是否已经加载完平铺图
        /// </summary>
        private bool _isLoadedSpineComplete;

        /// <summary>
        /// 是否为主角
        /// </summary>
        protected bool _isMainCharacter;

        /// <summary>
        /// 最后一次执行死亡的原因
        /// </summary>
        protected ExecuteDeathSourceType _executeDeathSourceType;

        /// <summary>
        /// 怪物表数据
        /// </summary>
        protected NpcItem _npcItem;

        /// <summary>
        /// 当前模型的资源名字
        /// </summary>
        private string _abName;

        /// <summary>
        /// 将要销毁的模型资源
        /// </summary>
        private string _willDelAbName;

        /// <summary>
        /// 是否是换装备资源
        /// </summary>
        private bool _isSpineResUpdate;

        /// <summary>
        /// 是否隐藏
        /// </summary>
        private bool _isHide;

        /// <summary>
        /// 动作管理
        /// </summary>
        protected Spine.Unity.SkeletonAnimation _skeletonAnimation;

        /// <summary>
        /// SetNpcData also stores this same object in the base _commonData, so Position and the
        /// name HUD read the same data.
        /// </summary>
        protected NPCData _npcData;

        /// <summary>
        /// 再换装备的时候需要重新设置排序层级
        /// </summary>
        System.Action   LoadEndFunction;

        /// <summary>
        /// Taken from the skeleton in InitPrefab and also stored as the base _renderer;
        /// SortingShadow reads its sortingOrder.
        /// </summary>
        protected MeshRenderer _meshRenderer;

        /// <summary>
        /// 宠物傀儡需要取消换装备
        /// </summary>
        protected bool _isChangeRes;

        /// <summary>
        /// Hide clears it, and Show and Destroy set it back to true; SortingShadow updates nothing
        /// while it is false.
        /// </summary>
        protected bool _isSortingShadow = true;

        /// <summary>
        /// When non-empty, LoadPrefab loads this resource instead of the table's resource.
        /// </summary>
        public string _specialName = string.Empty;

        public string SoundId = string.Empty;

        #region 获取方法

        /// <summary>
        /// Set true at the start of InitPrefab, before the _npcData check. It is cleared by Destroy
        /// and when a resource update starts.
        /// </summary>
        public bool IsLoadedSpineComplete
        {
            get { return _isLoadedSpineComplete; }
        }

        public bool IsMainCharacter
        {
            get { return _isMainCharacter; }
        }

        /// <summary>
        /// Write-only; the flag is otherwise driven by Hide, Show and Destroy.
        /// </summary>
        public bool IsSortingShadow
        {
            set { _isSortingShadow = value; }
        }

        public bool IsHide
        {
            get { return _isHide; }
        }

        public Spine.Unity.SkeletonAnimation SkeletonAnimation
        {
            get { return _skeletonAnimation; }
        }

        public MeshRenderer MeshRenderer
        {
            get { return _meshRenderer; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// A non-main character that dies frees its walk rectangle unless told not to, notifies
        /// MapManager with its server uid and loses its HUD. For the main character, or when
        /// isDeath is false, only the flag is recorded.
        /// </summary>
        public override void SetDeath(bool isDeath, bool isChangeWalkable = true)
        {
            _isDeath = isDeath;
            if (_isDeath && _isMainCharacter == false)
            {
                if (isChangeWalkable) { ChangeRectWalkable(true); }                
                MapManager.Instance.DeathCallback(_npcData.serverUid);
                RemoveHud();
            }
        }

        /// <summary>
        /// 执行死亡
        /// </summary>
        public virtual void ExecuteDeath(ExecuteDeathSourceType sourceType)
        {

        }

        protected internal override void Destroy()
        {
            Util.MapMgr.ChangeOnBecame(false, this);
            // If the model never finished loading, the pending request is cancelled by name.
            // _abName is still empty before LoadPrefab runs, so the table resource name is used
            // instead.
            if (!_isLoadedSpineComplete)
            {
                if (_npcItem != null)
                {
                    Util.ResourceMgr.RemoveLoadRequest(string.IsNullOrEmpty(_abName) ? _npcItem.resource : _abName);
                }
            }
            else
            {
                // Once loaded, the bundle name is remembered so DestroyGameObject can pool the
                // object or unload the bundle.
                _willDelAbName = _abName;
            }

            // Players are not kept in the record of server-created NPCs.
            if (_npcData != null && _npcData.npcType != SceneObjectType.PLAYER)
            {
                Util.MapMgr.RemoveRecordServerCreateNpc(_npcData.serverUid);
            }

            // RemoveHud and HideShadow read _npcData, so they run before _npcData is nulled below.
            Clear();
            // 删除名字头顶
            RemoveHud();
            _isSortingShadow = true;
            _skeletonAnimation = null;

            // Only non-player NPCs with table data free their walk rectangle and destroy their
            // model here.
            if (_npcItem != null && _npcData != null && _npcData.npcType != SceneObjectType.PLAYER)
            {
                ChangeRectWalkable(true);
                DestroyGameObject();
            }
            HideShadow();
           
            _npcData = null;
            _isMainCharacter = false;
            _meshRenderer = null;
            _npcItem = null;
            _isChangeRes = false;
            _abName = null;
            _specialName = string.Empty;
            _isSpineResUpdate = false;
            _isLoadedSpineComplete = false;

            // The base reset runs last because it nulls _trans, which DestroyGameObject and
            // ChangeRectWalkable above still need.
            base.Destroy();

        }

        protected virtual void Clear()
        {

        }

        /// <summary>
        /// Unlike the base, this tolerates a missing _commonData by logging and returning zero.
        /// </summary>
        public override Vector2 Position
        {
            get
            {
                if (_commonData != null)
                {
                    return _commonData.pos;
                }
                Debuger.Log("_commonData is null");
                return Vector2.zero;
            }
            set
            {
                if (_commonData != null)
                {
                    _isNeedRecalculateGrid = true;
                    _commonData.pos = value;
                    if (_trans != null)
                    {
                        Vector2 pos = _commonData.pos;
                        // On a sea planet, players and fish-capture NPCs are drawn 0.5 units
                        // higher, while _commonData.pos keeps the unshifted value. For example,
                        // pos (3, 2) puts the transform at (3, 2.5).
                        if (Util.MapMgr.IsSeaPlanet)
                        {
                            if (_commonData.npcType == SceneObjectType.PLAYER || _npcData.npcItem.isFishCapture == 1)
                            {
                                pos.y += 0.5f;
                            }
                        }
                        _trans.position = pos;
                    }
                }
            }
        }

        /// <summary>
        /// HUD entries are keyed by userId for players and by serverUid for everything else.
        /// </summary>
        public void RemoveHud()
        {
            uint id = 0;
            if (_npcData.npcType == SceneObjectType.PLAYER)
            {
                id = _npcData.userId;
            }
            else
            {
                id = _npcData.serverUid;
            }
            HUDManager.Instance.RemoveHud(id);
        }

        /// <summary>
        /// 销毁模型
        /// </summary>
        bool DestroyGameObject(bool isNextFrameDestroy = false)
        {
            // Acts when a model exists or a bundle is waiting to be released. It returns true when
            // destruction was done or scheduled, which InitPrefab uses to set _isChangeRes.
            if (_trans != null || !string.IsNullOrEmpty(_willDelAbName))
            {
                PreDestroyGameObject();

                // The transform and bundle name are captured now because InitPrefab replaces
                // _trans right after a deferred call. The coroutine therefore still gets the old
                // model.
                Transform trans = _trans;
                if (isNextFrameDestroy)
                {
                    // The coroutine runs on the resource manager's host, so the old model survives
                    // one more frame next to the new one.
                    Util.ResourceMgr.StartCoroutine(ExecuteDNextFrameestroyGameObject(_willDelAbName, trans));
                }
                else
                {
                    ExecuteDestroyGameObject(_willDelAbName, trans);
                }
                return true;
            }
            return false;            
        }

        /// <summary>
        /// 销毁之前的回调
        /// </summary>
        protected virtual void PreDestroyGameObject()
        {
            // Strips components from the model before it is pooled or destroyed; subclasses can
            // extend this.
            if (_trans != null)
            {
                ComponentUtil.ClearupComponent(_trans);
            }
        }

        /// <summary>
        /// 下一帧销毁
        /// </summary>
        IEnumerator ExecuteDNextFrameestroyGameObject(string abName, Transform trans)
        {
            // Waits one frame before tearing down.
            yield return null;
            ExecuteDestroyGameObject(abName, trans);
        }

        void ExecuteDestroyGameObject(string abName, Transform trans)
        {
            // A pooled object keeps its bundle loaded. A destroyed object unloads its bundle only
            // after a Spine load has completed and when the name is non-empty.
            bool isDelAB = true;
            if (trans != null)
            {
                if (Util.LoadObjectPoolMgr.IsExistPool(abName))
                {
                    isDelAB = false;
                    Util.LoadObjectPoolMgr.Push(abName, trans.gameObject);
                }
                else
                {
                    Util.SafeDestroy(trans.gameObject);
                }
                if (_isLoadedSpineComplete)
                {
                    if (isDelAB && !string.IsNullOrEmpty(abName))
                    {
                        Util.ResourceMgr.UnloadAssetBundle(abName, isDelAB);
                    }
                }
            }
        }

        /// <summary>
        /// 设置模型的数据
        /// </summary>
        public virtual void SetNpcData(NPCData npcData)
        {
            // Clearing _isDestroy lets an instance be reused after Destroy. The name is set only
            // after _commonData is assigned, because SetGameObjectName reads it.
            _isSpineResUpdate = false;
            _isDestroy = false;
            _npcData = npcData;
            _commonData = _npcData;
            SetGameObjectName();
            _isMainCharacter = _npcData.isMainCharacter;
            SetTableData();
        }

        /// <summary>
        /// Hook where subclasses can fetch table data; the base only takes the row from the NPC
        /// data.
        /// </summary>
        protected virtual void SetTableData()
        {
            _npcItem = _npcData.npcItem;
        }

        /// <summary>
        /// 设置宠物的特殊名称
        /// </summary>
        public virtual void SetPetSpecialName(uint petId = 0, uint skinId = 0)
        {
            // A petId of 0 leaves _specialName unchanged. A skinId of 0 uses the table resource.
            // Otherwise, resources whose name contains "scene" use the scene skin lookup. A
            // missing skin row leaves the name empty, so LoadPrefab falls back to the table
            // resource.
            if (_npcItem == null) { return; }

            // 判断是宠物 并且有皮肤的
            if (petId != 0)
            {
                _specialName = string.Empty;
                if (skinId == 0)
                {
                    _specialName = _npcItem.resource;
                }
                else
                {
                    int sceneIndex = _npcItem.resource.IndexOf("scene");
                    _specialName = string.Empty;
                    PetskinItem petSkin = TableManager.GetInstance().GetPetskinDataByKey(skinId);
                    if (petSkin == null) { return; }
                    if (sceneIndex > -1)
                    {
                        _specialName = PetManager.Instance.GetScenePetSkin(petId, skinId);
                    }
                    else
                    {
                        _specialName = PetManager.Instance.GetPetSkin(petId, skinId);
                    }
                }
            }
        }

        /// <summary>
        /// 加载不同形象的spine
        /// </summary>
        public virtual bool LoadPrefab(bool isSpineResUpdate = false)
        {
            // Returns false only when there is no table row. It returns true even while the
            // asynchronous load is still pending.
            _isSpineResUpdate = isSpineResUpdate;
            // 资源名字为空了
            if (_npcItem == null) { return false; }
            Clear();
            // On an equipment or skin update, the old bundle name is handed to _willDelAbName and
            // the loaded flag is cleared, so InitPrefab disposes of the old model.
            if (isSpineResUpdate && !string.IsNullOrEmpty(_abName))
            {
                _willDelAbName = _abName;
                _isLoadedSpineComplete = false;
            }

            _abName = _npcItem.resource;

            if (!string.IsNullOrEmpty(_specialName)) { _abName = _specialName; }

            // The object pool is tried first, and a pooled instance is reactivated before use.
            GameObject go = Util.LoadObjectPoolMgr.Pop(_abName);
            if (go == null)
            {
                // The callback may run frames later, possibly after Destroy; InitPrefab checks
                // _isDestroy for that.
                Util.ResourceMgr.LoadPrefab(_abName, _abName, (UnityEngine.Object[] objs) =>
                {

                    // Only the first loaded object is instantiated.
                    UnityEngine.Object obj = objs[0];
                    if (null != obj)
                    {
                        GameObject gob = UnityEngine.Object.Instantiate(obj) as GameObject;
                        // 成功后后面方法

                        InitPrefab(gob);
                    }
                });
            }
            else
            {
                go.SetActive(true);
                InitPrefab(go);
            }
            return true;

        }

        /// <summary>
        /// 能否看见
        /// </summary>
        void OnBecameCallback(bool isShowing, GameObject go)
        {
            // Acts only on a change of visibility. The main character is never reported to MapMgr,
            // and its isShoingInCamera flag is left as is.
            if (_npcData != null && _npcData.isShoingInCamera != isShowing)
            {
                if (_isMainCharacter)
                {
                    return;
                }

                Util.MapMgr.ChangeOnBecame(isShowing, this);
                _npcData.isShoingInCamera = isShowing;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        protected virtual void InitPrefab(GameObject go)
        {
            // If Destroy ran before the load finished, the object passed in is not set up.
            if (_isDestroy) { return; }
            _isLoadedSpineComplete = true;
            if (_npcData == null) { return; }
            //换装备
            if (_isSpineResUpdate && _npcData.npcType != SceneObjectType.PLAYER)
            {
                if (DestroyGameObject(true))
                {
                    _isChangeRes = true;
                }                    
            }
            _skeletonAnimation = go.GetComponent<Spine.Unity.SkeletonAnimation>();
            if (_npcItem != null && !(this is WalkInteractionSceneSpine))
            {
                // An NPC whose id equals the value stored in global-set row 170 always gets
                // IsPlayAwit on. Every other NPC takes it from its isProhibit setting.
                if (_npcItem.id == StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(170).name))
                {
                    _skeletonAnimation.IsPlayAwit = true;
                }
                else
                {
                    _skeletonAnimation.IsPlayAwit = Util.GetIsPlayAwate(_npcItem.isProhibit);
                }
            }
            // The transform comes from the NPC data: name, scale, face angles and the unshifted
            // position.
            _trans = go.transform;
            _trans.name = _gameObjectName;
            _trans.localScale = _npcData.scale;
            _trans.rotation = Quaternion.Euler(_npcData.face);
            _trans.position = _npcData.pos;
            _meshRenderer = _skeletonAnimation.GetComponent<MeshRenderer>();
            _renderer = _meshRenderer;
            // Uses the table's layer when it is valid, otherwise the "ActiveLayer" layer.
            if (StringUtil.StringIsValid(_npcItem.createLayer))
            {
                _meshRenderer.sortingLayerName = _npcItem.createLayer;
            }
            else
            {
                _meshRenderer.sortingLayerName = "ActiveLayer";
            }
            // With worldPositionStays set to true, the position set just above is kept after
            // reparenting.
            _trans.SetParent(Util.MapMgr.PlayerParent, true);

            // Player instances start marked visible; every instance reports visibility changes
            // through OnBecameCallback.
            OnBecameComponent obj = go.AddComponent<OnBecameComponent>();
            if (obj != null)
            {

                if (this is Player)
                {
                    obj.IsVisible = true;
                }

                obj.SetCallback(OnBecameCallback);
            }

            // The default action and the MapManager callback come first. The walk rectangle is
            // then blocked at the final position, the shadow is attached, and the load-end hook
            // runs last.
            ExecuteDefaultActon();
            MapManager.Instance.PrefabLoadCompleteCallback(_trans.gameObject, _npcData.serverUid);
            ChangeRectWalkable(false);
            ShowShadow();
            if (LoadEndFunction != null)
                LoadEndFunction();
        }

        /// <summary>
        /// 执行默认动作
        /// </summary>
        protected virtual void ExecuteDefaultActon()
        {

        }

        public void SetLoadEndFunction(Action func)
        {
            LoadEndFunction = func;
        }

        /// <summary>
        /// 改变行走区域
        /// </summary>
        public void ChangeRectWalkable(bool isResume)
        {
            if (_trans != null)
            {
                if (_npcData.canNotWalkSize != Vector2.zero)
                {
                    Vector2 pos = new Vector2(_trans.position.x, _trans.position.y);
                    Vector2 target = pos + _npcData.canNotWalkOffset;
                    PlayerManager.Instance.ChangeRectWalkable(_npcData.serverUid, target, _npcData.changePathType, _npcData.canNotWalkSize.x, _npcData.canNotWalkSize.y, isResume);
                }
            }
        }

        /// <summary>
        /// The base pass draws the name HUD, then the shadow order is refreshed every frame.
        /// </summary>
        public override void OnFrameUpDate(float delta)
        {
            base.OnFrameUpDate(delta);
            SortingShadow();
        }

        /// <summary>
        /// Only fish-capture NPCs have a shadow. It is ordered one below the mesh so it draws
        /// behind, for example mesh order 500 gives shadow order 499.
        /// </summary>
        protected virtual void SortingShadow()
        {
            if (_isDestroy || _npcItem == null) { return; }
            if (_npcItem.isFishCapture == 1 && _meshRenderer != null && _isSortingShadow)
            {
                ShadowManager.Instance.SetSortOrder(Position, _meshRenderer.sortingOrder - 1, _npcData.serverUid);
            }
        }

        /// <summary>
        /// 显示阴影
        /// </summary>
        protected virtual void ShowShadow()
        {
            // Only fish-capture NPCs get a shadow, attached to the model transform with a -0.1
            // offset.
            if (_npcData != null && _npcData.npcItem != null)
            {
                if (_npcData.npcItem.isFishCapture == 1)
                {
                    ShadowManager.Instance.AddShadow(_npcData.serverUid, _trans, -0.1f);
                }
            }
        }

        /// <summary>
        /// 隐藏阴影
        /// </summary>
        protected virtual void HideShadow()
        {
            if (_npcData != null && _npcData.npcItem != null)
            {
                if (_npcData.npcItem.isFishCapture == 1)
                {
                    ShadowManager.Instance.RemoveShadow(_npcData.serverUid);
                }
            }
        }

        /// <summary>
        /// Deactivating the model and shadow needs a transform. Before the load finishes, only the
        /// flags change.
        /// </summary>
        public virtual void Hide()
        {
            _isHide = true;
            _isSortingShadow = false;
            if (_trans != null)
            {
                _trans.gameObject.SetActive(false);
                HideShadow();
            }
        }

        public virtual void Show()
        {
            _isHide = false;
            _isSortingShadow = true;
            if (_trans != null)
            {
                _trans.gameObject.SetActive(true);
                ShowShadow();
            }
        }

        /// <summary>
        /// The shared selection marker is reparented only when its parent's name differs from this
        /// model's name. Its local y is (OffsetY*2 + name HUD height) divided by scale.y, so the
        /// world height does not depend on scale. For example, OffsetY 1, height 0.5 and scale y 2
        /// give 1.25.
        /// </summary>
        protected override void AddSelect()
        {
            if (_trans != null)
            {
                _selectTrans.gameObject.SetActive(true);

                if (_selectTrans.parent == null || _selectTrans.parent.name != _trans.name)
                {
                    _selectTrans.SetParent(_trans, false);
                    float height = HUDManager.Instance.GetNameHudHeight(_trans);
                    _selectTrans.localPosition = new Vector3(0, (OffsetY * 2 + height) / _trans.localScale.y, 0);
                }
            }
        }
        #endregion

        /// <summary>
        /// The setter changes only the data; the transform keeps its scale until the next
        /// InitPrefab.
        /// </summary>
        public Vector2 Scale
        {
            get { return _npcData.scale; }
            set { _npcData.scale = value; }
        }

        /// <summary>
        /// The two angles are used as Euler x and y with z at 0, and are applied to a loaded model
        /// at once.
        /// </summary>
        public Vector2 Rotation
        {
            get { return _npcData.face; }
            set
            {
                _npcData.face = value;
                if (_trans != null)
                {
                    _trans.rotation = Quaternion.Euler(_npcData.face);
                }
            }
        }

        public NPCData NpcData { get { return _npcData; } }
        public NpcItem NpcItem { get { return _npcItem; } }

        public override SceneUtilType SceneUtilType
        {
            get
            {
                return SceneUtilType.Npc;
            }
        }
    }
}
