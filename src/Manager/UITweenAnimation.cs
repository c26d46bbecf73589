using System;
using System.Collections;
using UnityEngine;

namespace Manager
{
    /// <summary>
    /// Open and close animation of a UI panel, set on the panel's prefab: the panel scales from
    /// startScale up to its own scale in openTime seconds when it opens, and back down in
    /// closeTime seconds when it closes. UIManager waits for the callbacks.
    /// </summary>
    public class UITweenAnimation : MonoBehaviour
    {
        public float openTime = 0.2f;
        public float closeTime = 0.15f;
        public float startScale = 0.8f;

        private Vector3 _scale = Vector3.one;
        private Coroutine _playing;

        void Awake()
        {
            _scale = transform.localScale;
        }

        public float GetOpenPanelTime()
        {
            return openTime;
        }

        public void PlayUIOpenAnim(Action<GameObject> onComplete)
        {
            Play(startScale, 1f, openTime, onComplete);
        }

        public void PlayUICloseAnim(Action<GameObject> onComplete)
        {
            Play(1f, startScale, closeTime, onComplete);
        }

        private void Play(float from, float to, float time, Action<GameObject> onComplete)
        {
            if (_playing != null)
            {
                StopCoroutine(_playing);
                _playing = null;
            }
            if (time <= 0f || !gameObject.activeInHierarchy)
            {
                transform.localScale = _scale * to;
                if (onComplete != null)
                {
                    onComplete(gameObject);
                }
                return;
            }
            _playing = StartCoroutine(Scale(from, to, time, onComplete));
        }

        private IEnumerator Scale(float from, float to, float time, Action<GameObject> onComplete)
        {
            float passed = 0f;
            while (passed < time)
            {
                transform.localScale = _scale * Mathf.Lerp(from, to, passed / time);
                yield return null;
                passed += Time.deltaTime;
            }
            transform.localScale = _scale * to;
            _playing = null;
            if (onComplete != null)
            {
                onComplete(gameObject);
            }
        }
    }
}
