/*
 * Packs a group id and an object id into one decimal number, returned as a string id for
 * client-side scene objects, and splits such ids back apart. GetSceneObjectByOnlyId parses the id
 * and looks the pair up in the current scene's data.
 */
using Data.Map.MapItem;

namespace Utils
{
    /// <summary>
    /// 客户端场景物件的唯一id：场景物件组id * 1000 + 物件id，小于服务器uid起点（AppConst.MIN_SERVER_UID），
    /// 只在当前地图里唯一
    /// </summary>
    public static class NPCOnlyoneIDCreater
    {
        private const uint OBJECT_COUNT = 1000;

        public static string CreateNpcOnlyoneID(uint mapId, uint itemId, uint objectId)
        {
            // Example: itemId 12 and objectId 34 give 12 * 1000 + 34 = 12034, returned as "12034".
            return (itemId * OBJECT_COUNT + objectId).ToString();
        }

        /// <summary>
        /// 拆出物件组id和物件id，不是数字时都为0
        /// </summary>
        public static void ParseNpcOnlyoneID(string onlyId, out uint itemId, out uint objectId)
        {
            uint id;
            // Empty, negative or non-numeric text parses as 0, which gives group 0 and object 0.
            if (!uint.TryParse(onlyId, out id))
            {
                id = 0;
            }
            // Reverses the packing: 12034 / 1000 = 12 and 12034 % 1000 = 34.
            itemId = id / OBJECT_COUNT;
            objectId = id % OBJECT_COUNT;
        }

        /// <summary>
        /// 在当前场景配置里找唯一id对应的物件
        /// </summary>
        public static SceneObject GetSceneObjectByOnlyId(string onlyId)
        {
            uint itemId;
            uint objectId;
            ParseNpcOnlyoneID(onlyId, out itemId, out objectId);
            SceneData sceneData = Util.SceneMgr.GetCurrentSceneData();
            if (sceneData == null)
            {
                // With no current scene data, no lookup happens and null is returned.
                return null;
            }
            return sceneData.GetSceneObject(itemId, objectId);
        }
    }
}
