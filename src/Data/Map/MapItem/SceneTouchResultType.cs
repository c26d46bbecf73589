/*
 * Has no members, so only its unnamed zero default exists.
 */
namespace Data.Map.MapItem
{
    public enum SceneTouchResultType
    {

    }
}
