namespace Manager
{
    /// <summary>
    /// Kind of a piece of home furniture, from its device table type (4 Decorate, 5 Light,
    /// 6 Window, 7 Table, 8 Chair) or item subtype 9 (Ornament); None for any other.
    /// </summary>
    public enum HomeDeviceType
    {
        None,
        Ornament,
        Decorate,
        Light,
        Window,
        Table,
        Chair
    }
}
