/*
 * Pairs an integer typeid with any object, both set in the constructor.
 */
using UnityEngine;

namespace LuaUtility
{
    internal class DissovleInfo
    {
        public int typeid;
        public object obj;

        public DissovleInfo(int typeid, object obj)
        {
            this.typeid = typeid;
            this.obj = obj;
        }
    }
}
