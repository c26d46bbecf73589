using SceneUtil;
using Utils;

namespace Manager
{
    /// <summary>
    /// Flame gun. The server announces a player who takes up the gun (sc_scene_use_flame_gun with
    /// op_type 1); that player stops walking to fire. The hero's
    /// fire animation sends the shot itself through sendFireMsg (op_type 3 at its "fireEvent").
    /// </summary>
    public class FireManager
    {
        private static FireManager _instance;

        public static FireManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FireManager();
                }
                return _instance;
            }
        }

        public void AddFireGunPlayer(uint userid)
        {
            Player player = Util.PlayerMgr.GetPlayerByUserId(userid);
            if (player != null)
            {
                player.InterruptWalk();
            }
        }

        public void sendFireMsg(uint opType)
        {
            onlineproto.cs_scene_use_flame_gun req = new onlineproto.cs_scene_use_flame_gun();
            req.op_type = opType;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }
    }
}
