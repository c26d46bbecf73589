/*
 * Handles freezing shots. Shot turns an aim into an absolute point and sends it, and either
 * RecieveShot overload replays a shot on the matching player. A received shot queues its target in
 * _iceGunStuff, locks the screen, hooks the "throw" animation event and starts the throw action.
 * That event loads effect 112 and places it under the scene effect parent. NetLoadedHandler then
 * slides the effect from the hero to the oldest queued target and destroys it on arrival.
 * IsBattleInIceState blocks battle with listed NPCs unless their server data marks them frozen.
 */
using UnityEngine;
using DataManager;
using Data.Scene;
using ConstDefine;
using Utils;
using System.Collections.Generic;
using Spine.Unity;
using ResourceLoad;
using SceneUtil;
using onlineproto;

//--------------------------------------------------
// 冰冻枪管理器
//--------------------------------------------------
namespace Manager
{
    public class IceGunManager
    {
        /// <summary>
        /// Created lazily on the first Instance access.
        /// </summary>
        private static IceGunManager _instance;

        /// <summary>
        /// Targets waiting for their throw event: RecieveShot appends and NetLoadedHandler takes
        /// from the front.
        /// </summary>
        private List<IceGunStuff> _iceGunStuff = new List<IceGunStuff>();
        private System.Action<Player> _throwCompleteHandler;
        private const float MAX_DURATION = 7f;


        public static IceGunManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new IceGunManager();
                }

                return _instance;
            }
        }

        #region C# 接口扩展
        public void Shot(Vector2 posStike, grid_data_t pack, bool isDrag = true)
        {
            Player player = Util.PlayerMgr.Hero;

            if (!isDrag)
            {
                // When not dragging, the aim becomes a unit vector toward the hero's facing.
                PlayerConst.Direction direction = player.Move.Direction;
                if (direction == PlayerConst.Direction.left)
                {
                    posStike = Vector2.left;
                }
                if (direction == PlayerConst.Direction.right)
                {
                    posStike = Vector2.right;
                }
            }

            var item = TableManager.GetInstance().GetItemDataByKey(pack.item_id);
            var infoArg = new cs_use_ice_gun();
            infoArg.idx = pack.index;
            infoArg.loc_type = pack.location_type;
            const float xIncrement = 4.1f;
            const float yIncrement = 2.8f;
            // The target is absolute: the hero position plus the aim scaled by 4.1 across and 2.8
            // up, so a hero at (10, 2) aiming (1, 0) sends (14.1, 2).
            infoArg.x = player.Position.x + posStike.x * xIncrement;
            infoArg.y = player.Position.y + posStike.y * yIncrement;
            Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_use_ice_gun>(infoArg);
        }

        public void RecieveShot(object msg)
        {
            sc_use_ice_gun info = msg as sc_use_ice_gun;
            Player seer = PlayerManager.Instance.GetPlayerByUserId(info.userid);
            if (seer == null)
            {
                return;
            }

            seer.InterruptWalk();
            seer.CurrBehaviorStatus = BehaviorStatus.SeerThrow;
            // Targets are absolute, so the facing compares them with the thrower's x, and an equal
            // x faces left.
            seer.Move.ChangeDirection(info.x > seer.Position.x ? PlayerConst.Direction.right : PlayerConst.Direction.left);

            IceGunStuff stuff;
            stuff = new IceGunStuff();
            stuff.posTarget = new Vector2((float)info.x, (float)info.y);
            // The item id is fixed here rather than taken from the message.
            stuff.itemID = 10012;
            _iceGunStuff.Add(stuff);

            seer.Action.RegisterEventCallback("throw", ThrowStateHandler);

            var globalSetDataItem = TableManager.GetInstance().GetGlobalSetDataByKey(71);
            string throwAction = globalSetDataItem.name;
            // The screen is locked for every player's shot, not only the local one;
            // ThrowCompleteHandler unlocks it.
            Util.LockScreen(true, Util.GetLanguage(2275));
            seer.Action.ExecuteAction(throwAction, false, ThrowCompleteHandler);
        }

        /// <summary>
        /// Same sequence as the message overload, for callers that already hold the user id and an
        /// absolute target.
        /// </summary>
        public void RecieveShot(uint userId, float tx, float ty)
        {
            Player seer = PlayerManager.Instance.GetPlayerByUserId(userId);
            if (seer == null)
            {
                return;
            }

            seer.InterruptWalk();
            seer.CurrBehaviorStatus = BehaviorStatus.SeerThrow;
            seer.Move.ChangeDirection(tx > seer.Position.x ? PlayerConst.Direction.right : PlayerConst.Direction.left);

            IceGunStuff stuff;
            stuff = new IceGunStuff();
            stuff.posTarget = new Vector2(tx, ty);
            stuff.itemID = 10012;
            _iceGunStuff.Add(stuff);

            seer.Action.RegisterEventCallback("throw", ThrowStateHandler);

            var globalSetDataItem = TableManager.GetInstance().GetGlobalSetDataByKey(71);
            string throwAction = globalSetDataItem.name;
            Util.LockScreen(true, Util.GetLanguage(2275));
            seer.Action.ExecuteAction(throwAction, false, ThrowCompleteHandler);
        }
        #endregion

        private void ThrowStateHandler(InteractionSceneSpine spine, string eventName)
        {
            // The callback removes itself before any check, so any event from the animation ends
            // the registration.
            spine.Action.RemoveEventCallback("throw");
            Player seer = spine as Player;
            if (seer == null)
            {
                return;
            }

            if (eventName != "throw")
            {
                return;
            }

            if (_iceGunStuff.Count == 0)
            {
                return;
            }
            var globalSetDataItem = TableManager.GetInstance().GetEffectDataByKey(112);
            string prefabPath = globalSetDataItem.resource;
            // Without a scene effect parent nothing loads, and the queued target stays for the
            // next shot.
            if (SceneEffectManager.Instance.Parent != null)
            {
                Util.ResourceMgr.LoadPrefab(prefabPath, prefabPath, delegate(UnityEngine.Object[] objs)
                {
                    UnityEngine.Object go = objs[0];
                    if (go != null)
                    {
                        GameObject iceGun = Object.Instantiate(go) as GameObject;
                        iceGun.transform.SetParent(SceneEffectManager.Instance.Parent);
                        iceGun.transform.localPosition = Vector3.zero;
                        iceGun.transform.localScale = Vector3.one;
                        // Called through Instance; as a singleton it is this same object.
                        Instance.NetLoadedHandler(iceGun);
                    }
                });
            }
        }

        private void ThrowCompleteHandler(string actionName, object obj)
        {            
            // Unlocks before the player check, so the lock from RecieveShot is released whatever
            // obj is.
            Util.LockScreen(false, Util.GetLanguage(3087));      
            Player seer = obj as Player;
            if (seer == null)
            {
                return;
            }

            if (seer == PlayerManager.Instance.Hero)
            {
                seer.CurrBehaviorStatus = BehaviorStatus.None;
                seer.Action.ExecuteAwaitAction();
            }            
        }

        public void NetLoadedHandler(GameObject goNet)
        {
            if (goNet != null)
            {
                // The effect starts at the hero's position, whichever player shot.
                goNet.transform.position = PlayerManager.Instance.Hero.Position;
                if (_iceGunStuff != null && _iceGunStuff.Count > 0)
                {
                    IceGunStuff stuff = _iceGunStuff[0];
                    _iceGunStuff.RemoveAt(0);

                    DataManager.ItemItem item = TableManager.GetInstance().GetItemDataByKey(stuff.itemID);
                    var globalSetDataItem = TableManager.GetInstance().GetGlobalSetDataByKey(72);
                    // Duration is distance over the speed in setting 72: a distance of 6 at speed
                    // 3 takes 2 s.
                    Vector3 temp = new Vector3((stuff.posTarget.x - goNet.transform.localPosition.x), (stuff.posTarget.y - goNet.transform.localPosition.y), 0);
                    Vector3 ori = new Vector3(goNet.transform.localPosition.x, goNet.transform.localPosition.y, goNet.transform.localPosition.z);
                    Vector3 tar = new Vector3(stuff.posTarget.x, stuff.posTarget.y, 0);
                    float speed = StringUtil.StringToFloat(globalSetDataItem.name);
                    // The effect is destroyed as soon as the slide ends.
                    Utils.TweenUtil.SlipMove(goNet, temp.magnitude / speed, ori, tar, Vector3.zero, delegate(GameObject temo) {
                        UnityEngine.Object.Destroy(temo);
                    });
                }
            }
        }


        private void StraightCompleteHandler(GameObject goNet)
        {
            Object.Destroy(goNet);
        }

        /// <summary>
        /// Returns false and shows tip 1008 when the NPC's table id is in the comma list from
        /// setting 75 and its server data is not frozen. It returns true otherwise, including for
        /// ids not in the list.
        /// </summary>
        public bool IsBattleInIceState(NPCData npcData)
        {
            var item = TableManager.GetInstance().GetInforTipsDataByKey(1008);
            string tips = item.txt;
            var globalSetDataItem = TableManager.GetInstance().GetGlobalSetDataByKey(75);
            string idsStr = globalSetDataItem.name;
            string[] ids = idsStr.Split(',');
            for (int i = 0; i < ids.Length; i++)
            {
                // The lookup repeats for each listed id but depends only on npcData.
                unit_data_t data = MapManager.Instance.GetServerCreateNpcDataByUid(npcData.serverUid);
                if (npcData.npcItem.id == StringUtil.StringToUint(ids[i]) && !data.freeze)
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(tips);
                    return false;
                    
                }
            }

            return true;
        }
    }
}
