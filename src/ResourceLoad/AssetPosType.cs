/*
 * Where an asset is read from: the data disk, Resources or StreamingAssets.
 */
namespace ResourceLoad
{
    public enum AssetPosType
    {
        DataDisk,
        Resources,
        StreamingAsset
    }
}
