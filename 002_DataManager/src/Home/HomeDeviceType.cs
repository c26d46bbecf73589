namespace Home
{
    public enum HomeDeviceType
    {
        Window,
        Ornament,
        Chair,
        Decorate,
        Light,
        Table,
        None
    }
}
