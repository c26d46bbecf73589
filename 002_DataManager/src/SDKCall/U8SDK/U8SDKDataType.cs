namespace SDKCall.U8SDK
{
    public enum U8SDKDataType
    {
        CreateRole = 2,
        EnterGame = 3,
        LevelUp = 4
    }
}
