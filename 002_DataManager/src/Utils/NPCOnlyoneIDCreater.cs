using Data.Map.MapItem;

namespace Utils
{
    /// <summary>
    /// Ids of the objects a scene file places on the client alone (below the server uids, which
    /// start at 1000000): item id * 1000 + object id, unique within one scene. "12005" is object 5
    /// of item 12.
    /// </summary>
    public static class NPCOnlyoneIDCreater
    {
        private const uint ITEM_MULTIPLE = 1000;

        /// <summary>
        /// The id does not hold the map: scene files number their items per map.
        /// </summary>
        public static string CreateNpcOnlyoneID(uint mapId, uint itemId, uint objectId)
        {
            return (itemId * ITEM_MULTIPLE + objectId).ToString();
        }

        /// <summary>
        /// Gives 0 and 0 for an id that is not a number.
        /// </summary>
        public static void ParseNpcOnlyoneID(string onlyId, out uint itemId, out uint objectId)
        {
            uint id;
            if (!uint.TryParse(onlyId, out id))
            {
                itemId = 0;
                objectId = 0;
                return;
            }
            itemId = id / ITEM_MULTIPLE;
            objectId = id % ITEM_MULTIPLE;
        }

        /// <summary>
        /// The object in the current scene's data, or null.
        /// </summary>
        public static SceneObject GetSceneObjectByOnlyId(string onlyId)
        {
            uint itemId;
            uint objectId;
            ParseNpcOnlyoneID(onlyId, out itemId, out objectId);
            SceneData sceneData = Util.SceneMgr.GetCurrentSceneData();
            if (sceneData == null)
            {
                return null;
            }
            return sceneData.GetSceneObject(itemId, objectId);
        }
    }
}
