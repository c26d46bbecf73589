namespace Manager
{
    public class ThrowStuff
    {
    }
}
