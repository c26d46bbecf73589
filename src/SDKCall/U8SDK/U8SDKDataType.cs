/*
 * Gives the U8SDK data kinds fixed numbers 1 to 3, starting at EnterGame.
 */
namespace SDKCall.U8SDK
{
    public enum U8SDKDataType
    {
        EnterGame = 1,
        CreateRole = 2,
        LevelUp = 3
    }
}
