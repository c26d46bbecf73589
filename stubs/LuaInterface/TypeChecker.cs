// Stand-in for the ToLua runtime, written over KeraLua: TypeChecker.
namespace LuaInterface
{
    public static class TypeChecker
    {
    }
}
