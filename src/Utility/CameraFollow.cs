using SceneUtil;
using UnityEngine;
using Utils;

namespace Utility
{
    /// <summary>
    /// Sits on the "MapCamera" object and keeps the map camera on a target (the hero, or a boss
    /// for a moment). In the home the camera may not go left of x 0 nor below the floor of the
    /// hero's room (SetHomeXianZhiValue).
    /// </summary>
    public class CameraFollow : MonoBehaviour
    {
        /// <summary>
        /// How fast the camera closes on its target: the share of the gap covered per second.
        /// </summary>
        public float followSpeed = 5f;

        private BaseSceneUtil _target;
        private bool _isFollow = true;
        private bool _isHomeLimit;
        private float _homeMinY;

        public bool IsFollow
        {
            get { return _isFollow; }
            set { _isFollow = value; }
        }

        public BaseSceneUtil Target
        {
            get { return _target; }
        }

        /// <summary>
        /// The new target is looked at at once.
        /// </summary>
        public void SetTarget(ref Player target)
        {
            _target = target;
            SetPos(false);
        }

        /// <summary>
        /// The camera glides to target and keeps following it.
        /// </summary>
        public void MoveToTarget(BaseSceneUtil target)
        {
            _target = target;
            _isFollow = true;
        }

        /// <summary>
        /// Puts the camera on its target, at once or (smooth) one step closer.
        /// </summary>
        public void SetPos(bool smooth)
        {
            if (_target == null || _target.Transform == null)
            {
                return;
            }
            Vector3 goal = GoalPosition();
            if (smooth)
            {
                transform.position = Vector3.Lerp(transform.position, goal, Mathf.Min(1f, Time.deltaTime * followSpeed));
            }
            else
            {
                transform.position = goal;
            }
        }

        public void SetOrthographicSize(float size)
        {
            Camera camera = Util.MapMgr.MapCamera;
            if (camera != null)
            {
                camera.orthographicSize = size;
            }
        }

        /// <summary>
        /// roomY is the floor of the room the hero is in.
        /// </summary>
        public void SetHomeXianZhiValue(float roomY)
        {
            _isHomeLimit = true;
            _homeMinY = roomY;
        }

        public void LeaveHomeSet()
        {
            _isHomeLimit = false;
            _homeMinY = 0f;
            _isFollow = true;
        }

        private Vector3 GoalPosition()
        {
            Vector3 pos = _target.Transform.position;
            if (_isHomeLimit)
            {
                if (pos.x < 0f)
                {
                    pos.x = 0f;
                }
                if (pos.y < _homeMinY)
                {
                    pos.y = _homeMinY;
                }
            }
            pos.z = transform.position.z;
            return pos;
        }

        void LateUpdate()
        {
            if (_isFollow)
            {
                SetPos(true);
            }
        }
    }
}
