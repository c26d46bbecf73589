// Stand-in for the DOTween plug-in: DG.Tweening.Core.TweenerCore.
using System;
using DG.Tweening;

namespace DG.Tweening.Core
{
    /// <summary>
    /// Tweens a T1 value through its getter and setter; lerp gives the value at a fraction from
    /// the start value read at startup. T2 and TPlugOptions only name the kind of tween.
    /// </summary>
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener
    {
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;
        public T1 startValue;

        private Func<T1, float, T1> _lerp;

        internal TweenerCore(DOGetter<T1> getter, DOSetter<T1> setter, Func<T1, float, T1> lerp, float duration)
        {
            this.getter = getter;
            this.setter = setter;
            this._lerp = lerp;
            this.duration = duration;
        }

        internal override void Startup()
        {
            if (getter != null)
            {
                startValue = getter();
            }
        }

        internal override void Apply(float t)
        {
            if (setter != null)
            {
                setter(_lerp(startValue, t));
            }
        }
    }
}
