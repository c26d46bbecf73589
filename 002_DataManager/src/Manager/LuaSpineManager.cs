namespace Manager
{
    public class LuaSpineManager
    {
    }
}
