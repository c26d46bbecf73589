namespace Home
{
    public enum PlaceType
    {
        Wall,
        Floor,
        None,
        WallOn,
        WallTop,
        FloorOn,
        WallDown
    }
}
