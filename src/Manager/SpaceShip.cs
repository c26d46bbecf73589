using System;
using SceneUtil;
using UnityEngine;
using Utils;

namespace Manager
{
    /// <summary>
    /// The ship that brings a player onto a map or takes one away. It flies from its start point
    /// to the landing point, stops there (arrive callback: the player steps out or in), waits a
    /// moment and flies on the same way for as far again, then calls the complete callback.
    /// ShipInOutManager calls HandleAction every frame until it returns true.
    /// </summary>
    public class SpaceShip
    {
        private const float SPEED = 8f;
        private const float STAY_TIME = 0.5f;

        private enum Step
        {
            FlyIn,
            Stay,
            FlyOut,
            Done
        }

        public uint uid;

        private Player _player;
        private GameObject _ship;
        private Vector3 _startPos;
        private Vector3 _landPos;
        private Vector3 _endPos;
        private Step _step = Step.Done;
        private float _stayTime;
        private Action _onArrive;
        private Action _onComplete;

        public void SetPlayer(Player player)
        {
            _player = player;
            uid = (player != null && player.NpcData != null) ? player.NpcData.userId : 0;
        }

        public void SetCallBackFunction(Action onArrive, Action onComplete)
        {
            _onArrive = onArrive;
            _onComplete = onComplete;
        }

        /// <summary>
        /// spos and tpos are the start and landing points; the seer position is where the player
        /// stands once landed.
        /// </summary>
        public void ResetShipData(Vector3 spos, Vector3 tpos, shipState model, float seerPosx, float seerPosy)
        {
            _startPos = spos;
            _landPos = tpos;
            _endPos = tpos + (tpos - spos);
            _stayTime = 0f;
            _step = Step.FlyIn;
            if (_ship == null)
            {
                _ship = new GameObject("SpaceShip_" + uid);
                if (Util.MapMgr.PlayerParent != null)
                {
                    _ship.transform.SetParent(Util.MapMgr.PlayerParent, false);
                }
            }
            _ship.transform.position = _startPos;
            _ship.transform.localEulerAngles = _landPos.x < _startPos.x ? ConstDefine.AppConst.GAMEOBJECT_FLIPX : ConstDefine.AppConst.GAMEOBJECT_FLIPX_DEFAULT;
        }

        /// <summary>
        /// One frame of the flight; true once the ship is gone.
        /// </summary>
        public bool HandleAction()
        {
            if (_ship == null)
            {
                return true;
            }
            float move = SPEED * Time.deltaTime;
            switch (_step)
            {
                case Step.FlyIn:
                    _ship.transform.position = Vector3.MoveTowards(_ship.transform.position, _landPos, move);
                    if (_ship.transform.position == _landPos)
                    {
                        _step = Step.Stay;
                        if (_onArrive != null)
                        {
                            _onArrive();
                        }
                    }
                    break;
                case Step.Stay:
                    _stayTime += Time.deltaTime;
                    if (_stayTime >= STAY_TIME)
                    {
                        _step = Step.FlyOut;
                    }
                    break;
                case Step.FlyOut:
                    _ship.transform.position = Vector3.MoveTowards(_ship.transform.position, _endPos, move);
                    if (_ship.transform.position == _endPos)
                    {
                        _step = Step.Done;
                        Action complete = _onComplete;
                        ClearShip();
                        if (complete != null)
                        {
                            complete();
                        }
                        return true;
                    }
                    break;
                case Step.Done:
                    ClearShip();
                    return true;
            }
            return false;
        }

        public void ClearShip()
        {
            if (_ship != null)
            {
                Util.SafeDestroy(_ship);
                _ship = null;
            }
            _step = Step.Done;
            _onArrive = null;
            _onComplete = null;
            _player = null;
        }
    }
}
