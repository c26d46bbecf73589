namespace SDKCall.U8SDK
{
    public enum U8SDKDataType
    {
        LevelUp,
        CreateRole,
        EnterGame
    }
}
