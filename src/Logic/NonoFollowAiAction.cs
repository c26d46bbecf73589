/*
 * Moves a follower to a point beside the player and turns it to face them. ResetTargetPos picks
 * that point from the player's position and facing, and ResetPos teleports the follower there.
 * StartAction snaps the follower to the point when it is more than 3 units away and otherwise
 * walks it. checkIsArrive stops it and faces the player once it sits exactly on the point. The
 * target is kept between calls, so StartAction does nothing until ResetTargetPos has set a point
 * away from the origin.
 */
using SceneUtil;
using UnityEngine;

namespace Logic
{
    public class NonoFollowAiAction
    {
        NonoFollow _nono;
        /// <summary>
        /// The origin means "not set"; StartAction ignores it, so a real target of exactly (0,0) is
        /// never walked to.
        /// </summary>
        Vector2 _targetPos = Vector2.zero;
        /// <summary>
        /// Only x and y are ever written, so z stays 0, and it is dropped when the value is
        /// assigned to _targetPos.
        /// </summary>
        Vector3 _leftPos = Vector2.zero;
        Vector3 _rightPos = Vector2.zero;

        public NonoFollowAiAction(NonoFollow nono)
        {
            _nono = nono;
        }

        /// <summary>
        /// 跟随点数据重置的时候才调用，动态刷新位置不能调用
        /// </summary>
        public void ResetTargetPos(Player player)
        {
            if (player.Transform == null)
            {
                return;
            }

            // Direction left places the point 0.7 units toward +x and any other direction toward
            // −x, e.g. player at (5,2) facing left gives (5.7,2).
            _leftPos.x = player.Transform.position.x + 0.7f;
            _leftPos.y = player.Transform.position.y;

            _rightPos.x = player.Transform.position.x - 0.7f;
            _rightPos.y = player.Transform.position.y;

            if (player.Move.Direction == ConstDefine.PlayerConst.Direction.left)
            {
                _targetPos = _leftPos;
            }
            else if (player.Move.Direction == ConstDefine.PlayerConst.Direction.right)
            {
                _targetPos = _rightPos;
            }
            else
            {
                _targetPos = _rightPos;
            }
        }

        /// <summary>
        /// 跟随点数据重置的时候才调用，动态刷新位置不能调用
        /// </summary>
        public void ResetPos(Player player)
        {
            _nono.Transform.position = _targetPos;
        }

        /// <summary>
        /// 开始动作
        /// </summary>
        public void StartAction(Player player)
        {
            if (_nono.Transform == null)
            {
                return;
            }
            if (_targetPos == Vector2.zero)
            {
                return;
            }
            if (_targetPos.x == 0 && _targetPos.y == 0)
            {
                return;
            }
            // Beyond 3 units the follower jumps instead of walking, e.g. target (5.7,2) with the
            // follower at (1,2) is 4.7 away and snaps.
            if (Vector3.Distance(_targetPos, _nono.Transform.position) > 3f)
            {
                _nono.Transform.position = _targetPos;
            }

            // Walking is issued when the follower is not exactly on the target, and also whenever
            // the player is walking, even if it is.
            if (_targetPos.x != _nono.Transform.position.x || _targetPos.y != _nono.Transform.position.y || (player != null && player.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk))
            {
                _nono.ActionMove();
                _nono.WalkToPath(_targetPos.x, _targetPos.y);
            }
        }

        /// <summary>
        /// 根据是否，停止行走动作
        /// </summary>
        public void checkIsArrive(Player player)
        {
            if (player.Transform == null)
            {
                return;
            }

            // Within 0.3 units on x the follower already turns toward the player, before it
            // reaches the target exactly.
            if (System.Math.Abs(_targetPos.x - _nono.Transform.position.x) < 0.3)
            {
                ChangeDir(player.Transform.position);
            }

            // Stopping needs exact float equality on both x and y; while the player walks, the
            // follower keeps moving and only turns.
            if (_targetPos.x == _nono.Transform.position.x)
            {
                if (_targetPos.y == _nono.Transform.position.y)
                {
                    if (player.CurrActionStatus != InteractionSceneSpine.ActionStatus.Walk)
                    {
                        _nono.Stop();
                    }

                    ChangeDir(player.Transform.position);
                }
            }
        }

        private void ChangeDir(Vector2 pos)
        {
            // A player at exactly the same x counts as being on the left.
            if (pos.x > _nono.Transform.position.x)
            {
                _nono.Move.ChangeDirection(ConstDefine.PlayerConst.Direction.right);
            }
            else
            {
                _nono.Move.ChangeDirection(ConstDefine.PlayerConst.Direction.left);
            }
        }
    }
}
