namespace Manager
{
    public class PirateIncomingManager
    {
    }
}
