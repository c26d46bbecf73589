// Stand-in for the ToLua runtime, written over KeraLua: LuaState.
namespace LuaInterface
{
    public class LuaState
    {
    }
}
