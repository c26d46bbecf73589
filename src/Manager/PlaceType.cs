namespace Manager
{
    /// <summary>
    /// Where a piece of home furniture goes, from its item subtype: 6 Wall, 7 Floor, 5 WallOn,
    /// 4 WallTop, 10 FloorOn, any other WallDown.
    /// </summary>
    public enum PlaceType
    {
        None,
        Wall,
        Floor,
        WallOn,
        WallTop,
        FloorOn,
        WallDown
    }
}
