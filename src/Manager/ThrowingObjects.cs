using System;
using SceneUtil;
using UnityEngine;

namespace Manager
{
    /// <summary>
    /// Carries a thrown object from where it leaves the hand to throwAttr.targetPos along an arc,
    /// then calls funThrowEnd with the thrower and removes itself. A throw over the full
    /// throwRadius takes MAX_DURATION seconds, shorter ones less.
    /// </summary>
    public class ThrowingObjects : MonoBehaviour
    {
        private const float MAX_DURATION = 0.6f;
        private const float MIN_DURATION = 0.1f;
        private const float GRAVITY_ACCELERATE = 10f;

        public Action<Player> funThrowEnd;
        public ThrowAttr throwAttr;

        private Vector3 _from;
        private float _duration;
        private float _time;

        void Start()
        {
            _from = transform.position;
            float distance = Vector2.Distance(_from, throwAttr.targetPos);
            _duration = throwAttr.throwRadius > 0 ? distance / throwAttr.throwRadius * MAX_DURATION : MAX_DURATION;
            if (_duration < MIN_DURATION)
            {
                _duration = MIN_DURATION;
            }
        }

        void Update()
        {
            _time += Time.deltaTime;
            float rate = Mathf.Min(1f, _time / _duration);
            Vector3 pos = Vector3.Lerp(_from, throwAttr.targetPos, rate);
            float time = rate * _duration;
            pos.y += GRAVITY_ACCELERATE * time * (_duration - time) / 2f;
            transform.position = pos;
            if (rate >= 1f)
            {
                Destroy(this);
                if (funThrowEnd != null)
                {
                    funThrowEnd(throwAttr.player);
                }
            }
        }
    }
}
