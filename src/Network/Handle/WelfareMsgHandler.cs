/*
 * Sends welfare award and day-change notifications to the same pet welfare Lua refresh. Neither
 * handler reads its message, so any arrival just redraws that panel.
 */
using UnityEngine;
using Utils;
using onlineproto;

namespace Network.Handle
{
	public class WelfareMsgHandler : NetMsgHandlerBase
	{
		public WelfareMsgHandler ()
		{
		}

		public override void Init()
		{
			base.Init ();
		}

		public override void RegisterCShapeMsg()
		{
			RegisterProtobufMsg<sc_get_welfare_award>(OnGetWelfareAward);
			RegisterProtobufMsg<sc_player_cross_day_noti>(OnPlayerCrossDay);
		}

		private void OnGetWelfareAward(object msg)
		{
			cs_get_welfare_award data = msg as cs_get_welfare_award;

			Util.LuaMgr.GetLuaFunction ("MainPetWelfareCtrl.Refresh").Call ();
		}

		private void OnPlayerCrossDay(object msg)
		{
			sc_player_cross_day_noti data = msg as sc_player_cross_day_noti;

			Util.LuaMgr.GetLuaFunction ("MainPetWelfareCtrl.Refresh").Call ();
		}
	}
}
