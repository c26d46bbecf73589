/*
 * Three values numbered 0 to 2 by declaration order, since none is explicit.
 */
namespace Data.Map.MapItem
{
    public enum BornCondition
    {
        INSTANTLY,
        WAIT_ACTIVE,
        NATURE
    }
}
