/*
 * Plays short DOTween vertical moves of a Player on a sea planet, each paired with a named timer
 * that fires when the tween's 0.5 seconds are up. MoveUp raises the transform 0.5 above the
 * logical position and then calls back, and MoveDown tweens it back to the logical position.
 * TryFixedSeaPlanetPosition calls back at once if the transform is already raised; otherwise it
 * raises it first. Each move kills any earlier tween and timer for this player, so only the latest
 * one finishes. Clear stops both and releases the player.
 */
using System;
using DG.Tweening;
using Manager;
using UnityEngine;
using Utils;

namespace SceneUtil
{
    public class MyPlayerMove
    {

        const float PLAYER_SEAPLANET_MOVE_TIME = 0.5f;
        Player _player;
        string _timerName;

        public MyPlayerMove(Player player)
        {
            _player = player;
        }

        /// <summary>
        /// Built lazily from the object name and cached; Clear removes the timer only if a name was
        /// ever built.
        /// </summary>
        string TimerName()
        {
            if (string.IsNullOrEmpty(_timerName))
            {
                _timerName = "MyPlayerMove_" + _player.GameObjectName;
            }
            return _timerName;
        }

        public void Clear()
        {
            if (!string.IsNullOrEmpty(_timerName))
            {
                Util.TimerMgr.RemoveTimer(TimerName());
            }
            if (_player != null && _player.Transform != null)
            {
                _player.Transform.DOKill();
            }
            _player = null;
            _timerName = null;
        }
        /// <summary>
        /// 想下移动
        /// </summary>
        public void PlayerSeaPlanetMoveDown(Action<Player> callback)
        {
            Action<Player> tempCallback = callback;
            if (_player != null && _player.Transform != null)
            {
                Util.TimerMgr.RemoveTimer(TimerName());
                _player.Transform.DOKill();
                _player.IsSortingShadow = false;
                // Tweens the transform back to the logical Position, undoing the 0.5 raise; shadow
                // sorting stays off until a later fix turns it on.
                _player.Transform.DOMove(_player.Position, PLAYER_SEAPLANET_MOVE_TIME);
                // The timeout equals the tween length in milliseconds, 0.5 s giving 500 ms, so the
                // callback comes when the tween should have finished.
                Util.TimerMgr.SetTimeout(TimerName(), (int)(PLAYER_SEAPLANET_MOVE_TIME * 1000), obj =>
                {
                    if (_player.Transform != null)
                    {
                        _player.Transform.DOKill();
                    }
                    if (tempCallback != null)
                    {
                        tempCallback(_player);
                    }

                }, null);
            }

        }
        /// <summary>
        /// 想上运动
        /// </summary>
        public void PlayerSeaPlanetMoveUp(Action<Player> callback)
        {
            Action<Player> completeCallback = callback;
            if (_player != null && _player.Transform != null)
            {
                Util.TimerMgr.RemoveTimer(TimerName());
                _player.Transform.DOKill();
                Vector2 temp = _player.Position;
                temp.y += 0.5f;
                _player.Transform.DOMove(temp, PLAYER_SEAPLANET_MOVE_TIME);
                Util.TimerMgr.SetTimeout(TimerName(), (int)(PLAYER_SEAPLANET_MOVE_TIME * 1000), obj =>
                {
                    // The callback runs before the tween is killed and shadow sorting is turned
                    // back on.
                    if (completeCallback != null)
                    {
                        completeCallback(_player);
                    }

                    //有可能在移动结束前被销毁
                    if (_player.Transform != null)
                    {
                        _player.Transform.DOKill();
                        _player.IsSortingShadow = true;
                    }
                }, null);
            }
        }

        /// <summary>
        /// 海洋位置溢出修复
        /// </summary>
        public void TryFixedSeaPlanetPosition(Action<Player> callback)
        {
            Action<Player> tempCallback = callback;
            if (_player != null && _player.Transform != null)
            {
                // Compares the transform height minus the 0.5 raise with the logical height. For a
                // logical y of 2.0, a transform y of 2.5 gives a difference of 0 and calls back at
                // once, while a transform y of 2.0 gives 0.5 and triggers MoveUp.
                Vector2 pos = _player.Transform.position;
                pos.y -= 0.5f;
                Vector2 oriPos = _player.Position;
                if (Math.Abs(pos.y - oriPos.y) < 0.05f)
                {
                    if (tempCallback != null)
                    {
                        tempCallback(_player);
                        // Shadow sorting is switched on here only when a callback was given.
                        _player.IsSortingShadow = true;
                    }
                }
                else
                {
                    PlayerSeaPlanetMoveUp(tempCallback);
                }
            }
        }
    }
}
