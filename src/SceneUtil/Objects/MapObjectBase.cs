/*
 * Shared base for map objects. It builds a pooled, sprite-rendered GameObject from CommonData and
 * keeps its sorting layer, colliders, walkability footprint, visibility tracking and static effect
 * in step. Load must follow CreateObj and a subclass's SetAssetName, and it reads _commonData for
 * the sprite, layer, transform and footprint. DelObj and Destroy undo Load and return the
 * GameObject to the pool of the layer it came from. Subclasses supply the asset name, the sprite,
 * touch handling and death behaviour. Movement is queued through TargetPos and applied on the next
 * OnFrameUpdate.
 */
using ConstDefine;
using Data.Scene;
using DataManager;
using Manager;
using Scene;
using UI.Proxy;
using UnityEngine;
using Utils;

namespace SceneUtil.Objects
{
    public class MapObjectBase : BaseSceneUtil
    {
        private bool _staticEffectIsLoaded;

        /// <summary>
        /// Pending position for the next frame update; Vector2.zero means no move is pending.
        /// </summary>
        private Vector2 _targetPos;
        protected string _assetName;
        private float _speed = AppConst.PLAYER_SPEED;
        protected BehaviorStatus _currBehaviorStatus;
        /// <summary>
        /// Layer chosen in Load; it also picks the pool that DelObj returns the GameObject to.
        /// </summary>
        private string _layerName;
        /// <summary>
        /// Fall objects skip the visibility registration in OnBecameCallback and keep their sorting
        /// layer when moved.
        /// </summary>
        protected bool _isFallObj;

        internal MapObjectBase() {

        }
        public float Speed {
            set
            {
                _speed = value;
            }
            get
            {
                return _speed;
            }
        }
        public bool IsFallObj {
            get
            {
                return _isFallObj;
            }
            set
            {
                _isFallObj = value;
            }
        }
        public BehaviorStatus CurrBehaviorStatus {
            get
            {
                return _currBehaviorStatus;
            }
            set
            {
                _currBehaviorStatus = value;
            }
        }

        /// <summary>
        /// Releases the server records and the HUD first, then returns the GameObject to the pool,
        /// and resets per-life state so a reused object loads cleanly.
        /// </summary>
        internal protected override void Destroy() {
            if (_commonData != null)
            {
                Util.MapMgr.RemoveRecordServerCreateNpc(_commonData.serverUid);
                HUDManager.Instance.RemoveHud(this._commonData.serverUid);
            }
            DelObj();
            _targetPos = Vector2.zero;
            _staticEffectIsLoaded = false;
            
            base.Destroy();
        }
        public Vector2 TargetPos {
            set {
                _targetPos = value;
            }
        }

        public override SceneUtilType SceneUtilType {
            get{ return SceneUtilType.Item; }
        }

        internal void CreateObj(CommonData baseData) {
            _commonData = baseData;
        }

        /// <summary>
        /// Needs a non-empty asset name from SetAssetName and non-null CommonData; otherwise it
        /// logs an error and creates nothing.
        /// </summary>
        public void Load() {
            SetAssetName();
            if (!StringUtil.StringIsValid(_assetName))
            {
                Debuger.LogError("BaseObj资源名字为空");
                return;
            }
            if (_commonData == null)
            {
                Debuger.LogError("_commonData为空");
                return;
            }

            // NPCs use their table's createLayer when one is given, otherwise ActiveLayer; every
            // other object type goes on MapTopLayer.
            _layerName = "ActiveLayer";
            if(_commonData.npcType == SceneObjectType.Npc)
            {
                NPCData npcData = _commonData as NPCData;
                NpcItem npcItem = npcData.npcItem;
                if (npcItem != null && StringUtil.StringIsValid(npcItem.createLayer))
                {
                    _layerName = npcItem.createLayer;
                }
            }
            else
            {
                _layerName = "MapTopLayer";
            }
           
            GameObject go =  Util.MapMgr.GetMapItemByLayer(_layerName);
            if (go != null)
            {
                go.SetActive(true);
                // The serverUid name lets InteractOnCollisionEnter2D and Kill(string) map the
                // GameObject back to this object.
                string name = _commonData.serverUid.ToString();
                if (AppConst.DebugMode)
                {
                    name += Util.GetSceneString(_commonData);
                }
                go.name = name;

                SpriteRenderer sr = go.GetComponent<SpriteRenderer>();
                _renderer = sr;
                if (sr != null)
                {
                    SetSprite(sr);
                    go.transform.SetParent(Util.MapMgr.ItemParent);
                    go.transform.rotation = Quaternion.Euler(_commonData.face);
                    go.transform.localScale = _commonData.scale;

                    go.transform.position = _commonData.pos;
                    // _trans must be set before SetLayer, AddComponent, ChangeRectWalkable and the
                    // later steps, which all read it.
                    _trans = go.transform;
                    
                    
                    SetLayer(_layerName);
                    
                    if (_commonData.isInteract == 1)
                    {
                        AddComponent();
                    }

                    // Blocks the object's footprint for pathing; ExecuteDeath in a subclass may
                    // release it again.
                    ChangeRectWalkable(_commonData, false);

                    LoadComponentCallback();

                    OnBecameComponent ob = go.AddComponent<OnBecameComponent>();
                    if (ob != null)
                    {
                        ob.SetCallback(OnBecameCallback);
                    }
                    // Reports the object as not showing at first; the visibility component updates
                    // it afterwards.
                    OnBecameCallback(false, go);

                    SetStaticEffect();
                }
            }
        }

        /// <summary>
        /// Adds the NPC table's static effect at most once until Destroy clears the flag, one
        /// sorting order above the sprite so it draws on top.
        /// </summary>
        protected void SetStaticEffect() {
            if (!_staticEffectIsLoaded)
            {
                _staticEffectIsLoaded = true;
                if (_commonData.npcType == SceneObjectType.Npc)
                {
                    NPCData npcData = _commonData as NPCData;
                    NpcItem npcItem = npcData.npcItem;
                    SpriteRenderer sr = _trans.GetComponent<SpriteRenderer>();
                    if (npcItem != null && npcItem.staticEffect != 0)
                    {
                        EffectUtil.AddEffect(npcItem.staticEffect, _trans, null, sr.sortingLayerName, sr.sortingOrder + 1);
                    }
                }
            }
        }

        private void SetLayer(string layerName) {
            if (!string.IsNullOrEmpty(layerName))
            {
                SpriteRenderer sr = _trans.GetComponent<SpriteRenderer>();
                if (sr != null)
                {
                    Util.MapMgr.SetSprieRenderSortingLayerName(layerName, sr, true);
                }
            }
        }

        private void LoadComponentCallback() {
            MapManager.Instance.PrefabLoadCompleteCallback(_trans.gameObject, _commonData.serverUid);
        }
        internal virtual void ExecuteDeath(ExecuteDeathSourceType sourceType) {
            Destroy();
        }

        public virtual void OnCollisionEnter2D(GameObject go, bool isArrived) {
            if (!isArrived)
            {
                return;
            }
        }

        protected virtual void AddComponent() {
            NPCData npcInfo = _commonData as NPCData;
            if (npcInfo != null && npcInfo.npcItem.isPolygon == 1)
            {
                ComponentUtil.AddPolygonCollider2D(_trans.gameObject);
            }
            else
            {
                ComponentUtil.AddBoxCollider2D(_trans.gameObject);
            }
        }
        protected virtual void SetAssetName() {

        }
        protected virtual void SetSprite(SpriteRenderer sr) {

        }
        /// <summary>
        /// A zero canNotWalkSize means the object blocks nothing. Otherwise the rectangle sits at
        /// the object's position plus canNotWalkOffset and is keyed by serverUid.
        /// </summary>
        public void ChangeRectWalkable(CommonData data, bool walkable) {
            if (data.canNotWalkSize != Vector2.zero)
            {
                Vector2 worldPos = new Vector2(this.Position.x, this.Position.y);
                Vector2 tileOffsetPos = worldPos + data.canNotWalkOffset;
                PlayerManager.Instance.ChangeRectWalkable(data.serverUid,tileOffsetPos, data.changePathType, data.canNotWalkSize.x, data.canNotWalkSize.y, walkable);
            }
        }

        /// <summary>
        /// Applies a queued move once and then clears it, so setting TargetPos to exactly
        /// Vector2.zero cannot request a move.
        /// </summary>
        internal virtual void OnFrameUpdate(float delta) {
            if (_targetPos != Vector2.zero && _trans != null)
            {
                this.Position = _targetPos;
                // Ordinary objects are re-sorted after a move; fall objects keep their layer.
                if (!IsFallObj)
                {
                    SetLayer(_layerName);
                }
                _targetPos = Vector2.zero;
            }
        }

        /// <summary>
        /// Fall objects are left out here because ReadyCheckObjs registers them once they land.
        /// </summary>
        protected virtual void OnBecameCallback(bool isShowing, GameObject go) {
            if (!_isFallObj)
            {
                Util.MapMgr.ChangeOnBecame(isShowing, this);
            }
        }

        protected virtual void OnDownActive(GameObject go) {

        }
        protected virtual void OnUpActive(GameObject go) {

        }

        /// <summary>
        /// Undoes Load: it clears the behaviour state, drops visibility tracking and strips the
        /// components and children. The GameObject goes back to the pool of its layer, and the fall
        /// flag is reset so a reused object starts as an ordinary one.
        /// </summary>
        internal void DelObj() {
            _currBehaviorStatus = BehaviorStatus.None;
            Util.MapMgr.ChangeOnBecame(false, this);
            if (_trans != null)
            {
                ComponentUtil.ClearupComponent(_trans);
                _trans.gameObject.SetActive(false);
                Util.ClearChild(_trans);
                Util.MapMgr.PushMapItemByLayer(_layerName, _trans.gameObject);                
            }
            _isFallObj = false;
        }

        /// <summary>
        /// The selection marker is re-parented only when it is not already under an object of the
        /// same name. It is placed half the sprite height plus the name HUD height above the pivot.
        /// Example: a sprite 2 units tall with a HUD height of 0.5 puts it at y 1.5.
        /// </summary>
        protected override void AddSelect() {

            if (_trans != null)
            {
                _selectTrans.gameObject.SetActive(true);
                if (_selectTrans.parent == null || _selectTrans.parent.name != _trans.name)
                {
                    _selectTrans.SetParent(_trans, false);

                    float height = 0;
                    SpriteRenderer sr = _trans.GetComponent<SpriteRenderer>();
                    if (sr != null)
                    {
                        height = sr.bounds.size.y / 2;
                    }

                    float nameHudHeight = Scene.HUDManager.Instance.GetNameHudHeight(this._trans);

                    _selectTrans.localPosition = new Vector3(0f, height + nameHudHeight, 0f);
                }
            }
        }
    }
}
