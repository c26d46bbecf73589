/*
 * The asset categories the resource loader tells apart, from shaders to fonts.
 */
namespace ResourceLoad
{
    public enum AssetType
    {
        Shader,
        Manifest,
        Prefab,
        Audio,
        Sprite,
        Map,
        Texture,
        Text,
        Font
    }
}
