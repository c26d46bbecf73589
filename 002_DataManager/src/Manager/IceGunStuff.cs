namespace Manager
{
    public class IceGunStuff
    {
    }
}
