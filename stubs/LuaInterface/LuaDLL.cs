// Stand-in for the ToLua runtime, written over KeraLua: LuaDLL.
namespace LuaInterface
{
    public static class LuaDLL
    {
    }
}
