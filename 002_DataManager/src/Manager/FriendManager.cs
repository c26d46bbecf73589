namespace Manager
{
    public class FriendManager
    {
    }
}
