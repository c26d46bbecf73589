// Stand-in for the DOTween plug-in: DG.Tweening.DOTweenAnimation.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.Events;

namespace DG.Tweening
{
    /// <summary>
    /// A tween set up on a prefab. The animated property is not shipped with the blank prefabs, so
    /// it plays as a timed tween of its game object: it completes after delay + duration and
    /// calls onComplete. DOTween.Restart and Rewind find it by its game object.
    /// </summary>
    public class DOTweenAnimation : MonoBehaviour
    {
        public string id = "";
        public float duration = 1;
        public float delay;
        public UnityEvent onComplete = new UnityEvent();

        private Tween _tween;

        private void Start()
        {
            _tween = new TweenerCore<float, float, NoOptions>(null, null, (s, p) => s, duration);
            _tween.target = gameObject;
            _tween.id = id;
            _tween.delay = delay;
            _tween.autoKill = false;
            _tween.onComplete = () => onComplete.Invoke();
            DOTween.Play(_tween);
        }

        public void DOComplete()
        {
            if (_tween != null)
            {
                _tween.Finish();
            }
        }

        private void OnDestroy()
        {
            if (_tween != null)
            {
                _tween.Kill();
            }
        }
    }
}
