using UnityEngine;

namespace Manager
{
    public class LuaManager : MonoBehaviour
    {
    }
}
