// Stand-in for the DOTween plug-in: DG.Tweening.Sequence.
using System.Collections.Generic;
using DG.Tweening.Core;

namespace DG.Tweening
{
    /// <summary>
    /// Plays its tweens one after another; a tween put in a sequence is driven by it, not by the
    /// frame loop.
    /// </summary>
    public sealed class Sequence : Tween
    {
        private List<Tween> _children = new List<Tween>();
        private List<float> _startTimes = new List<float>();
        private List<float> _childElapsed = new List<float>();

        internal Sequence()
        {
        }

        internal void Append(Tween t)
        {
            if (t == null || !t.isActive)
            {
                return;
            }
            TweenManager.Remove(t);
            t.sequenceParent = this;
            _children.Add(t);
            _startTimes.Add(duration);
            _childElapsed.Add(0);
            float full = t.FullDuration;
            if (full > 0)
            {
                duration += full;
            }
        }

        internal override void Startup()
        {
        }

        internal override void Apply(float t)
        {
            float time = t * duration;
            for (int i = 0; i < _children.Count; i++)
            {
                Tween child = _children[i];
                float childTime = time - _startTimes[i];
                if (childTime < 0)
                {
                    break;
                }
                float full = child.FullDuration;
                if (full >= 0 && childTime > full)
                {
                    childTime = full;
                }
                float delta = childTime - _childElapsed[i];
                // In this stub a child only moves forward: rewinding the sequence leaves its
                // children's values and elapsed times where they were, unlike DOTween, where
                // rewinding a sequence also rewinds its nested tweens.
                if (delta > 0)
                {
                    _childElapsed[i] = childTime;
                    child.Advance(delta);
                }
                if (full >= 0 && childTime >= full)
                {
                    child.Finish();
                }
            }
        }

        internal override void Kill()
        {
            for (int i = 0; i < _children.Count; i++)
            {
                _children[i].Kill();
            }
            base.Kill();
        }
    }
}
