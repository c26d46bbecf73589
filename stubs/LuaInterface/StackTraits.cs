// Stand-in for the ToLua runtime, written over KeraLua: StackTraits<T>.
namespace LuaInterface
{
    public static class StackTraits<T>
    {
    }
}
