// Stand-in for the ToLua runtime, written over KeraLua: ToLua.
namespace LuaInterface
{
    public static class ToLua
    {
    }
}
