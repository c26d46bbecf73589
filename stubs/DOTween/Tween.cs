// Stand-in for the DOTween plug-in: DG.Tweening.Tween.
using DG.Tweening.Core;

namespace DG.Tweening
{
    /// <summary>
    /// A value change over time, advanced by the frame loop (TweenManager). After its delay it
    /// runs duration seconds per loop (loops -1: forever), then sets the end value, calls
    /// onComplete and, with autoKill, is killed. Values in between are interpolated linearly
    /// whatever the ease; nothing is drawn.
    /// </summary>
    public abstract class Tween
    {
        public object id;
        public object target;
        public TweenCallback onUpdate;
        public TweenCallback onComplete;

        internal float duration;
        internal float delay;
        internal int loops = 1;
        internal Ease easeType = Ease.OutQuad;
        internal bool autoKill = true;
        internal bool isPlaying = true;
        internal bool isActive = true;
        internal bool isComplete;
        internal Sequence sequenceParent;

        private bool _startupDone;
        private float _elapsedDelay;
        private float _position;
        private int _completedLoops;

        /// <summary>
        /// Reads the start value when the tween starts (after its delay).
        /// </summary>
        internal abstract void Startup();

        /// <summary>
        /// Sets the value at fraction t (0 to 1) of one loop.
        /// </summary>
        internal abstract void Apply(float t);

        /// <summary>
        /// Seconds from the start to the end of the last loop, delay included; -1 when it loops
        /// forever.
        /// </summary>
        internal float FullDuration
        {
            get { return loops < 0 ? -1 : delay + duration * loops; }
        }

        internal void Advance(float delta)
        {
            if (!isActive || !isPlaying || isComplete)
            {
                return;
            }
            if (_elapsedDelay < delay)
            {
                _elapsedDelay += delta;
                if (_elapsedDelay < delay)
                {
                    return;
                }
                delta = _elapsedDelay - delay;
                _elapsedDelay = delay;
            }
            if (!_startupDone)
            {
                _startupDone = true;
                Startup();
            }
            _position += delta;
            while (duration > 0 && _position >= duration && (loops < 0 || _completedLoops < loops - 1))
            {
                _position -= duration;
                _completedLoops++;
            }
            if (loops >= 0 && _completedLoops >= loops - 1 && _position >= duration)
            {
                Finish();
                return;
            }
            Apply(duration > 0 ? _position / duration : 1);
            if (onUpdate != null)
            {
                onUpdate();
            }
        }

        /// <summary>
        /// Jumps to the end value and completes.
        /// </summary>
        internal void Finish()
        {
            if (!isActive || isComplete)
            {
                return;
            }
            if (!_startupDone)
            {
                _startupDone = true;
                Startup();
            }
            _elapsedDelay = delay;
            _position = duration;
            isComplete = true;
            Apply(1);
            if (onUpdate != null)
            {
                onUpdate();
            }
            if (onComplete != null)
            {
                onComplete();
            }
            if (autoKill && sequenceParent == null)
            {
                Kill();
            }
        }

        /// <summary>
        /// Back to the start value; includeDelay runs the delay again.
        /// </summary>
        internal void Rewind(bool includeDelay)
        {
            if (!isActive)
            {
                return;
            }
            _elapsedDelay = includeDelay ? 0 : delay;
            _position = 0;
            _completedLoops = 0;
            isComplete = false;
            if (_startupDone)
            {
                Apply(0);
            }
        }

        internal virtual void Kill()
        {
            if (!isActive)
            {
                return;
            }
            isActive = false;
            isPlaying = false;
            TweenManager.Remove(this);
        }
    }
}
