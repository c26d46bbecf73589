// Stand-in for the ToLua runtime, written over KeraLua: LuaValueInfo.
namespace LuaInterface
{
    public class LuaValueInfo
    {
    }
}
