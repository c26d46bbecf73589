/*
 * Groups of shared assets: shared bundles, resident assets, Lua script assets and prefabs.
 */
namespace ResourceLoad
{
    public enum SharedAssetType
    {
        SharedAssetbundle,
        ResidentAssets,
        LuaScriptAssets,
        Prefab
    }
}
