/*
 * Represents a player character in the scene. It owns the model GameObject, optional PetFollow and
 * NonoFollow followers, a WalkEffect, a MyPlayerMove helper when the map uses IsSeaMoveNew, and a
 * temporary battle spine. The default model comes from the "Player_Pools" object pool, counts as
 * the Seer model and returns to that pool on teardown, while other models loaded by resource name
 * are destroyed. OnFrameUpDate drives the followers every frame, snapping the pet to the player or
 * walking it after the player. Model swaps set IsPrefebChangeing while loading and call an
 * optional callback once the new model is initialised.
 */
using Data.Scene;
using DataManager;
using UnityEngine;
using Manager;
using System;
using SceneUtil.Effect;
using Scene;
using Utils;


namespace SceneUtil
{
    /// <summary>
    /// skeletonAnimation改为switcher
    /// Player和一切玩家共用SpineObject额外子节点
    /// </summary>
    public class Player : WalkInteractionSceneSpine
    {
        /// <summary>
        /// Non-zero while a battle spine is placed. StartBattle refuses to place a second one until
        /// EndBattle sets it back to 0.
        /// </summary>
        uint battleSpineOnlyId;
        string battleSpineResourceName;
        string battleSpineActionName;
        /// <summary>
        /// True from the start of a model swap until the new model is initialised.
        /// </summary>
        public bool IsPrefebChangeing = false;

        /// <summary>
        /// True when the current model is the pooled Seer model; teardown uses it to choose between
        /// pooling and destroying.
        /// </summary>
        public bool IsSeerModel = true;

        WalkEffect _walkEffect;
        MyPlayerMove _playerMove;

        public Player()
        {
            //战斗Spine资源
            string battleSpine = DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(1).name;
            // Global set row 1 must hold "resource,action". For example, "a,b" sets resource a and
            // action b, while any other number of comma-separated parts leaves both null.
            if (Utils.StringUtil.StringIsValid(battleSpine))
            {
                string[] resNameAndActionName = battleSpine.Split(',');

                if (resNameAndActionName.Length == 2)
                {
                    battleSpineResourceName = resNameAndActionName[0];
                    battleSpineActionName = resNameAndActionName[1];
                }
            }
            _walkEffect = new WalkEffect(this);
            // _playerMove exists only when IsSeaMoveNew is set at construction, so PlayerMove may
            // be null.
            if (Utils.Util.MapMgr.IsSeaMoveNew)
            {
                _playerMove = new MyPlayerMove(this);
            }
        }

        public MyPlayerMove PlayerMove
        {
            get
            {
                return _playerMove;
            }
        }

        public WalkEffect WalkEffect
        {
            get
            {
                return _walkEffect;
            }
        }

        private void SetPlayerPos()
        {
            // Only the main character passes itself to its NonoFollow here.
            if (_npcData != null && _npcData.isMainCharacter && NonoFollow != null)
            {
                NonoFollow.SetPlayerPos(this);
            }
        }

        private void StartBattle(uint uid)
        {
            if (battleSpineOnlyId != 0)
            {
                Debuger.LogError("上一个战斗没有结束，又开始新的战斗");
                return;
            }

            // The id is read from SceneSpecialSpineManager.ONLY_ID, and the spine is placed at the
            // player's current position.
            battleSpineOnlyId = SceneSpecialSpineManager.ONLY_ID;
            Utils.Util.MapMgr.AddSpecialSpine(battleSpineOnlyId, Position, battleSpineResourceName, battleSpineActionName);
        }

        private void EndBattle()
        {
            if (battleSpineOnlyId > 0)
            {
                Utils.Util.MapMgr.DelSpecialSpine(battleSpineOnlyId);
                battleSpineOnlyId = 0;
            }
        }

        public override void Show()
        {
            base.Show();

            // The pet is shown again at the spot from GetPetFollowPos, its move AI is centred on
            // the player, and ResetMove restarts its idle loop.
            if (PetFollow != null && !PetFollow.IsDestroy)
            {
                PetFollow.Show();
                PetFollow.SetPlayerPos(this.Position);
                PetFollow.Position = GetPetFollowPos();
                PetFollow.ResetMove();
            }

            if (NonoFollow != null && !NonoFollow.IsDestroy)
            {
                NonoFollow.Show();
            }

            if (_npcData != null)
            {
                // The HUD entry keyed by userId gets true here and false in Hide.
                HUDManager.Instance.HideHudByUserId(_npcData.userId, true);
            }
        }

        public override void Hide()
        {
            base.Hide();

            if (PetFollow != null)
            {
                PetFollow.Hide();
            }

            if (NonoFollow != null)
            {
                NonoFollow.Hide();
            }

            if (_npcData != null)
            {
                Scene.HUDManager.Instance.HideHudByUserId(_npcData.userId, false);
            }
        }

        protected internal override void Destroy()
        {
            // Teardown order: pet data, battle spine, vehicle, model, followers, walk effect, base
            // class, then the sea-move helper.
            if (_npcData != null && _npcData.petData != null)
            {
                _npcData.petData = null;
            }

            EndBattle();

            if (VechilePlayer != null)
            {
                UnityEngine.Object.Destroy(VechilePlayer);
            }

            if (Transform != null)
            {
                // On a vehicle, the model is destroyed outright. Otherwise its suit is stripped
                // (Seer model only) and its components and children are cleared; the Seer model is
                // then pooled and any other model is destroyed.
                if (IsOnVechile)
                {
                    UnityEngine.Object.Destroy(Transform.gameObject);
                }
                else
                {
                    if (SkeletonAnimation != null && IsSeerModel)
                    {
                        Manager.SuitManager.Instance.UpdatePlayerSuit(SkeletonAnimation, null, 0, false);
                    }

                    ComponentUtil.ClearupComponent(Transform);
                    Util.ClearChild(Transform);
                    if (IsSeerModel)
                    {
                        Utils.Util.LoadObjectPoolMgr.Push("Player_Pools", Transform.gameObject);
                    }
                    else
                    {
                        UnityEngine.Object.Destroy(Transform.gameObject);
                    }
                }

            }

            if (PetFollow != null)
            {
                PetFollow.Destroy();
                PetFollow = null;
            }

            if (NonoFollow != null)
            {
                NonoFollow.Destroy();
                NonoFollow = null;
            }

            // _walkEffect is set to null, so WalkEffect must not be used after Destroy.
            _walkEffect.Clear();
            _walkEffect = null;
            base.Destroy();

            if (_playerMove != null)
            {
                _playerMove.Clear();
                _playerMove = null;
            }
        }

        public void ResetNpcItem(uint npcID)
        {
            // Changes only the cached NPC row and leaves the model as it is.
            _npcItem = DataManager.TableManager.GetInstance().GetNpcDataByKey(npcID);
        }

        public void ChangeModel(uint npcID, Action<Player> func = null)
        {
            // The flag is set before the table lookup; if no row exists for npcID, no load starts.
            IsPrefebChangeing = true;
            _npcItem = TableManager.GetInstance().GetNpcDataByKey(npcID);

            if (_npcItem != null)
            {
                ChangeModel(_npcItem.resource, func);
            }
        }

        public void ChangeModel(string resName, Action<Player> func = null)
        {
            IsPrefebChangeing = true;
            // Loading is asynchronous, so the old model stays in place until the callback runs.
            // The callback does nothing if the first loaded object is null.
            Util.ResourceMgr.LoadPrefab(resName, resName, (UnityEngine.Object[] objs) =>
            {
                UnityEngine.Object obj = objs[0];
                if (obj != null)
                {
                    // A Seer model is cleared and returned to the pool before the
                    // replacement; any other model is cleared and destroyed.
                    if (Transform != null && IsSeerModel)
                    {
                        ChangeModelClear();
                    }
                    else if (Transform != null)
                    {
                        ResetModelClear();
                    }

                    GameObject go = UnityEngine.Object.Instantiate(obj) as GameObject;
                    InitPrefab(go);

                    if (resName != "Anima_Seer")
                    {
                        // This path never sets IsSeerModel to true; only ResetModel and LoadPrefab
                        // do.
                        IsSeerModel = false;
                    }

                    // The flag is cleared before func runs, so the callback sees the swap as
                    // finished.
                    IsPrefebChangeing = false;
                    //对应换装以后做ICE冻结处理
                    if (func != null)
                    {
                        func(this);
                    }
                }
            });
        }

        private void ChangeModelClear()
        {
            // The suit is stripped and the object is pushed back to "Player_Pools". Its
            // PolygonEventListener down and up handlers are then cleared, so the pooled object
            // keeps no handlers.
            if (SkeletonAnimation != null)
            {
                Manager.SuitManager.Instance.UpdatePlayerSuit(SkeletonAnimation, null, 0, false);
            }

            HUDManager.Instance.RemoveNameHud(Transform);
            ComponentUtil.ClearupComponent(Transform);

            Util.ClearChild(Transform);
            Utils.Util.LoadObjectPoolMgr.Push("Player_Pools", Transform.gameObject);

            PolygonEventListener.Get(Transform.gameObject).onDown = null;
            PolygonEventListener.Get(Transform.gameObject).onUp = null;

            if (Action != null)
            {
                Action.Reset();
            }
        }

        private void ResetModelClear()
        {
            // Works like ChangeModelClear but skips the suit reset and the pooling, and destroys
            // the object through SafeDestroy.
            HUDManager.Instance.RemoveNameHud(Transform);
            ComponentUtil.ClearupComponent(Transform);
            PolygonEventListener.Get(Transform.gameObject).onDown = null;
            PolygonEventListener.Get(Transform.gameObject).onUp = null;

            if (Action != null)
            {
                Action.Reset();
            }

            Util.SafeDestroy(Transform.gameObject);
        }

        public void ResetModel(Action<Player> func = null)
        {
            // Restores the default model only when a transform exists.
            if (_trans)
            {
                if (VechilePlayer != null)
                {
                    UnityEngine.Object.Destroy(VechilePlayer);
                }
                IsPrefebChangeing = true;
                // SetTableData resets the NPC data to row 1, whose resource is loaded if the pool
                // is empty.
                SetTableData();

                GameObject model_go = Utils.Util.LoadObjectPoolMgr.Pop("Player_Pools");

                if (model_go == null)
                {
                    Utils.Util.ResourceMgr.LoadPrefab(_npcItem.resource, _npcItem.resource,
                    (UnityEngine.Object[] objs) =>
                    {
                        if (Transform)
                        {
                            ResetModelClear();
                        }

                        UnityEngine.Object obj = objs[0];
                        if (obj != null)
                        {
                            GameObject go = UnityEngine.Object.Instantiate(obj) as GameObject;
                            InitPrefab(go);

                            // A loaded model counts as Seer only when the resource is
                            // "Anima_Seer"; otherwise IsSeerModel keeps its earlier value.
                            if (_npcItem.resource == "Anima_Seer")
                            {
                                IsSeerModel = true;
                            }
                            IsPrefebChangeing = false;
                            if (func != null)
                            {
                                func(this);
                            }
                        }
                    });
                }

                else
                {
                    if (Transform)
                    {
                        ResetModelClear();
                    }

                    // A pooled object is always treated as the Seer model.
                    IsSeerModel = true;
                    model_go.SetActive(true);
                    InitPrefab(model_go);
                    IsPrefebChangeing = false;
                    if (func != null)
                    {
                        func(this);
                    }
                }
            }
        }

        public void ResetModel()
        {
            // Destroys the model and reloads it through the base LoadPrefab, not through this
            // class's pool-only override.
            UnityEngine.Object.Destroy(_trans.gameObject);
            SetTableData();
            base.LoadPrefab();
        }

        public override void SetGameObjectName()
        {
            // For example, userId 42 names the object "42_player".
            _gameObjectName = _npcData.userId.ToString() + "_player";
        }

        protected override void SetTableData()
        {
            // Every player gets type PLAYER and NPC row 1, whatever the data held before.
            _npcData.npcType = SceneObjectType.PLAYER;
            _npcItem = TableManager.GetInstance().GetNpcDataByKey(1);
            _npcData.npcItem = _npcItem;
        }

        // 处理跟随情况
        public override void OnFrameUpDate(float delta)
        {
            base.OnFrameUpDate(delta);

            // The owner runs the followers' frame updates here, so their frame logic runs only
            // while this player's does.
            if (PetFollow != null)
            {
                //跟随精灵帧率更新
                PetFollow.OnFrameUpDate(delta);
                TryPetFollow();
            }

            if (NonoFollow != null)
            {
                NonoFollow.SetPlayerPos(this);
                //跟随NONO帧率更新
                NonoFollow.OnFrameUpDate(delta);
            }

            if (IsOnVechile)
            {
                // While riding, the vehicle's sorting order is refreshed every frame.
                Manager.VechileManager.Instance.SetVechileOrder(this);
            }

        }

        protected override void SortingShadow()
        {
            // The shadow sorts one below the model's renderer. On a vehicle it is shifted 0.2 on
            // x, positive when facing left and negative otherwise, and -0.1 on y.
            if (_meshRenderer != null && _isSortingShadow == true)
            {
                if (IsOnVechile == false)
                {
                    ShadowManager.Instance.SetSortOrder(this.Position, _meshRenderer.sortingOrder - 1, this._npcData.userId);
                }
                else
                {
                    if (this._move.Direction == ConstDefine.PlayerConst.Direction.left)
                    {
                        ShadowManager.Instance.SetSortOrder(this.Position, _meshRenderer.sortingOrder - 1, this._npcData.userId, 0.2f, -0.1f);
                    }
                    else
                    {
                        ShadowManager.Instance.SetSortOrder(this.Position, _meshRenderer.sortingOrder - 1, this._npcData.userId, -0.2f, -0.1f);
                    }
                }
            }
        }

        private void TryPetFollow()
        {
            // A pet more than 2.2 units away with no pending walk is moved onto the player and its
            // move AI is re-centred. Otherwise TryFollow may set a target, which WalkToPoint then
            // walks to; both checks refuse while a target is pending.
            if (PetFollow.TryForceSetPosition(Position))
            {
                PetFollow.SetPlayerPos(Position);
                PetFollow.Position = Position;
            }
            else
            {
                //节省位置更新频率
                if (PetFollow.TryFollow(Position))
                {
                    PetFollow.WalkToPoint();
                }
            }
        }

        public override bool LoadPrefab(bool isSpineResUpdate = false)
        {
            // The model is taken only from the pool. An empty pool logs an error, removes this
            // player from PlayerMgr and returns false.
            GameObject model_go = Utils.Util.LoadObjectPoolMgr.Pop("Player_Pools");
            if (model_go != null)
            {
                IsSeerModel = true;
                model_go.SetActive(true);
                InitPrefab(model_go);
                return true;
            }
            Debuger.LogError("Player资源为空");
            Utils.Util.PlayerMgr.RemovePlayer(this);
            return false;
        }

        protected override void InitPrefab(GameObject go)
        {
            base.InitPrefab(go);
            // Every initialised model gets a Rigidbody2D, and the main character's NonoFollow is
            // then given this player.
            Utils.ComponentUtil.AddRigibody2D(go);

            SetPlayerPos();
        }

        protected override void ShowShadow()
        {
            ShadowManager.Instance.AddShadow(_npcData.userId, _trans, -0.1f, 0f, 1f);
        }

        protected override void HideShadow()
        {
            ShadowManager.Instance.RemoveShadow(_npcData.userId);
        }

        public void ReductionPlayerModel()
        {
            if (null != _npcData)
            {
                // Returns to the model of the NPC row in tableID through ChangeModel, which loads
                // that row's resource by name.
                ChangeModel(_npcData.tableID);
            }
        }
    }
}
