/*
 * Names four UI layers: top, common, fixed and map.
 */
namespace Manager
{
    public enum UILayerType
    {
        Top,
        Common,
        Fixed,
        Map
    }
}
