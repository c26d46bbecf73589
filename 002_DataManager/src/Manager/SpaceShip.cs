namespace Manager
{
    public class SpaceShip
    {
    }
}
