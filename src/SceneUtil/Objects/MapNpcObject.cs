/*
 * A scene NPC object such as a tree or another interactable. It draws from the scene object sprite
 * cache, paths to the NPC on touch, and starts a cut when the player arrives with a required tool.
 * On death it either frees its footprint or leaves a death sprite behind, and it ends a cut that
 * is still running.
 */
using System;
using Data.Scene;
using DataManager;
using UnityEngine;
using ConstDefine;
using Scene;
using Utils;
using Manager;

namespace SceneUtil.Objects
{
    public class MapNpcObject : MapObjectBase
    {
        private NPCData _npcData;
        public MapNpcObject(NPCData npcData) {
            _npcData = npcData;
            CreateObj(npcData);
        }
        internal protected override void Destroy() {
            base.Destroy();
        }
        protected override void AddComponent() {
            // Only NPCs with an interaction animation get colliders, touch handlers and collision;
            // others stay inert even when isInteract is 1.
            if (_npcData.npcItem.interAnimaId > 0)
            {
                base.AddComponent();
                PolygonEventListener.Get(_trans.gameObject).onDown = OnDownActive;
                PolygonEventListener.Get(_trans.gameObject).onUp = OnUpActive;

                _trans.gameObject.AddComponent<CollisionComponent>();
            }
        }
        protected override void SetAssetName() {
            _assetName = _npcData.npcItem.resource;
        }
        protected override void SetSprite(SpriteRenderer sr) {
            Sprite spriteAsset;
            if (MapItemsManager.Instance.SceneObjectAsset.TryGetValue(_assetName, out spriteAsset))
            {
                sr.sprite = spriteAsset;
            }
        }
        internal override void OnFrameUpdate(float delta)
        {
            base.OnFrameUpdate(delta);
        }
        protected override void OnBecameCallback(bool isShowing, GameObject go) {
            base.OnBecameCallback(isShowing, go);
            // Mirrors camera visibility into the NPC data after the base registration.
            _npcData.isShoingInCamera = isShowing;
        }
        public override float OffsetY {
            get {
                // A stored value of 0 means "not yet measured", so the sprite height is read once
                // and then cached.
                if (_trans != null && _offsetY == 0)
                {
                    SpriteRenderer sr = _trans.GetComponent<SpriteRenderer>();
                    if (sr != null)
                    {
                        _offsetY = sr.bounds.size.y;
                    }
                }
                return _offsetY;
            }
        }
        protected override void OnDownActive(GameObject go) {
            Util.PlayerMgr.SearchRoad(SearchPathClickType.Npc, go, _npcData, false);
        }
        /// <summary>
        /// When the NPC has an interaction animation, a tool check decides between showing a tip
        /// and starting a cut; otherwise the base handling runs.
        /// </summary>
        public override void OnCollisionEnter2D(GameObject go, bool isArrived) {
            if (!isArrived)
            {
                return;
            }
            if (_npcData.npcItem.interAnimaId != 0)
            {
                string needTips = string.Empty;
                // A needTool value of "0" means no tool is needed.
                if (_npcData.npcItem.needTool != "0")//需要特定工具
                {
                    // needTool is a comma-separated list of item ids, and owning any one of them
                    // is enough. Example: "101,102" builds the tip from item 101's name, but
                    // owning 102 clears it and the cut starts.
                    string[] strs = _npcData.npcItem.needTool.Split(',');
                    for (int i = 0; i < strs.Length; i++)
                    {
                        if (i == 0)
                        {
                            ItemItem itemData = DataManager.TableManager.GetInstance().GetItemDataByKey(StringUtil.StringToUint(strs[i], ""));
                            needTips = itemData.name;
                        }
                        if (UI.Proxy.TableProxy.CheckItemInPackbag(StringUtil.StringToUint(strs[i], "")))
                        {
                            needTips = string.Empty;
                            break;
                        }
                    }
                }

                if (needTips != string.Empty)
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.Concat(Util.GetLanguage(2350), needTips, Util.GetLanguage(71)));
                    // Stops auto walking so that the character does not keep retrying an
                    // interaction it cannot do.
                    if (Util.AutoWalkMgr.AutoWalk)
                    {
                        Util.LuaMgr.GetLuaFunction("AutoWalkManager.InterruptAutoWalk").Call();
                    }
                }
                else 
                {
                    Scene.SceneProtocolAgent.Instance.StartCutTree(_npcData);
                }
            }
            else 
            {
                base.OnCollisionEnter2D(go, isArrived);
            }
        }

        /// <summary>
        /// Marks the NPC dead, then handles what remains on the map, then ends any running cut, and
        /// only then destroys the object through the base class.
        /// </summary>
        internal override void ExecuteDeath(ExecuteDeathSourceType sourceType) {
            SetDeath(true, true);
            // With no death resource, or when the NPC is to be removed, the footprint blocked by
            // Load becomes walkable again.
            if (_npcData.isRemove == 1 || !StringUtil.StringIsValid(_npcData.npcItem.deathResource))
            {
                ChangeRectWalkable(_commonData, true);
            }
            else
            {
                // Otherwise a death sprite takes the NPC's place, and the footprint blocked by
                // Load stays blocked.
                MapItemsManager.Instance.CreateDeathResource(_npcData.npcItem.deathResource, this.Position);
                Util.MapMgr.SceneShowing.ChangeOnBecame(false, this);
                Util.MapMgr.SceneShowing.RefreshSelectedInteraction();
            }
            if (_currBehaviorStatus == BehaviorStatus.CutTree)
            {
                SceneProtocolAgent.Instance.CSCutTreeEnd();
            }
            base.ExecuteDeath(sourceType);
        }
    }
}
