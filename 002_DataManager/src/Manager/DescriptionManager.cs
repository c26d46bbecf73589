namespace Manager
{
    public class DescriptionManager
    {
    }
}
