/*
 * Lazily created singleton that attaches effects to players. PlayerEffectNoti handles a server
 * notification. It ignores unknown users and effect ids that are already active. It then attaches
 * the effect, looping when the table says so, and after duration seconds it frees the id and calls
 * Util.LockScreen(false). CreateCameraEffect keeps created effect objects by effect id in
 * dic_Effects and returns the cached one when it exists.
 */
using System;
using System.Collections.Generic;
using DataManager;
using onlineproto;
using UnityEngine;
using Utils;

/// <summary>
/// 全局特效
/// </summary>
public class CameraEffect
{

    /// <summary>
    /// Keyed only by effect id, so the same effect requested for another user returns the cached
    /// object.
    /// </summary>
    private Dictionary<uint, GameObject> dic_Effects = new Dictionary<uint, GameObject>();
    private List<uint> EffectIds = new List<uint>();

    private static CameraEffect _instance;

    public static CameraEffect Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new CameraEffect();
            }
            return _instance;
        }
    }

    /// <summary>
    /// 加载特效
    /// </summary>
    /// <param name="userid"></param>
    /// <param name="effectID"></param>
    /// <returns></returns>
    public GameObject CreateCameraEffect(uint userid, uint effectID)
    {
        if (dic_Effects.ContainsKey(effectID))
            return dic_Effects[effectID];

        EffectUtil.AddEffect(effectID, Util.PlayerMgr.GetPlayerByUserId(userid).Transform,
            (go => { dic_Effects.Add(effectID, go); }));
        // The lookup needs the AddEffect callback to have added the entry by this point; the
        // Dictionary indexer throws KeyNotFoundException for an absent key.
        return dic_Effects[effectID];
    }

    public void PlayerEffectNoti(sc_player_effect_noti data)
    {

        if (Util.PlayerMgr.GetPlayerByUserId(data.userid) != null)
        {
            // EffectIds blocks a second start of the same effect id for any user until its timer
            // removes it.
            if (EffectIds.Contains(data.effect_id)) return;

            EffectIds.Add(data.effect_id);


            SceneUtil.Player player = Util.PlayerMgr.GetPlayerByUserId(data.userid);

            // A nonzero EffectLoop in the effect table makes the effect loop.
            bool playerEffectBoolean = (TableManager.GetInstance().GetEffectDataByKey(data.effect_id).EffectLoop == 0)
                ? false
                : true;

            EffectUtil.AddEffect(data.effect_id, player.Transform, null,
                TableManager.GetInstance().GetEffectDataByKey(data.effect_id).createLayer,
               ConstDefine.AppConst.SORTINGORDER_MAX + 1, true, playerEffectBoolean, data.duration);

            // Duration is in seconds and is converted to milliseconds; for example 3 becomes 3000.
            // The timer name is built from the effect id.
            Util.TimerMgr.SetTimeout("CameraEffectTime" + data.effect_id, (int)data.duration * 1000, (args) =>
            {
                EffectIds.Remove(data.effect_id);
                Util.LockScreen(false, "CameraEffect.PlayerEffectNoti", true);
            });
        }
    }
}
