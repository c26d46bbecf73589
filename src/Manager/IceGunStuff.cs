using UnityEngine;

namespace Manager
{
    /// <summary>
    /// One queued ice-gun shot: the absolute target and the gun item.
    /// </summary>
    public class IceGunStuff
    {
        public Vector2 posTarget;
        public uint itemID;
    }
}
