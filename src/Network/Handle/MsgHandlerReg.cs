/*
 * Creates one instance of each network message handler type and calls its Init. Each call to Init
 * builds a new set of handlers, so it is meant to run once.
 */
using UnityEngine;

namespace Network.Handle
{
    public class MsgHandlerReg
    {
        public MsgHandlerReg ()
        {
        }

        public void Init()
        {
            CreateHandle<LoginMsgHandler>();
            CreateHandle<MapMsgHandler>();
            CreateHandle<UserMsgHandler>();
            CreateHandle<HomeMsgHandler>();
            CreateHandle<ProcessingBinHandler>();
            CreateHandle<FriendMsgHandler>();
            CreateHandle<EggMsgHandler>();
            CreateHandle<WelfareMsgHandler>();
            CreateHandle<PetMsgHandler>();
        }


        
        /// <summary>
        /// The new() constraint lets each handler type be built without arguments. The instance is
        /// not stored here; it stays reachable only through whatever its own Init sets up.
        /// </summary>
        private void CreateHandle<T>() where T : NetMsgHandlerBase, new()
        {
            new T().Init();
        }
    }
}
