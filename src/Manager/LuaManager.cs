using LuaInterface;
using UnityEngine;

namespace Manager
{
    /// <summary>
    /// Holds the game's Lua state: InitStart makes a new one with every binding registered and the
    /// data folder's Lua/ as its script path, Reset closes it (GameStart does both on logout).
    /// </summary>
    public class LuaManager : MonoBehaviour
    {
        private LuaState lua;

        public void InitStart()
        {
            Reset();
            lua = new LuaState();
            lua.AddSearchPath(Utils.Util.DataPath + "Lua/");
            LuaBinder.Bind(lua);
        }

        public void DoFile(string filename)
        {
            lua.DoFile(filename);
        }

        /// <summary>The Lua function at a dotted name ("GameManager.OnInitOK"); null when there is none or
        /// no state is open.</summary>
        public LuaFunction GetLuaFunction(string funcName)
        {
            if (lua == null)
            {
                return null;
            }
            return lua.GetFunction(funcName);
        }

        public void Reset()
        {
            if (lua != null)
            {
                lua.Dispose();
                lua = null;
            }
        }
    }
}
