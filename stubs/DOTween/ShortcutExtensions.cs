// Stand-in for the DOTween plug-in: DG.Tweening.ShortcutExtensions.
using System;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Tweens of a Transform's position, scale and rotation; the tween's target is the transform,
    /// so DOKill on it stops them.
    /// </summary>
    public static class ShortcutExtensions
    {
        static TweenerCore<Vector3, Vector3, NoOptions> Vector3Tween(Component target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            TweenerCore<Vector3, Vector3, NoOptions> t = new TweenerCore<Vector3, Vector3, NoOptions>(getter, setter, (s, p) => Vector3.Lerp(s, endValue, p), duration);
            t.target = target;
            return DOTween.Play(t);
        }

        /// <summary>
        /// snapping is ignored here and in DOLocalMove and DOLocalMoveY, while DOTween rounds the
        /// values to whole numbers when it is true.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Vector3Tween(target, () => target.position, x => target.position = x, endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Vector3Tween(target, () => target.localPosition, x => target.localPosition = x, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            TweenerCore<float, float, NoOptions> t = new TweenerCore<float, float, NoOptions>(() => target.localPosition.y,
                y => { Vector3 p = target.localPosition; p.y = y; target.localPosition = p; }, (s, p) => s + (endValue - s) * p, duration);
            t.target = target;
            return DOTween.Play(t);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Vector3Tween(target, () => target.localScale, x => target.localScale = x, endValue, duration);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        /// <summary>
        /// Fast goes to the euler angles endValue; LocalAxisAdd and WorldAxisAdd turn by endValue.
        /// </summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            // WorldAxisAdd is handled like LocalAxisAdd, adding to the local euler angles, while
            // DOTween turns around the world axes for it.
            if (mode == RotateMode.LocalAxisAdd || mode == RotateMode.WorldAxisAdd)
            {
                TweenerCore<Vector3, Vector3, NoOptions> add = new TweenerCore<Vector3, Vector3, NoOptions>(() => target.localEulerAngles,
                    x => target.localEulerAngles = x, (s, p) => s + endValue * p, duration);
                add.target = target;
                return DOTween.Play(add);
            }
            // Fast lerps the euler angles component by component. A turn from 350 to 10 therefore
            // goes 340 degrees the long way, while DOTween takes the shortest route.
            return Vector3Tween(target, () => target.eulerAngles, x => target.eulerAngles = x, endValue, duration);
        }

        /// <summary>
        /// Turns the transform to look at towards; the rotation is set when the tween completes.
        /// </summary>
        public static Tweener DOLookAt(this Transform target, Vector3 towards, float duration)
        {
            // DOTween instead turns the rotation smoothly over the whole duration.
            TweenerCore<Quaternion, Quaternion, NoOptions> t = new TweenerCore<Quaternion, Quaternion, NoOptions>(() => target.rotation,
                x => target.rotation = x, (s, p) => p < 1 ? s : Quaternion.LookRotation(towards - target.position), duration);
            t.target = target;
            return DOTween.Play(t);
        }

        /// <summary>
        /// randomness and snapping are ignored here and in the other shakes, while DOTween uses
        /// randomness to vary the shake direction.
        /// </summary>
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool snapping = false)
        {
            return Shake(target, () => target.localPosition, x => target.localPosition = x, duration, strength, vibrato);
        }

        public static Tweener DOShakeRotation(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90)
        {
            return Shake(target, () => target.localEulerAngles, x => target.localEulerAngles = x, duration, strength, vibrato);
        }

        public static Tweener DOShakeScale(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90)
        {
            return Shake(target, () => target.localScale, x => target.localScale = x, duration, strength, vibrato);
        }

        /// <summary>
        /// Moves the value off its start by up to strength, vibrato times a second, fading out;
        /// it ends back on the start value.
        /// </summary>
        static Tweener Shake(Transform target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, float duration, Vector3 strength, int vibrato)
        {
            System.Random random = new System.Random();
            int step = -1;
            Vector3 offset = Vector3.zero;
            TweenerCore<Vector3, Vector3, NoOptions> t = new TweenerCore<Vector3, Vector3, NoOptions>(getter, setter, (s, p) =>
            {
                if (p >= 1)
                {
                    return s;
                }
                int current = (int)(p * duration * vibrato);
                if (current != step)
                {
                    step = current;
                    float fade = 1 - p;
                    offset = new Vector3(strength.x * fade * (float)(random.NextDouble() * 2 - 1),
                        strength.y * fade * (float)(random.NextDouble() * 2 - 1),
                        strength.z * fade * (float)(random.NextDouble() * 2 - 1));
                }
                return s + offset;
            }, duration);
            t.target = target;
            return DOTween.Play(t);
        }

        /// <summary>
        /// Moves along the waypoints from the current position, at even speed over the whole
        /// length; the curve between waypoints is taken straight.
        /// </summary>
        public static TweenerCore<Vector3, Path, PathOptions> DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D)
        {
            Path p = new Path(pathType, path);
            TweenerCore<Vector3, Path, PathOptions> t = new TweenerCore<Vector3, Path, PathOptions>(() => target.position,
                x => target.position = x, (s, f) => p.GetPoint(s, f), duration);
            t.target = target;
            return DOTween.Play(t);
        }

        public static int DOKill(this Component target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }
    }
}
