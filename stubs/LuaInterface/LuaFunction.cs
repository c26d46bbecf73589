// Stand-in for the ToLua runtime, written over KeraLua: LuaFunction.
namespace LuaInterface
{
    public class LuaFunction
    {
    }
}
