namespace Manager
{
    public class EggManager
    {
    }
}
