// Stand-in for the Spine runtime (spine-unity): Spine.Unity.SkeletonAnimation.
using System;
using UnityEngine;

namespace Spine.Unity
{
    /// <summary>
    /// The component that plays a skeleton's animations on its game object. The art is not shipped:
    /// the skeleton has the animations that its placeholder in the bundle names (see AssetBundle.cs),
    /// and any other that is played; it draws nothing. The skeleton's data is the art's, shared by the
    /// prefab's copies; each copy poses and plays its own. SetAnimation, IsPlayAwit and
    /// IsNeedCheckPlayAwait are the game's own additions.
    /// </summary>
    public class SkeletonAnimation : MonoBehaviour
    {
        public bool valid = true;
        public bool loop;
        public float timeScale = 1;
        internal SkeletonData m_Data = new SkeletonData();
        [NonSerialized] private Skeleton _skeleton;
        [NonSerialized] private AnimationState _state;

        public Skeleton skeleton
        {
            get { return _skeleton ?? (_skeleton = new Skeleton(m_Data)); }
        }

        public AnimationState state
        {
            get { return _state ?? (_state = new AnimationState(m_Data)); }
        }

        /// <summary>
        /// 是否播放待机动作：为false时待机动作播完后停止动画更新
        /// </summary>
        public bool IsPlayAwit = true;

        /// <summary>
        /// 待机后已停止，重新显示时需要按IsPlayAwit判断是否继续播放
        /// </summary>
        public bool IsNeedCheckPlayAwait;

        /// <summary>
        /// Advances the animations by the frame time while the component is enabled.
        /// </summary>
        private void Update()
        {
            if (!valid)
            {
                return;
            }
            state.Update(Time.deltaTime * timeScale);
        }

        public Skeleton Skeleton
        {
            get { return skeleton; }
        }

        public AnimationState AnimationState
        {
            get { return state; }
        }

        /// <summary>
        /// The animation on track 0. Setting another name plays it with the loop flag; setting the
        /// same name keeps it playing; null or empty clears the track.
        /// </summary>
        public string AnimationName
        {
            get
            {
                TrackEntry entry = state.GetCurrent(0);
                return entry == null ? null : entry.Animation.Name;
            }
            set
            {
                if (value == AnimationName)
                {
                    return;
                }
                if (string.IsNullOrEmpty(value))
                {
                    state.ClearTrack(0);
                }
                else
                {
                    state.SetAnimation(0, value, loop);
                }
            }
        }

        /// <summary>
        /// 播放动作：与当前动作相同(循环中或未播完)时不重新播放，除非isForced
        /// </summary>
        public void SetAnimation(string animationName, bool loop, bool isForced = false)
        {
            TrackEntry entry = state.GetCurrent(0);
            if (!isForced && entry != null && entry.Animation.Name == animationName && entry.Loop == loop
                && (loop || !entry.IsComplete))
            {
                return;
            }
            this.loop = loop;
            if (string.IsNullOrEmpty(animationName))
            {
                state.ClearTrack(0);
                return;
            }
            state.SetAnimation(0, animationName, loop);
        }
    }
}
