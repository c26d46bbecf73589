/*
 * Holds one asset load request: the asset type, the asset names, the bundle name without
 * extension, and a Lua or C# callback.
 */
using UnityEngine;

namespace ResourceLoad
{
    public class LoadAssetRequest
    {
        public System.Type assetType;
        public string[] assetNames;
        public LuaAssetDelegate luaFunc;
        public ResourceManager.LoadAssetDelegate sharpFunc;
        public string abNameWithoutExtension;


    }
}
