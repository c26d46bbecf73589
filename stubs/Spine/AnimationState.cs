// Stand-in for the Spine runtime (spine-unity): Spine.AnimationState.
using System;
using System.Collections.Generic;

namespace Spine
{
    /// <summary>
    /// Plays animations on tracks and advances them with Update. Complete fires when an animation
    /// reaches its end: once for a single play, at the end of every cycle for a loop. Event fires
    /// for the events of an animation's timeline; a blank skeleton's animations have none.
    /// </summary>
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);

        public event TrackEntryDelegate Complete;
        public event TrackEntryEventDelegate Event;

        private SkeletonData _data;
        private List<TrackEntry> _tracks = new List<TrackEntry>();

        public AnimationState(SkeletonData data)
        {
            _data = data;
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            return SetAnimation(trackIndex, _data.FindOrAddAnimation(animationName), loop);
        }

        public TrackEntry SetAnimation(int trackIndex, Animation animation, bool loop)
        {
            if (animation == null)
            {
                throw new ArgumentNullException("animation", "animation cannot be null.");
            }
            while (_tracks.Count <= trackIndex)
            {
                _tracks.Add(null);
            }
            TrackEntry entry = new TrackEntry();
            entry.animation = animation;
            entry.loop = loop;
            _tracks[trackIndex] = entry;
            return entry;
        }

        public void ClearTrack(int trackIndex)
        {
            if (trackIndex < _tracks.Count)
            {
                _tracks[trackIndex] = null;
            }
        }

        internal TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex < _tracks.Count ? _tracks[trackIndex] : null;
        }

        /// <summary>
        /// Advances every track by delta seconds. A listener may set or clear animations; an
        /// entry replaced that way is not advanced further.
        /// </summary>
        public void Update(float delta)
        {
            for (int i = 0; i < _tracks.Count; i++)
            {
                TrackEntry entry = _tracks[i];
                if (entry == null)
                {
                    continue;
                }
                if (!entry.loop && entry.completedCount > 0)
                {
                    continue;
                }
                entry.trackTime += delta;
                float duration = entry.animation.duration;
                int count;
                if (duration <= 0)
                {
                    count = entry.completedCount + 1;
                }
                else if (entry.loop)
                {
                    count = (int)(entry.trackTime / duration);
                }
                else
                {
                    count = entry.trackTime >= duration ? 1 : 0;
                }
                if (count > entry.completedCount)
                {
                    entry.completedCount = count;
                    if (Complete != null)
                    {
                        Complete(entry);
                    }
                }
            }
        }
    }
}
