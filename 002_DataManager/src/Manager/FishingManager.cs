namespace Manager
{
    public class FishingManager
    {
    }
}
