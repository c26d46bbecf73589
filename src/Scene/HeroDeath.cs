/*
 * Runs the hero's death sequence as a lazily created singleton: Execute marks the hero dead, locks
 * input, plays the death animation and three camera effects, then after a 5000 timeout shows a
 * confirm panel through Lua. Either the player's yes or a further 30000 timeout leads to Confirm,
 * which undoes everything Execute set up and then calls AddHeroShipOut.
 */
using System;
using UnityEngine;

namespace Scene
{
    public class HeroDeath
    {

        private static HeroDeath _instance;

        /// <summary>
        /// Named timers let Dispose cancel whichever timeout is still pending, for example the
        /// auto-return one when the player confirms first.
        /// </summary>
        private string _showConformTimerName = "showConformTimerName";

        private string _backCityTimerName = "backCityTimerName";

        public static HeroDeath Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new HeroDeath();
                }
                return _instance;
            }
        }

        private HeroDeath()
        {

        }

        public void Execute()
        {
            Utils.Util.PlayerMgr.Hero.SetDeath(true);
            UI.Joystike.MyLeftJoystick.Instance.ExecuteMoveEnd();
            // Dispose releases this lock with its own tag.
            Utils.Util.LockScreen(true, "HeroDeath.Execute");
            Utils.Util.PlayerMgr.Hero.Action.ExecuteAction(Utils.Util.PlayerMgr.Hero.NpcItem.deathAnimation, false);
            Utils.EffectUtil.AddEffect(1001,Utils.Util.MapMgr.CameraParent);
            Utils.EffectUtil.AddEffect(1002,Utils.Util.MapMgr.CameraParent);
           	Utils.EffectUtil.AddEffect(62,Utils.Util.MapMgr.CameraParent);
            
            Utils.Util.TimerMgr.SetTimeout(_showConformTimerName, 5000, ShowConform);
        }

        private void ShowConform(object data)
        {
            // Set before the Lua panel opens so the panel's yes button routes back into Confirm.
            Utils.Util.ConfirmPanelYesCallBack = Confirm;
            Utils.Util.LuaMgr.GetLuaFunction("ConfirmPanelCtrl.SpacialShow").Call(Utils.Util.GetLanguage(2339), true, false);
            Utils.Util.TimerMgr.SetTimeout(_backCityTimerName, 30000, AutoBackCity);
        }

        private void AutoBackCity(object data)
        {
            // The panel is closed here because this path is reached without the player pressing
            // yes.
            Utils.Util.LuaMgr.GetLuaFunction("ConfirmPanelCtrl.Close").Call();
            Confirm();
        }

        private void Confirm()
        {
            Dispose();
            Utils.Util.AddHeroShipOut();
        }

        private void Dispose()
        {
            Utils.Util.PlayerMgr.Hero.SetDeath(false);
            Utils.Util.LockScreen(false, "HeroDeath.Dispose");
            Utils.Util.TimerMgr.RemoveTimer(_showConformTimerName);
            Utils.Util.TimerMgr.RemoveTimer(_backCityTimerName);
           Utils.EffectUtil.DestroyEffect(62,Utils.Util.MapMgr.CameraParent);
           Utils.EffectUtil.DestroyEffect(1001,Utils.Util.MapMgr.CameraParent);
           Utils.EffectUtil.DestroyEffect(1002,Utils.Util.MapMgr.CameraParent);
        }
    }
}
