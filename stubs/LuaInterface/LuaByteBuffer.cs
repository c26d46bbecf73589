// Stand-in for the ToLua runtime, written over KeraLua: LuaByteBuffer, bytes that reach Lua as a
// (binary) Lua string.
namespace LuaInterface
{
    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buf)
        {
            buffer = buf;
        }
    }
}
