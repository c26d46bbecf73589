// Stand-in for the DOTween plug-in: DG.Tweening.DOTween.
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Creates and controls tweens. A tween starts playing when created.
    /// </summary>
    public static class DOTween
    {
        private class Init_ : IDOTweenInit
        {
            /// <summary>
            /// Both capacities are ignored here, while DOTween sets its tweener and sequence pool
            /// sizes from them.
            /// </summary>
            public IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity)
            {
                return this;
            }
        }

        public static LogBehaviour logBehaviour = LogBehaviour.ErrorsOnly;
        public static bool useSafeMode = true;

        /// <summary>
        /// recycleAllByDefault is ignored here, while DOTween uses it as the default recycling
        /// setting for new tweens.
        /// </summary>
        public static IDOTweenInit Init(bool? recycleAllByDefault = null, bool? useSafeMode = null, LogBehaviour? logBehaviour = null)
        {
            if (useSafeMode != null)
            {
                DOTween.useSafeMode = useSafeMode.Value;
            }
            if (logBehaviour != null)
            {
                DOTween.logBehaviour = logBehaviour.Value;
            }
            DOTweenComponent.Create();
            return new Init_();
        }

        internal static T Play<T>(T t) where T : Tween
        {
            DOTweenComponent.Create();
            TweenManager.Add(t);
            return t;
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Play(new TweenerCore<float, float, NoOptions>(getter, setter, (s, t) => s + (endValue - s) * t, duration));
        }

        public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration)
        {
            return Play(new TweenerCore<int, int, NoOptions>(getter, setter, (s, t) => (int)System.Math.Round(s + (endValue - s) * t), duration));
        }

        public static Tweener To(DOGetter<Vector2> getter, DOSetter<Vector2> setter, Vector2 endValue, float duration)
        {
            return Play(new TweenerCore<Vector2, Vector2, NoOptions>(getter, setter, (s, t) => s + (endValue - s) * t, duration));
        }

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Play(new TweenerCore<Vector3, Vector3, NoOptions>(getter, setter, (s, t) => Vector3.Lerp(s, endValue, t), duration));
        }

        public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return Play(new TweenerCore<Color, Color, NoOptions>(getter, setter, (s, t) => Color.Lerp(s, endValue, t), duration));
        }

        /// <summary>
        /// A tween of no property: setter gets the value going from startValue to endValue.
        /// </summary>
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return Play(new TweenerCore<float, float, NoOptions>(() => startValue, setter, (s, t) => s + (endValue - s) * t, duration));
        }

        public static Sequence Sequence()
        {
            return Play(new Sequence());
        }

        /// <summary>
        /// Kills the tweens whose target or id is targetOrId; complete sets their end values first.
        /// </summary>
        public static int Kill(object targetOrId, bool complete = false)
        {
            return KillList(TweenManager.FindAll(targetOrId), complete);
        }

        public static int KillAll(bool complete = false)
        {
            return KillList(TweenManager.All(), complete);
        }

        static int KillList(List<Tween> list, bool complete)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Kill(complete);
            }
            return list.Count;
        }

        public static int Restart(object targetOrId, bool includeDelay = true)
        {
            List<Tween> list = TweenManager.FindAll(targetOrId);
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Rewind(includeDelay);
                list[i].isPlaying = true;
            }
            return list.Count;
        }

        /// <summary>
        /// Back to the start values, paused.
        /// </summary>
        public static int Rewind(object targetOrId, bool includeDelay = true)
        {
            List<Tween> list = TweenManager.FindAll(targetOrId);
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Rewind(includeDelay);
                list[i].isPlaying = false;
            }
            return list.Count;
        }
    }
}
