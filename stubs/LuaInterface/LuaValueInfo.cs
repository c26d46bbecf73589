// Stand-in for the ToLua runtime, written over KeraLua: LuaValueInfo, one member of a C# object as the
// Lua debugger lists it (LuaDebugTool.getUserDataInfo).
namespace LuaInterface
{
    public class LuaValueInfo
    {
        public string name;
        public string valueStr;
        public string valueType;
        public bool isValue;
    }
}
