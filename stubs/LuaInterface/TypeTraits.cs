// Stand-in for the ToLua runtime, written over KeraLua: TypeTraits<T>.
namespace LuaInterface
{
    public static class TypeTraits<T>
    {
    }
}
