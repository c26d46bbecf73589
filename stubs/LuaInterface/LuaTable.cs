// Stand-in for the ToLua runtime, written over KeraLua: LuaTable.
namespace LuaInterface
{
    public class LuaTable
    {
    }
}
