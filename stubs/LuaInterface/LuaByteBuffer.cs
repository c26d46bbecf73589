// Stand-in for the ToLua runtime, written over KeraLua: LuaByteBuffer.
namespace LuaInterface
{
    public class LuaByteBuffer
    {
    }
}
