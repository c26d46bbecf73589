/*
 * Holds one home room's unlock flag, index, full and walkable bounds, and its scene objects. Clear
 * destroys the lock, mask and room objects, and OpenThisRoom marks the room unlocked and hides its
 * lock.
 */
using UnityEngine;
using Utils;

namespace Manager
{
    public class Room
    {
        /// <summary>是否解锁 </summary>
        public bool IsUnlock;
        
        ///// <summary> 下标 </summary>
        public int RoomIndex;

        ///// <summary> 开始位置 </summary>
        public Vector2 RoomStartPoint;

        ///// <summary> 房间结束位置 </summary>
        public Vector2 RoomEndPoint;

        /// <summary> 房间可行走的开始位置 </summary>
        public Vector2 RoomCanWalkStartPoint;

        /// <summary> 房间可行走的结束位置 </summary>
        public Vector2 RoomCanWalkEndPoint;

        public  Transform RoomTransform;

        public GameObject RoomLock;
        public GameObject RoomMask;

        public void Clear()
        {
            if (RoomLock != null)
            {
                Util.SafeDestroy( RoomLock);
            }

            if (RoomMask != null)
            {
                Util.SafeDestroy( RoomMask);
            }

            if (RoomTransform != null)
            {
                Util.SafeDestroy(RoomTransform.gameObject);
            }
        }

        public void OpenThisRoom()
        {
            IsUnlock = true;
            // RoomLock must already be assigned; it is hidden here, not destroyed, so Clear still
            // removes it later.
            RoomLock.SetActive(false);
        }
    }
}
