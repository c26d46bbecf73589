/*
 * Holds the runtime state of one placed home device: its scene object, Spine animation, harvest
 * icon, HUD progress and any pets shown under it. SetSkeletonAnimation reads the skeleton's
 * animation names, treating the first as the idle loop and the last as the working loop, then
 * starts idle. ActionComplete follows a finished one-shot with the loop that matches isWork.
 * FurnitureOperation toggles isWork for devices whose table feedback is "2". For device id 75 it
 * also starts a repeating timer that drives SetPos, which walks the item between room coordinates
 * until it returns to ItemX/ItemY. RemoveItemTrans tears all of this down, including that timer.
 */
using UnityEngine;
using Manager;
using System;
using DataManager;
using Spine.Unity;
using Spine;
using Scene;
using Utils;
using ConstDefine;
using ResourceLoad;

namespace Home
{
    public class FurnitureData
    {
        /// <summary>
        /// Key into the device table, and joined with timeName to name the movement timer that
        /// SetAwakeWorkState starts and RemoveItemTrans and SetPos remove.
        /// </summary>
        public UInt32 DeviceId;
        public UInt32 ItemId;
        public string OnlyName;
        /// <summary>
        /// Key passed to the package's GetProcessItem to find the grid whose bind_pet decides which
        /// pet sits under this device.
        /// </summary>
        public UInt32 OnlyId;
        public PlaceType DevicePlaceType;
        public HomeDeviceType DeviceType;
        /// <summary>
        /// Chooses teardown in RemoveItemTrans: true destroys the object, false returns it to the
        /// "Map_Transparent_Pools" pool.
        /// </summary>
        public bool IsHaveSpine = false;
        public int RoomIndex;
        /// <summary>
        /// ItemX/ItemY form the home position; SetPos ends a walk once TargetPos equals them and
        /// the item is within 0.1 of it.
        /// </summary>
        public float ItemX;
        public float ItemY;
        public Vector3 BeforMove; //移动前坐标
        public Transform ItemTransform;
        public Transform HarvestTransform;
        public SkeletonAnimation SkeletonAnim;
        public string[] AnimationsName;

        private string _currActionName;

        /// <summary>
        /// Read by ActionComplete to pick the follow-up loop and by SetPos, which moves the item
        /// only while this is true.
        /// </summary>
        public bool isWork; //是否处于工作状态
        public bool isCanPlace;//是否可以摆放

        /// <summary>
        /// -1 means no coordinate has been picked yet, so the first random index is always accepted
        /// by GetRandomPosIndex.
        /// </summary>
        private int selePosIndex = -1;
        /// <summary>
        /// Scales SetPos's delta; with the timer's 0.1 each tick moves at most 0.1 × 0.1 = 0.01
        /// units.
        /// </summary>
        private float speed = 0.1f;
        private Spine.AnimationState animaState;
        public string SelfMapLayer;
        private string notworkAnimationName;
        private string workAnimationName;
        private MeshRenderer _meshRenderer;
        public Vector3 TargetPos;//自医机器人动画

        /// <summary>
        /// Filled per room in SetAwakeWorkState and indexed by selePosIndex when a new walk target
        /// is chosen.
        /// </summary>
        private Vector3[] coordinateVect;//自动医生，坐标集

        private const string timeName = "Saodijiqiren";

        public PetInHomeData petInHome;//产出宠物
        public Transform runPetObj;//产出宠物

        /// <summary>
        /// Run at most once by GetRandomPosIndex after it accepts an index, then cleared, so
        /// TargetPos only changes when a pick succeeds.
        /// </summary>
        private Action getPosIndexAct;//获得随机坐标索引回调函数
        
        public void SetSkeletonAnimation(SkeletonAnimation skeletonAnimation)
        {
            // A null skeleton leaves every field unchanged, including the idle and work names.
            if (skeletonAnimation == null)
            {
                return;
            }
            // Ensures a MeshRenderer exists so SetOrder, SetPos and SetAwakeWorkState have one to
            // set sorting on.
            if (ItemTransform != null)
            {
                _meshRenderer = ItemTransform.gameObject.GetComponent<MeshRenderer>();
                if (_meshRenderer==null)
                {
                    _meshRenderer = ItemTransform.gameObject.AddComponent<MeshRenderer>();
                }
            }
            SkeletonAnim = skeletonAnimation;
            Spine.Animation[] arr = SkeletonAnim.skeleton.data.Animations.Items;
            AnimationsName = new string[arr.Length];
            for (int i = 0; i < arr.Length; i++)
            {
                AnimationsName[i] = arr[i].name;
            }
            // Example with animations [a, b, c, d]: idle is a, work loop is d, FurnitureOperation
            // plays b once on start and c once on stop; with a single animation idle and work are
            // the same name.
            notworkAnimationName = AnimationsName[0];
            workAnimationName = AnimationsName[arr.Length-1];
            // ExcuteAction ignores a name equal to the current one, so calling this again with the
            // same skeleton does not restart idle.
            ExcuteAction(notworkAnimationName,true);
            HavePetInFurniture();

            // For device id 99 the home manager is asked to send its run-machine message once the
            // skeleton is ready.
            if (DeviceId == 99)
            {
                Util.HomeMgr.SendMsgRunMachine();
            }
        }

        //行为是否循环
        public void ExcuteAction(string actionName, bool isLoop = false)
        {

            // Requesting the animation already current is a no-op, which also keeps ActionComplete
            // from restarting a loop that just completed a cycle.
            if (SkeletonAnim != null && actionName != _currActionName)
            {
                _currActionName = actionName;
                SkeletonAnim.AnimationName = null;
                //根据isLoop判断行为是否循环           
                SkeletonAnim.loop = isLoop;
                SkeletonAnim.AnimationName = actionName;
                animaState = SkeletonAnim.AnimationState;
                // The handler is added on each change and removed by ActionComplete the first time
                // it fires, so each change is followed by one completion check.
                animaState.Complete += ActionComplete;
            }
        }

        private void ActionComplete(TrackEntry trackEntry)
        {
            // After a one-shot such as AnimationsName[2] ends, switches to the loop that matches
            // isWork; if the finished track is already that loop, ExcuteAction sees the same name
            // and does nothing.
            if (trackEntry.animation.Name == _currActionName)
            {
                if (!isWork)
                {
                    ExcuteAction(notworkAnimationName, true);
                }
                else
                {
                    ExcuteAction(workAnimationName, true);
                }
            }
            // Unsubscribes whether or not the finished track was the current one.
            animaState.Complete -= ActionComplete;
        }

        public void JudgeIsHaveHarvest(int finishedCount, int allCount,bool ishave)
        {
            if (ItemTransform == null)
            {
                return;
            }
            // With allCount 0 or below, no progress HUD or harvest icon is created here.
            if (allCount > 0)
            {
                // Example: 2 of 5 finished updates the existing progress HUD, or creates one on
                // first call.
                if (finishedCount < allCount)
                {
                    if (HUDManager.Instance.IsHaveDeviceTipsHud(ItemTransform))
                    {
                        HUDManager.Instance.UpdateDeviceTipsState(ItemTransform, finishedCount, allCount);//修改进度
                    }
                    else
                    {
                        HUDManager.Instance.AddDeviceTipsHud(ItemTransform, finishedCount, allCount);//创建进度
                    }
                }
                else if (finishedCount == allCount)
                {
                    // A non-null HarvestTransform means the icon is already shown, so a finished
                    // device gets only one pickup icon.
                    if (HarvestTransform == null)
                    {
                        HUDManager.Instance.RemoveDeviceTipsHud(ItemTransform);//移除进度
                        GameObject harvestObj = Util.LoadObjectPoolMgr.Pop("Map_Transparent_Pools") as GameObject;
                        // If the pool yields nothing or the "pickup" sprite is missing, no icon
                        // appears and HarvestTransform stays null, so a later call tries again.
                        if (harvestObj != null)
                        {
                            Sprite spr = Util.HomeMgr.HomeResManager.GetDeviceSprite("pickup");
                            if (spr != null)
                            {
                                SpriteRenderer newspr = harvestObj.GetComponent<SpriteRenderer>();
                                newspr.sprite = spr;
                                newspr.sortingLayerName = "TopLayer";
                                newspr.sortingOrder = 1;
                                harvestObj.SetActive(true);
                                harvestObj.transform.parent = ItemTransform;
                                harvestObj.name = "pickup";
                                harvestObj.transform.localRotation = Quaternion.identity;
                                harvestObj.transform.localScale = Vector3.one;
                                // Parented to the item and placed 1.5 units above its origin,
                                // drawn on TopLayer.
                                harvestObj.transform.localPosition = new Vector3(0f, 1.5f, 0f);
                                HarvestTransform = harvestObj.transform;
                            }
                        }
                    }
                }
            }
            // ishave false always clears the icon, but removes the progress HUD only when both
            // counts are 0 or below, such as 0 of 0.
            if (!ishave)
            {
                RemoveHarvestIcon();
                if (allCount <= 0 && finishedCount <= 0)
                {
                    HUDManager.Instance.RemoveDeviceTipsHud(ItemTransform);//移除进度
                }
            }
        }

        public void SetBeforPoint()
        {
            if (ItemTransform != null)
            {
                // Stores the world position before a move so it can be compared or restored by
                // callers.
                BeforMove = ItemTransform.position;
            }
        }

        /// <summary>
        /// Releases everything the instance holds: HUD, animation handler, scene object, harvest
        /// icon, pets and the movement timer.
        /// </summary>
        public void RemoveItemTrans()
        {
            HUDManager.Instance.RemoveDeviceTipsHud(ItemTransform);
            if (SkeletonAnim != null)
            {
                if (SkeletonAnim.AnimationState!=null)
                {
                    SkeletonAnim.AnimationState.Complete -= ActionComplete;
                }
                SkeletonAnim = null;
            }
            if (ItemTransform != null)
            {
                // The listener and collider are removed before pooling so the reused object does
                // not keep them.
                EventListener dre = ItemTransform.GetComponent<EventListener>();
                if (dre != null)
                {
                    GameObject.Destroy(dre);
                }
                Collider2D col = ItemTransform.GetComponent<Collider2D>();
                if (col != null)
                {
                    GameObject.Destroy(col);
                }
                // Spine items are destroyed outright; plain items are deactivated and pushed back
                // to the pool they came from.
                if (IsHaveSpine)
                {
                    Util.SafeDestroy(ItemTransform.gameObject);
                }
                else
                {
                    ItemTransform.gameObject.SetActive(false);
                    Util.LoadObjectPoolMgr.Push("Map_Transparent_Pools", ItemTransform.gameObject);
                }
                ItemTransform = null;
            }
            RemoveHarvestIcon();
            // Clearing these names means a later ActionComplete for this instance would request a
            // null animation.
            workAnimationName = null;
            notworkAnimationName = null;

            getPosIndexAct = null;

            if (petInHome != null)
            {
                petInHome.Clear();
                petInHome = null;
            }
            if (runPetObj != null)
            {
                Util.SafeDestroy(runPetObj.gameObject);
                runPetObj = null;
            }
            // Stops the walk timer that SetAwakeWorkState started with the same key.
            Util.TimerMgr.RemoveTimer((Util.Concat(timeName, DeviceId.ToString())));
        }

        public void RemoveHarvestIcon()
        {
            if (HarvestTransform != null)
            {
                HarvestTransform.gameObject.SetActive(false);
                // Pushed back to the same pool JudgeIsHaveHarvest popped it from.
                Util.LoadObjectPoolMgr.Push("Map_Transparent_Pools", HarvestTransform.gameObject);
                HarvestTransform = null;
            }
        }

        /// <summary>
        /// Called by the movement timer with delta 0.1, and does nothing unless the item exists and
        /// isWork is true.
        /// </summary>
        public void SetPos(float delta)
        {
            if (ItemTransform != null && isWork == true)
            {
                ChangeDirection();
                SetOrder(); 
                // MoveTowards never overshoots, so the final step lands on the target.
                Vector3 tempPos = Vector3.MoveTowards(ItemTransform.position, TargetPos, delta * speed);
                // z is forced to 0 on each step, replacing the -2 set when the walk started.
                ItemTransform.localPosition = new Vector3(tempPos.x, tempPos.y, 0);
                // Being within 0.1 of the target counts as arrival.
                if (Vector2.Distance(ItemTransform.position, TargetPos) < 0.1f)
                {
                    // Arrival at home ends the walk: with more than two animations it stops
                    // working, restores the item's own sorting layer and plays AnimationsName[2]
                    // once; the timer is removed in every case.
                    if (TargetPos.x == ItemX && TargetPos.y == ItemY)
                    {
                        ItemTransform.localPosition = new Vector3(ItemX, ItemY, 0);
                        if (AnimationsName.Length > 2)
                        {
                            isWork = false;
                            _meshRenderer.sortingLayerName = SelfMapLayer;
                            _meshRenderer.sortingOrder = 0;
                            ExcuteAction(AnimationsName[2], false);
                        }
                        Util.TimerMgr.RemoveTimer((Util.Concat(timeName, DeviceId.ToString())));
                       
                        
                    }
                    else {                        
                        // Otherwise the next target is set through the callback, which runs only
                        // after an index different from the last one has been picked.
                        getPosIndexAct = () => {
                            TargetPos = coordinateVect[selePosIndex];
                        };
                        GetRandomPosIndex();
                    }
                }
            }
        }

        /// <summary>
        /// 设备操作
        /// </summary>
        public void FurnitureOperation()
        {
            DeviceItem item = TableManager.GetInstance().GetDeviceDataByKey(DeviceId);
            // Only devices whose table feedback is "2" respond; any other device, or one missing
            // from the table, is left unchanged.
            if (item != null && item.feedback == "2")//农场设备
            {
                if (isWork)
                {
                    // Device 75 does not stop at once: its target becomes the home position, and
                    // SetPos ends the work state on arrival.
                    if (DeviceId == 75)
                    {
                        TargetPos = new Vector3(ItemX,ItemY,0);
                    }
                    else {
                        // Other devices stop at once; AnimationsName[2] plays once and
                        // ActionComplete then returns to the idle loop because isWork is false.
                        isWork = false;
                        if (AnimationsName.Length > 2)
                        {
                            ExcuteAction(AnimationsName[2], false);
                        }
                        else {
                            ExcuteAction(notworkAnimationName, true);
                        }
                    }
                  
                }
                else
                {
                    // Starting plays AnimationsName[1] once when there are more than two
                    // animations, after which ActionComplete switches to the last animation as the
                    // work loop.
                    isWork = true;
                    if (AnimationsName.Length > 2)
                    {
                        ExcuteAction(AnimationsName[1], false);
                    }
                    else {
                        ExcuteAction(workAnimationName, true);
                    }

                    if (DeviceId == 75)
                    {
                        SetAwakeWorkState();
                    }
                }
            }
        }

        private void SetAwakeWorkState()
        {
            if (ItemTransform != null)
            {
                // Placed at home with z -2 and moved to ActiveLayer for the walk.
                ItemTransform.position = new Vector3(ItemX, ItemY, -2);
                if (_meshRenderer!=null)
                {
                    _meshRenderer.sortingLayerName = "ActiveLayer";
                }
               
                // The room containing the item selects the coordinate set for the walk.
                uint currRoomId = (uint)Util.HomeMgr.PlayerInRoom(ItemTransform);
                coordinateVect = Util.PirateComeMgr.GetPosByRoomId(currRoomId);
                // The walk begins toward coordinate 0; with the callback cleared,
                // GetRandomPosIndex only records an index so the next pick differs from it.
                TargetPos = coordinateVect[0];
                getPosIndexAct = null;
                GetRandomPosIndex();
                // Each interval tick calls SetPos(0.1), giving a step of 0.01 units per tick.
                Util.TimerMgr.SetInterval((Util.Concat(timeName,DeviceId.ToString())), 10, delegate (object obj) {
                    SetPos(.1f);
                });
            }
        }

        private void ChangeDirection()
        {
            // Faces the target horizontally; when x is equal the current facing is kept.
            if (TargetPos.x < ItemTransform.position.x)
            {
                ItemTransform.localEulerAngles = ConstDefine.AppConst.GAMEOBJECT_FLIPX;
            }
            else if (TargetPos.x > ItemTransform.position.x)
            {
                ItemTransform.localEulerAngles = ConstDefine.AppConst.GAMEOBJECT_FLIPX_DEFAULT;
            }
        }

        private void SetOrder()
        {
            if (ItemTransform != null && _meshRenderer!=null)
            {
                // Order falls as y rises, so with a positive multiple, items lower on screen draw
                // in front; the cast truncates toward zero.
                _meshRenderer.sortingOrder = ConstDefine.AppConst.SORTINGORDER_MAX - (int)(ItemTransform.position.y * ConstDefine.AppConst.SORTINGORDER_MULTIPLE);
            }
        }

        /// <summary>
        /// Picks a new index different from selePosIndex (or the only index when there is just one)
        /// and then runs the pending callback once.
        /// </summary>
        private void GetRandomPosIndex()
        {
            // An empty coordinate set returns without running the callback, so TargetPos stays
            // unchanged.
            if (coordinateVect.Length < 1)
            {
                return;
            }
            // The int overload of Random.Range excludes its upper bound, so the full length is
            // passed; a single position is accepted even when it repeats.
            int ranIndex = UnityEngine.Random.Range(0, coordinateVect.Length);
            if (ranIndex != selePosIndex || coordinateVect.Length == 1)
            {
                selePosIndex = ranIndex;
                if (getPosIndexAct != null)
                {
                    getPosIndexAct();
                    getPosIndexAct = null;
                }
            }
            else {
                // Retries when the same index comes up.
                GetRandomPosIndex();
            }
        }

        #region 设备下的产出宠物

        /// <summary>
        /// 设备下是否有宠物
        /// </summary>
        public void HavePetInFurniture()
        {
            // Pets under devices are shown only in the player's own home.
            if (!Util.HomeMgr.IsOnOneSelfHome)
            {
                return;
            }
            // A bind_pet value of 0 means no pet is bound to this device, so any shown pet is
            // cleared.
            // A piece still in the preview has no grid yet (OnlyId 0), so no pet is bound to it.
            onlineproto.grid_data_t grid = Util.MainCharacterModel.MainCharacterData.PackageData.GetProcessItem(OnlyId);
            uint catchtime = grid == null ? 0 : grid.bind_pet;
            if (catchtime != 0)
            {               
                onlineproto.pet_data_t petDate = Util.PetMgr.GetPetByCatchTime(catchtime);               
                if (petDate != null)
                {                   
                    // A pet is loaded when none is shown, replaced when the bound catch time
                    // differs, and left as is when it matches.
                    if (petInHome == null)
                    {                       
                        LoadPetTransform(catchtime, petDate.petid,petDate.skin_id);
                    }else if (petInHome.Catchtime != catchtime){                        
                        petInHome.Clear();
                        petInHome = null;
                        LoadPetTransform(catchtime, petDate.petid, petDate.skin_id);                       
                    }
                }
            }
            else if (petInHome != null)
            {               
                petInHome.Clear();
                petInHome = null;
            }
        }

        private void LoadPetTransform(uint catchtime, uint petId,uint petSkinId)
        {
            // A pet id of 0 loads nothing.
            if (petId == 0)
            {
                return;
            }
            string resname = Util.PetMgr.GetScenePetSkin(petId,petSkinId);
            Util.ResourceMgr.LoadPrefab(resname, resname, delegate(UnityEngine.Object[] objs)
            {            
                UnityEngine.Object obj = objs[0];               
                if (obj != null)
                {
                    // The prefab loads asynchronously; if the item was removed meanwhile, no pet
                    // instance is created.
                    if (ItemTransform != null)
                    {
                        GameObject go = UnityEngine.GameObject.Instantiate(obj) as UnityEngine.GameObject;
                        go.transform.parent = ItemTransform;
                        go.transform.localRotation = Quaternion.identity;
                        go.transform.localScale = Vector3.one;
                        // The pet sits one unit below the item's origin, and petInHome is set only
                        // once loading completes.
                        go.transform.localPosition = new Vector3(0, -1 , 0);
                        petInHome = go.AddComponent<PetInHomeData>();
                        petInHome.Init(catchtime, go);
                    }
                    else
                    {
                        Util.SafeDestroy(obj);
                    }
                }
            });
        }

        public void LoadRunPetTransform(uint petId,uint petSkinId)
        {
            if (petId == 0)
            {
                return;
            }          
            // Uses the same skin lookup as the bound pet, but positions the result at the item's
            // origin on MapTopLayer.
            string resname = Util.PetMgr.GetScenePetSkin(petId, petSkinId);
            Util.ResourceMgr.LoadPrefab(resname, resname, delegate (UnityEngine.Object[] objs) {            
                UnityEngine.Object obj = objs[0];
                if (obj != null)
                {
                    if (ItemTransform != null)
                    {
                        // Every existing child of the item is destroyed first, so any harvest icon
                        // or bound pet object under it is removed too.
                        int count = ItemTransform.childCount;
                        for (int i = count - 1; i >= 0; i--)
                        {
                            if (ItemTransform.GetChild(i).gameObject != null)
                            {
                                Util.SafeDestroy(ItemTransform.GetChild(i).gameObject);
                            }
                        }
                        GameObject go = UnityEngine.GameObject.Instantiate(obj) as UnityEngine.GameObject;
                        go.name = resname;
                        go.transform.parent = ItemTransform;
                        go.transform.localRotation = Quaternion.identity;
                        go.transform.localScale = Vector3.one;
                        go.transform.localPosition = Vector3.zero;
                        MeshRenderer meshRenderer = go.GetComponent<MeshRenderer>();
                        if (meshRenderer==null)
                        {
                            meshRenderer = go.AddComponent<MeshRenderer>();
                        }
                        meshRenderer.sortingLayerName = "MapTopLayer";
                        meshRenderer.sortingOrder = 4;
                        SkeletonAnimation skeletonAnimation = go.GetComponent<SkeletonAnimation>();
                        if (skeletonAnimation != null)
                        {
                            Spine.Animation[] arr = skeletonAnimation.skeleton.data.Animations.Items;
                            // Plays the skeleton's first animation in a loop on track 0.
                            skeletonAnimation.AnimationState.SetAnimation(0, arr[0], true);
                        }
                        runPetObj = go.transform;
                    }
                    else
                    {
                        Util.SafeDestroy(obj);
                    }
                }
            });
        }

        public void ClearRunPet()
        {
            // Destroys every child of the item, so the run pet and any other attached objects
            // under it go together.
            if (ItemTransform != null)
            {
                if (runPetObj != null)
                {
                    runPetObj.gameObject.SetActive(true);
                }
                int count = ItemTransform.childCount;
                if (count > 0)
                {
                    for (int i = count - 1; i >= 0; i--)
                    {
                        if (ItemTransform.GetChild(i).gameObject != null)
                        {
                            Util.SafeDestroy(ItemTransform.GetChild(i).gameObject);
                        }
                    }
                }
            }      
        }
        #endregion

        /// <summary>
        /// Shows the pets attached to this device again without reloading them.
        /// </summary>
        public void BeShow()
        {
            if (petInHome != null)
            {
                petInHome.BeShow();
            }
            if (runPetObj != null)
            {
                runPetObj.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Hides the pets attached to this device but keeps them loaded for BeShow.
        /// </summary>
        public void BeHide()
        {
            if (petInHome != null)
            {
                petInHome.BeHide();
            }
            if (runPetObj != null)
            {
                runPetObj.gameObject.SetActive(false);
            }
        }

    }
}
