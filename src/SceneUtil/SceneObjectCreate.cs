/*
 * Queues scene objects and spreads their creation over frames, so a burst of arrivals does not
 * stall one frame. AddWillCreate records each entry in the shared _willCreate list and routes it
 * by npcType into one of four typed queues: NPC-like, item, effect or sound. OnFrameUpdate drains
 * each typed queue by up to _frameCreateNnm entries per frame, hands each entry to its creator
 * after a table lookup, and drops it from _willCreate. _willCreate is the union that IsCreate and
 * RemvoeWillCreate search, so every path that takes an entry off a typed queue also removes it
 * there.
 */
using Data.Scene;
using DataManager;
using Manager;
using System;
using System.Collections.Generic;
using Utils;

namespace SceneUtil
{
    /// <summary>
    /// Lazy singleton; the private constructor leaves Instance as the only way to get an object.
    /// </summary>
    public class SceneObjectCreate
    {
          
        private static SceneObjectCreate _instance;
                  
        private SceneObjectCreate()
        {
            _willCreate = new List<CommonData>();
            _willCreateNpc = new List<NPCData>();
            _willCreateItem = new List<ItemData>();
            _willCreateEffect = new List<EffectData>();
            _willCreateSound = new List<NPCData>();
        }


        public static SceneObjectCreate Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SceneObjectCreate();
                }
                return _instance;
            }

        }


        /// <summary>
        /// Npc, Pet and PLAYER entries all share this queue; CreateNpc tells them apart again by
        /// npcType.
        /// </summary>
        private List<NPCData> _willCreateNpc;
        private List<ItemData> _willCreateItem;
        private List<EffectData> _willCreateEffect;
        /// <summary>
        /// Sound entries are carried as NPCData and keep their own queue and budget.
        /// </summary>
        private List<NPCData> _willCreateSound;
        /// <summary>
        /// Holds every queued entry of any type; the typed lists hold the same objects split by
        /// kind.
        /// </summary>
        private List<CommonData> _willCreate;

        /// <summary>
        /// Budget per queue per frame, not per frame in total. It is 10 until SetFrameCreateNum is
        /// first called.
        /// </summary>
        private int _frameCreateNnm = 10;
        private const int ENTERMAP_FRAME_CREATE_NUM = 20;
        private const int MAP_FRAME_CREATE_NUM = 1;


        /// <summary>
        /// 设置当前每帧创建物体的数量
        /// </summary>
        public void SetFrameCreateNum(Manager.MapManager.CurrEnterState state)
        {
           // Any state other than Start drops the budget to 1 per queue per frame.
           if(state== Manager.MapManager.CurrEnterState.Start)
           {
                // With 20, a map entered with 45 queued NPCs needs three frames: 20, 20, then 5.
                _frameCreateNnm = ENTERMAP_FRAME_CREATE_NUM;
           }
           else
           {
               _frameCreateNnm = MAP_FRAME_CREATE_NUM;
           }
        }

        /// <summary>
        /// 清楚等待加载的唯物体
        /// </summary>
        public void Clear()
        {
            // Entries cleared here are never created, since only the frame passes create objects.
            _willCreate.Clear();
            _willCreateNpc.Clear();
            _willCreateItem.Clear();
            _willCreateEffect.Clear();
            _willCreateSound.Clear();
        }

        /// <summary>
        /// 根据唯一id查看这个物体是否正在队列中等待放到场景中
        /// </summary>
        /// <param name="uid"></param>
        public bool IsCreate(uint uid)
        {
            // Linear scan by serverUid. Returns false when the uid is queued and true otherwise,
            // including when the queue is empty.
            int count = _willCreate.Count;
            for (int i = 0; i < count; i++)
            {
                CommonData info = _willCreate[i];
                if (info.serverUid == uid)
                {
                    /// 在创建队列中
                    return  false;
                }
            }

            return true;
        }

        /// <summary>
        /// 将一个等待创建队列的数据移除（不创建他）
        /// </summary>
        /// <param name="uid"></param>
        public  void RemvoeWillCreate(uint uid)
        {
            // The search order is NPC, then item, then effect, then sound, and the first match wins.
            // The match is removed from its typed queue and from `_willCreate`, so it will never be
            // created.
            CommonData data = IsInWillCreateNpc(uid);
            if(data == null)
            {
                data = IsInWillCreateItem(uid);
                if (data == null)
                {
                   data = IsInWillCreateEffect(uid);
                    if(data!=null)
                    {
                        _willCreateEffect.Remove(data as EffectData);
                    }
                    else
                    {
                        // Find returns null when no sound matches. Remove(null) then finds
                        // nothing, because the Add methods never store null, and data stays null
                        // so _willCreate is left untouched.
                        data = _willCreateSound.Find(s => s.serverUid == uid);
                        _willCreateSound.Remove(data as NPCData);
                    }

                }
                else
                {
                    _willCreateItem.Remove(data as ItemData);
                }
            }
            else
            {
                _willCreateNpc.Remove(data as NPCData);
            }

            if (data != null)
            {
                _willCreate.Remove(data);
            }
        }

        /// <summary>
        /// Returns the first queued NPC with this serverUid, or null. IsInWillCreateEffect and
        /// IsInWillCreateItem below follow the same scan on their own queues.
        /// </summary>
        CommonData IsInWillCreateNpc(uint uid)
        {
                int count = _willCreateNpc.Count;
                CommonData re = null;
                for (int i = 0; i < count; i++)
                {
                    NPCData info = _willCreateNpc[i];
                    if (info.serverUid == uid)
                    {
                        /// 在创建队列中
                        re=info;
                        break;
                    }
                }

                return re;
        }
        CommonData IsInWillCreateEffect(uint uid)
        {
            int count = _willCreateEffect.Count;
            CommonData re = null;
            for (int i = 0; i < count; i++)
            {
                EffectData info = _willCreateEffect[i];
                if (info.serverUid == uid)
                {
                    /// 在创建队列中
                    re = info;
                    break;
                }
            }

            return re;
        }
        CommonData IsInWillCreateItem(uint uid)
        {
            int count = _willCreateItem.Count;
            CommonData re = null;
            for (int i = 0; i < count; i++)
            {
                ItemData info = _willCreateItem[i];
                if (info.serverUid == uid)
                {
                    /// 在创建队列中
                    re = info;
                    break;
                }
            }

            return re;
        }

        /// <summary>
        /// 添加将要创建的  场景物体（异步加载，每帧创建一定数量，避免卡顿）
        /// </summary>
        /// <param name="data"></param>
        public  void AddWillCreate(CommonData data)
        {

            // Data already waiting in `_willCreate` is not queued again, so it is created once.
            if(_willCreate.Contains(data))
            {
                return;
            }
            // The entry is added here before the type switch. An entry whose npcType reaches
            // default, or whose `as` cast yields null and is skipped by the typed Add, stays only
            // in _willCreate. No frame pass removes it, IsCreate keeps returning false for its
            // uid, and only Clear drops it.
            _willCreate.Add(data);
    

            // Pet and PLAYER go to the NPC queue along with Npc. Their later handling is decided
            // in CreateNpc.
            switch (data.npcType)
            {
                case SceneObjectType.Npc:
                    Instance.AddWillCreateNpc(data as NPCData);
                    break;
                case SceneObjectType.Effect:
                    Instance.AddWillCreateEffect(data as EffectData);
                    break;
                case SceneObjectType.Pet:
                    Instance.AddWillCreateNpc((data as NPCData));
                    break;
                case SceneObjectType.Item:
                    Instance.AddWillCreateItem(data as ItemData);
                    break;
                case SceneObjectType.PLAYER:
                    Instance.AddWillCreateNpc((data as NPCData));
                    break;
                case SceneObjectType.Sound:
                    Instance.AddWillCreateSound(data as NPCData);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// npc数据加入将要创建队列
        /// </summary>
        /// <param name="npcData"></param>
        public void AddWillCreateSound(NPCData npcData)
        {
            // A null coming from the `as` cast in AddWillCreate is ignored here, as in the three
            // Add methods below.
            if (npcData == null)
                return;
            _willCreateSound.Add(npcData);
        }
        /// <summary>
        /// npc数据加入将要创建队列
        /// </summary>
        /// <param name="npcData"></param>
        public void AddWillCreateNpc(NPCData npcData)
        {
            if (npcData == null)
                return;
            _willCreateNpc.Add(npcData);
        }

        /// <summary>
        /// item数据加入将要创建队列
        /// </summary>
        /// <param name="itemData"></param>
        public void AddWillCreateItem(ItemData itemData)
        {
            if (itemData == null)
                return;
            _willCreateItem.Add(itemData);
        }

        /// <summary>
        /// effectData数据加入将要创建队列
        /// </summary>
        /// <param name="effectData"></param>
        public void AddWillCreateEffect(EffectData effectData)
        {
            if (effectData == null)
                return;
            _willCreateEffect.Add(effectData);
        }


        /// <summary>
        /// 根据update逐帧实例化物体
        /// </summary>
        public void OnFrameUpdate()
        {
            // Runs in a fixed order, and each queue spends its own budget. One frame can therefore
            // create up to four times _frameCreateNnm objects, for example 80 while entering a
            // map.
            CreateWillNpc();
            CreateWillItem();
            CreateWillEffect();
            CreateWillSound();
        }

        /// <summary>
        /// 创建npc  player spet
        /// </summary>
        private void CreateWillNpc()
        {
            int npcLen = _willCreateNpc.Count;
            int createNum = 0;
            // createNum is the smaller of queue length and budget. With a budget of 10, 3 queued
            // gives 3 and 25 queued gives 10.
            if (npcLen > _frameCreateNnm)
            {
                createNum = _frameCreateNnm;
            }
            else
            {
                createNum = npcLen;
            }

            if (createNum > 0)
            {
                // Walks indices createNum-1 down to 0, so it creates the oldest createNum entries,
                // the newest of them first. With [A,B,C,D] and budget 2, it creates B, then A, and
                // leaves [C,D].
                for (int i = (createNum - 1); i >= 0; i--)
                {
                    NPCData willCreate = _willCreateNpc[i];
                    CreateNpc(willCreate);
                    _willCreate.Remove(willCreate);
                }
                // Removal comes after the loop so the indices used above stay valid while it runs.
                _willCreateNpc.RemoveRange(0, createNum);
            }
        }

        /// <summary>
        ///  创建场景道具
        /// </summary>
        private void CreateWillItem()
        {
            int usedLen = _willCreateItem.Count;
            int createNum = 0;
            if (usedLen > _frameCreateNnm)
            {
                createNum = _frameCreateNnm;
            }
            else
            {
                createNum = usedLen;
            }

            if (createNum > 0)
            {

                // Unlike the NPC pass, this takes index 0 each time, so items are created in
                // arrival order. Each item is removed before CreateItem runs, and the Count check
                // stops the loop early if the queue has shrunk.
                for (int i = 0; i < createNum; i++)
                {
                    if (_willCreateItem.Count > 0)
                    {
                        ItemData willCreate = _willCreateItem[0];
                        _willCreateItem.Remove(willCreate);
                        CreateItem(willCreate);
                        _willCreate.Remove(willCreate);

                    }
                }

            }
        }

        private void CreateWillEffect()
        {
            int effectLen = _willCreateEffect.Count;
            int createNum = 0;
            if (effectLen > _frameCreateNnm)
            {
                createNum = _frameCreateNnm;
            }
            else
            {
                createNum = effectLen;
            }

            if (createNum > 0)
            {
                // Same reverse walk and single RemoveRange as the NPC pass.
                for (int i = (createNum - 1); i >= 0; i--)
                {
                    EffectData willCreate = _willCreateEffect[i];
                    CreateEffect(willCreate);
                    _willCreate.Remove(willCreate);
                }
                _willCreateEffect.RemoveRange(0, createNum);
            }
        }
        private void CreateWillSound()
        {
            int effectLen = _willCreateSound.Count;
            int createNum = 0;
            if (effectLen > _frameCreateNnm)
            {
                createNum = _frameCreateNnm;
            }
            else
            {
                createNum = effectLen;
            }

            if (createNum > 0)
            {
                // Same scheme as the NPC pass. No table lookup is made for sounds before
                // CreateSound.
                for (int i = (createNum - 1); i >= 0; i--)
                {
                    NPCData willCreate = _willCreateSound[i];
                    CreateSound(willCreate);
                    _willCreate.Remove(willCreate);
                }
                _willCreateSound.RemoveRange(0, createNum);
            }
        }

        private void CreateNpc(NPCData npcData)
        {
            // Only Npc, Pet and PLAYER reach here from the NPC queue. Any other npcType falls
            // through without creating anything.
            switch (npcData.npcType)
            {
                case SceneObjectType.Npc:
                    {

                        // The table row is stored on npcData.npcItem before any creator is called,
                        // so every creator below receives data that already carries it.
                        var npcItem = TableManager.GetInstance().GetNpcDataByKey(npcData.tableID);
                        if (npcItem != null)
                        {
                            npcData.npcItem = npcItem;
                            // An NPC row with a nonzero petID is created as a pet instead.
                            if (npcItem.petID == 0)
                            {
                                // Rows with isAnimation 1 go through PlayerMgr. Any other value
                                // hands the NPC to MapItemsManager.
                                if (npcItem.isAnimation == 1)
                                {

                                    bool _hasAi = false;
                                    // An ai of 0 skips the AI lookup. An AI row with initialSpeed
                                    // above 0 selects the walking interaction.
                                    if(npcData.ai!=0)
                                    {
                                        var aiItem = TableManager.GetInstance().GetAiDataByKey(npcData.ai);
                                        if (aiItem != null && aiItem.initialSpeed > 0)
                                        {
                                            Util.PlayerMgr.CreateWalkInteraction(npcData);
                                            _hasAi = true;
                                        }
                                    }

                                    // With no qualifying AI, a valid moveSpeedRate also selects
                                    // walking. _hasAi then keeps the plain interaction below from
                                    // creating the same NPC a second time.
                                    if(!_hasAi && StringUtil.StringIsValid(npcData.npcItem.moveSpeedRate))
                                    {
                                        Util.PlayerMgr.CreateWalkInteraction(npcData);
                                        _hasAi = true;
                                    }

                                   
                                    // Without a walking setup, the NPC is created through
                                    // CreateInteraction for any isInteract value.
                                    if(!_hasAi)
                                    {
                                        if (npcData.isInteract == 1)
                                        {
                                            Util.PlayerMgr.CreateInteraction(npcData);
                                        }
                                        else
                                        {
                                            Util.PlayerMgr.CreateInteraction(npcData);
                                        }
                                    }

                                }
                                else
                                {
                                    SceneUtil.Objects.MapItemsManager.Instance.CreateNpc(npcData);
                                }
                            }
                            else
                            {
                                Util.PlayerMgr.CreatePet(npcData);
                            }
                        }
                        else
                        {
                            // Nothing is created when the table row is missing. The caller still
                            // removes the entry afterwards, so it is not retried.
                            Debuger.LogError("找不到NPC表的配置NPCID=" + npcData.tableID + ">>>sceneItemId=" + npcData.sceneItemId + ">>>sceneObjectId=" + npcData.sceneObjectId);
                        }
                        break;
                    }
                case SceneObjectType.PLAYER:
                    // PLAYER entries queued through AddWillCreate end here: they are logged and
                    // then dropped from the queues.
                    Debuger.LogError("这种方式不能创建玩家");
                    break;
                case SceneObjectType.Pet:
                    {
                        // A pet whose table row is missing is skipped without a log and is still
                        // removed by the caller.
                        var npcItem = TableManager.GetInstance().GetNpcDataByKey(npcData.tableID);
                        if (npcItem != null)
                        {
                            npcData.npcItem = npcItem;
                            Util.PlayerMgr.CreatePet(npcData);
                        }
                        break;
                    }
            }
        }

        private void CreateItem(ItemData data)
        {

            // A missing item row means nothing is created and nothing is logged. The entry has
            // already left _willCreateItem.
            ItemItem item = TableManager.GetInstance().GetItemDataByKey(data.tableID);
            if (item != null)
            {
                data.itemItem = item;
                SceneUtil.Objects.MapItemsManager.Instance.CreateSceneItem(data);
            }
        }

        private void CreateEffect(EffectData data)
        {
            var effectItem = TableManager.GetInstance().GetEffectDataByKey(data.tableID);
            if (effectItem != null)
            {
                data.effectItem = effectItem;
                // The effect is registered with its serverUid, which is the key SceneObjectGet
                // passes to SceneEffectManager to find it.
                SceneEffectManager.Instance.AddEffect(data, data.serverUid);
            }

        }
        private void CreateSound(NPCData data)
        {
            // Only x and y of data.pos are passed on to the audio call.
            UnityEngine.Vector2 pos = new UnityEngine.Vector2(data.pos.x, data.pos.y);
            // tableID is passed as a string in the second argument and serverUid as a string in
            // the fourth. The latter is the key SceneObjectGet.GetGameObjectByUid later gives to
            // GetAudioSource.
            Nanager.AudioManager.Instance.PlayAudioByType("SceneAudioType", data.tableID.ToString(), pos, data.serverUid.ToString(),null,"0", null);


        }





    }

}
