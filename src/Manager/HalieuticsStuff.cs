using UnityEngine;

namespace Manager
{
    /// <summary>
    /// One queued net throw: where the net lands, as an offset from the thrower, and the net item.
    /// </summary>
    public class HalieuticsStuff
    {
        public Vector2 posTarget;
        public uint itemID;
    }
}
