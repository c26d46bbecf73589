/*
 * Moves a player's transform between its logical Position and a pose 0.5 units above it, over
 * PLAYER_SEAPLANET_MOVE_TIME, and reports the end through a callback. Util.MapMgr.IsSeaMoveOldNew
 * picks the mode: one runs the callback from a timer keyed by the player's GameObjectName, the
 * other from the tween's OnComplete. TryFixedSeaPlanetPosition runs the callback at once when the
 * transform already sits at the raised pose, and otherwise starts a move up. Moving down turns
 * shadow sorting off, and a move up with a callback turns it back on.
 */
using System;
using UnityEngine;
using DG.Tweening;
using SceneUtil;
using Utils;
using Manager;

namespace Scene
{
    /// <summary>
    /// 玩家行动类
    /// </summary>
    public class PlayerMove
    {
        /// <summary>
        /// Created on the first read of Instance and then reused.
        /// </summary>
        private static PlayerMove _instance;

        /// <summary>
        /// In seconds. The timer path converts it to 500 ms so its callback comes due when the
        /// tween should end.
        /// </summary>
        private const float PLAYER_SEAPLANET_MOVE_TIME = 0.5f;

        public PlayerMove() { }

        public static PlayerMove Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PlayerMove();
                }
                return _instance;
            }
        }

        /// <summary>
        ///  海星玩家下移
        /// </summary>
        public void PlayerSeaPlanetMoveDown(Player player,Action<Player> callback)
        {            
            var timerMgr = Util.TimerMgr;
            Action<Player> tempCallback = callback;
            Player tempPlayer = player;
            if (tempPlayer != null)
            {
                // Both move methods remove the timer under this key, so any new move cancels a
                // pending move-down callback.
                string key = "PlayerSeaPlanetMoveDown_" + tempPlayer.GameObjectName;
                timerMgr.RemoveTimer(key);

                // In this mode DOKill(false) stops running tweens without completing them. The
                // callback is therefore driven by a timer rather than by tween completion.
                if (Util.MapMgr.IsSeaMoveOldNew)
                {
                    tempPlayer.Transform.DOKill(false);
                    tempPlayer.IsSortingShadow = false;
                    // Moving to Position itself is the move down from the raised pose. The timer
                    // does not watch the tween, so the callback fires after 500 ms even if the
                    // tween is stopped earlier.
                    tempPlayer.Transform.DOMove(tempPlayer.Position, PLAYER_SEAPLANET_MOVE_TIME);

                    timerMgr.SetTimeout(key, (int)(PLAYER_SEAPLANET_MOVE_TIME * 1000), (obj) => {
                        if (tempCallback != null)
                        {
                            tempCallback(tempPlayer);
                        }
                    },null);
                }
                else
                {
                    tempPlayer.IsSortingShadow = false;
                    // This callback depends on the tween completing. DOTween does not run
                    // OnComplete for a tween killed without completing.
                    tempPlayer.Transform.DOMove(tempPlayer.Position, PLAYER_SEAPLANET_MOVE_TIME).OnComplete(() =>
                    {
                        if (tempCallback != null)
                        {
                            tempCallback(tempPlayer);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        public void PlayerSeaPlanetMoveUp(Player player,Action<Player> callback)
        {
            var timerMgr = Util.TimerMgr;
            Action<Player> completeCallback = callback;
            Player tempPlayer = player;
            if (tempPlayer != null)
            {
                string key = "PlayerSeaPlanetMoveDown_" + tempPlayer.GameObjectName;
                timerMgr.RemoveTimer(key);

                if (Util.MapMgr.IsSeaMoveOldNew)
                {
                    tempPlayer.Transform.DOKill(false);
                    Vector2 pos = tempPlayer.Position;
                    // The raised pose is 0.5 above the logical Position. TryFixedSeaPlanetPosition
                    // checks against the same offset.
                    pos.y += 0.5f;
                    tempPlayer.Transform.DOMove(pos, PLAYER_SEAPLANET_MOVE_TIME);

                    timerMgr.SetTimeout(key, (int)(PLAYER_SEAPLANET_MOVE_TIME * 1000), (obj) =>
                    {
                        if (completeCallback != null)
                        {
                            completeCallback(tempPlayer);
                            if (tempPlayer != null)
                            {
                                // Shadow sorting comes back only when a callback was supplied.
                                tempPlayer.IsSortingShadow = true;
                            }
                        }
                    },null);
                }
                else
                {
                    // This branch has no DOKill, so any tween already running on the transform is
                    // not stopped first.
                    Vector2 pos = tempPlayer.Position;
                    pos.y += 0.5f;
                    tempPlayer.Transform.DOMove(pos, PLAYER_SEAPLANET_MOVE_TIME).OnComplete(() =>
                    {
                        if (completeCallback != null)
                        {
                            completeCallback(tempPlayer);
                            tempPlayer.IsSortingShadow = true;
                        }
                    });
                }
            }
        }

        /// <summary>
        ///  地图复位，玩家位置复位
        /// 对于玩家来说 如果DoKill 了 和 tempPlayer 里的 position不相同
        /// 因此 需要在Kill之前  判断传过来的数据是否正确
        /// </summary>
        public void TryFixedSeaPlanetPosition(Player player,Action<Player> callback)
        {
            Action<Player> tempCallback = callback;
            Player tempPlayer = player;
            if (tempPlayer != null)
            {
                // Only y is compared, with a tolerance of 0.05. Example: Position.y 2 and
                // transform y 2.53 give 2.03, a difference of 0.03, so the callback runs directly.
                // A transform y of 2.1 gives 1.6, a difference of 0.4, so a move up starts.
                Vector2 transPoint = tempPlayer.Transform.position;
                transPoint.y -= 0.5f;
                Vector2 tempPos = tempPlayer.Position;
                if (Math.Abs(transPoint.y - tempPos.y) < 0.05f)//如果位置相同
                {
                    if (tempCallback != null)
                    {
                        // Here the callback runs synchronously, before this method returns, not
                        // after a tween or timer.
                        tempCallback(tempPlayer);
                        tempPlayer.IsSortingShadow = true;
                    }
                }
                else
                {
                    // Outside the current version, running tweens are stopped before the move up
                    // restarts.
                    if(!Util.MapMgr.IsCurrentVersion)
                    {
                        tempPlayer.Transform.DOKill(false);
                    }

                    // Gets the caller's original arguments. It removes any pending timer for this
                    // player and, in IsSeaMoveOldNew mode, kills tweens again before moving.
                    PlayerSeaPlanetMoveUp(player, callback);
                }
            }
        }

    }
}
