namespace Manager
{
    public class HomeDestoryEffect
    {
    }
}
