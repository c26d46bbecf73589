/*
 * Sends welfare award claims to the server and keeps a polled online-time value. CheckOnlineTime
 * refreshes the stored coin attribute, tells the Lua main panel to update its red point, and
 * starts a 5000-unit interval that recomputes onlineTime through GetOnline.
 */
using Data.Welfare;
using DataManager;
using UnityEngine;
using Utils;
using onlineproto;
namespace Manager
{
    public class WelfareManager
    {

        #region 

        private static WelfareManager _instance;
        public static WelfareManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new WelfareManager();
                }
                return _instance;
            }
        }
        #endregion
        public uint onlineTime = 0;
        public uint WelfareCoin = 0;
        public uint WelfareCoinAttr = 120061;

        public void GetWelfareAward(uint welfareId, uint subtaskId)
        {
            cs_get_welfare_award c = new cs_get_welfare_award();
            c.welfare_id = welfareId;
            c.sub_task_id = subtaskId;
            Util.NetworkMgr.SendCSharpProtoProtocal<cs_get_welfare_award>(c);
        }

        public void CheckOnlineTime()
        {

            Instance.WelfareCoin = Util.MainCharacterModel.MainCharacterData.getAttr(WelfareCoinAttr);
            Util.LuaMgr.GetLuaFunction("MainPanelCtrl.SetWelfareRedPoint").Call();
            TimerManager.Instance.SetInterval("CHECK_ONLINE_TIME", 5 * 1000, delegate(object obj)
                {
                    onlineTime = GetOnline();
                });
        }

        public uint GetOnline()
        {
            //获取在线时间
            int tempTtime = (int)(Util.MainCharacterModel.MainCharacterData.getAttr(102240) + Util.ServerTimeModel.CurrentGameTime() - Util.MainCharacterModel.MainCharacterData.getAttr(102235));
            // The uint sum is cast to int, so a result below zero shows up as negative here and is
            // clamped to 0. For example, 3600 + 10000 - 9000 gives 4600.
            if (tempTtime < 0)
            {
                tempTtime = 0;
            }
            return (uint)tempTtime;
        }
    }
}
