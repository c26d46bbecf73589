/*
 * Finds live scene objects by uid and type across the registries that hold them: PlayerMgr for
 * spines and players, MapItemsManager for map objects, SceneEffectManager for effects and
 * AudioManager for sounds. GetSceneUtilByUid returns the managing BaseSceneUtil, and
 * GetGameObjectByUid returns the Unity GameObject. GetNPCData works the other way: it parses a uid
 * from a GameObject name, reads the type from the server unit record, and then reads the object's
 * data. A null result means no match.
 */
using Manager;
using SceneUtil.Effect;
using UnityEngine;
using Utils;
namespace SceneUtil
{
    /// <summary>
    /// Stateless lazy singleton; it only forwards lookups to the managers.
    /// </summary>
    public class SceneObjectGet
    {
        private static SceneObjectGet _instance;
        private SceneObjectGet()
        {

        }

        public static SceneObjectGet Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SceneObjectGet();
                }
                return _instance;
            }

        }

        /// <summary>
        /// 根据类型找到该类的管理脚本
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public BaseSceneUtil GetSceneUtilByUid(uint uid,Data.Scene.SceneObjectType type)
        {
            // Stays null for unknown types and unmatched uids.
            BaseSceneUtil result = null;
            switch (type)
            {
                case Data.Scene.SceneObjectType.Item:

                    SceneUtil.Objects.MapObjectBase myItem = SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(uid);

                    if (myItem != null)
                    {
                        result = myItem;
                    }

                    break;
                case Data.Scene.SceneObjectType.Npc:

                    // A spine counts only if its Transform is non-null. Otherwise the search falls
                    // through to map items.
                    BaseSceneSpine obj = Utils.Util.PlayerMgr.GetSpineByServerUid<BaseSceneSpine>(uid);
                    if (obj != null && obj.Transform!=null)
                    {
                        result = obj;
                    }
                    // Also covers NPCs that CreateNpc handed to MapItemsManager rather than
                    // PlayerMgr.
                    if (result == null)
                    {
                        SceneUtil.Objects.MapObjectBase item = SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(uid);
                        if (item != null)
                        {
                            result = item;
                        }
                    }
                    break;
                case Data.Scene.SceneObjectType.Pet:
                    // Reuses obj from the Npc case. Pets have no map-item fallback.
                    obj = Utils.Util.PlayerMgr.GetSpineByServerUid<BaseSceneSpine>(uid);
                    if (obj != null && obj.Transform != null)
                    {
                        result = obj;
                    }

                    break;
                case Data.Scene.SceneObjectType.Effect:
                    SceneEffect effect = SceneEffectManager.Instance.GetSceneEffectByUid(uid);
                    if (effect != null)
                    {
                        result = effect;
                    }
                    break;
                case Data.Scene.SceneObjectType.PLAYER:
                    // A player is found by its user id.
                    result = Utils.Util.PlayerMgr.GetPlayerByUserId(uid);
                    break;
                default:
                    // Sound is not handled here and reaches this log.
                    Debuger.LogError("GetSceneUtilByUid 类型错误");
                    break;
            }
            return result;
        }

        public GameObject GetGameObjectByUid(uint uid, Data.Scene.SceneObjectType type)
        {
             GameObject result = null;
             // A uid of 0 returns null for every type without any lookup.
             if (uid != 0)
             {

                 switch (type)
                 {
                     case Data.Scene.SceneObjectType.Npc:

                         BaseSceneSpine obj = Utils.Util.PlayerMgr.GetSpineByServerUid<BaseSceneSpine>(uid);
                          if (obj != null && obj.Transform != null)
                         {
                             result = obj.Transform.gameObject;
                         }
                         // The map-item fallback also requires a non-null Transform before taking
                         // its gameObject.
                         if (result == null)
                         {
                             SceneUtil.Objects.MapObjectBase item = SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(uid);
                             if (item!=null && item.Transform != null)
                             {
                                 result = item.Transform.gameObject;
                             }
                         }
                         break;
                     case Data.Scene.SceneObjectType.PLAYER:
                          // Players are found by user id and, unlike in GetSceneUtilByUid, must
                          // have a Transform.
                          obj = Utils.Util.PlayerMgr.GetPlayerByUserId(uid);
                          if (obj != null && obj.Transform != null)
                         {
                             result = obj.Transform.gameObject;
                         }
                         break;
                     case Data.Scene.SceneObjectType.Pet:
                          obj = Utils.Util.PlayerMgr.GetSpineByServerUid<BaseSceneSpine>(uid);
                          if (obj != null && obj.Transform != null)
                         {
                             result = obj.Transform.gameObject;
                         }
                         break;
                     case Data.Scene.SceneObjectType.Effect:
                         // The effect GameObject is taken straight from the manager, with no
                         // Transform check here.
                         result = SceneEffectManager.Instance.GetEffectGameObject(uid);
                         break;
                     case Data.Scene.SceneObjectType.Item:
                         SceneUtil.Objects.MapObjectBase myItem = SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(uid);
                         if (myItem!=null && myItem.Transform != null)
                         {
                             result = myItem.Transform.gameObject;
                         }
                         break;
        
                     case Data.Scene.SceneObjectType.Sound:
                         // Looked up under uid as a string, the same key CreateSound passed when
                         // the sound started. The source's audioObj is returned.
                         if(Nanager.AudioManager.Instance.GetAudioSource(uid.ToString())!=null)
                         {
                            result = Nanager.AudioManager.Instance.GetAudioSource(uid.ToString()).audioObj;
                         }
                         break;
                     default:
      
                         break;
                 }
             }

             return result;
        }

        /// <summary>
        /// 根据gameobject名字反向获得NPCData数据 
        /// （30100017_0） 反向获得ID 
        /// player_0_30100017 玩家反向获得ID 
        /// </summary>
        /// <returns></returns>
        public Data.Scene.NPCData GetNPCData(string goName)
        {
            Data.Scene.NPCData re=null;
            // The check is case-sensitive and matches anywhere in the name, so "player_0_30100017"
            // returns null.
            if(goName.Contains("player"))
            {
                return re;
            }
            else if (goName==string.Empty)
            {
                return re;
            }
            else
            {

                // Takes the text before the first '_': "30100017_0" gives 30100017. A name without
                // '_' is parsed whole.
                uint uid = StringUtil.StringToUint(goName.Split('_')[0]);
                // A result of 0 is treated as no uid.
                if(uid==0)
                {
                    return re;
                }

                // The type comes from the server unit record, not from the GameObject. An unknown
                // uid returns null.
                onlineproto.unit_data_t tempData = Manager.MapManager.Instance.GetServerCreateNpcDataByUid(uid);
                if(tempData==null)
                {
                    return re;
                }

                switch ((Data.Scene.SceneObjectType)tempData.type)
                {
                    case Data.Scene.SceneObjectType.Npc:
                        {
                            BaseSceneSpine sp = Util.PlayerMgr.GetSpineByServerUid<BaseSceneSpine>(uid);
                            if (sp != null && sp.Transform != null)
                            {
                                // Returns the spine's own NpcData rather than building a new one.
                                re = sp.NpcData;
                            }
                            else
                            {
                                SceneUtil.Objects.MapObjectBase npcFour = SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(uid);
                                if (npcFour != null)
                                {
                                    // A new NPCData is built from the map object's CommonData, and
                                    // its npcItem is filled from the NPC table by tableID.
                                    re = new Data.Scene.NPCData(npcFour.CommonData);
                                    var npcItem = DataManager.TableManager.GetInstance().GetNpcDataByKey(npcFour.CommonData.tableID);
                                    re.npcItem = npcItem;
                                }
                            }
                            break;
                        }
                    case Data.Scene.SceneObjectType.PLAYER:
                        {
                            Debuger.LogError("uid的type不应该是player!");
                            break;
                        }
                    case Data.Scene.SceneObjectType.Pet:
                        {
                            BaseSceneSpine sp = Util.PlayerMgr.GetSpineByServerUid<BaseSceneSpine>(uid);
                            if (sp != null && sp.Transform != null)
                            {
                                re = sp.NpcData;
                            }
                            break;
                        }
                    case Data.Scene.SceneObjectType.Effect:
                        {
                            SceneEffect effect = SceneEffectManager.Instance.GetSceneEffectByUid(uid);
                            if (effect != null)
                            {
                                // Effects and items are wrapped in new NPCData objects and get no
                                // npcItem row.
                                re = new Data.Scene.NPCData(effect.EffectData);
                            }

                            break;
                        }
                    case Data.Scene.SceneObjectType.Item:
                        {
                            SceneUtil.Objects.MapObjectBase myItem = SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(uid);
                            if (myItem!=null)
                            {
                                re = new Data.Scene.NPCData(myItem.CommonData);
                            }

                            break;
                        }
                    default:
                        
                        break;
                }

            }

            return re;

        }


    }

}
