// Stand-in for the DOTween plug-in: DG.Tweening.Core.TweenManager.
using System.Collections.Generic;
using DG.Tweening;

namespace DG.Tweening.Core
{
    /// <summary>
    /// The running tweens, advanced once per frame by Update.
    /// </summary>
    internal static class TweenManager
    {
        private static List<Tween> _tweens = new List<Tween>();

        internal static void Add(Tween t)
        {
            _tweens.Add(t);
        }

        internal static void Remove(Tween t)
        {
            _tweens.Remove(t);
        }

        internal static List<Tween> FindAll(object targetOrId)
        {
            List<Tween> list = new List<Tween>();
            for (int i = 0; i < _tweens.Count; i++)
            {
                Tween t = _tweens[i];
                if (t.isActive && (Equals(t.target, targetOrId) || Equals(t.id, targetOrId)))
                {
                    list.Add(t);
                }
            }
            return list;
        }

        internal static List<Tween> All()
        {
            return new List<Tween>(_tweens);
        }

        /// <summary>
        /// Advances every running tween by deltaTime seconds; tweens added meanwhile start on the
        /// next frame. In safe mode a tween whose target object was destroyed is killed.
        /// </summary>
        public static void Update(float deltaTime)
        {
            Tween[] tweens = _tweens.ToArray();
            for (int i = 0; i < tweens.Length; i++)
            {
                UnityEngine.Object target = tweens[i].target as UnityEngine.Object;
                if (DOTween.useSafeMode && tweens[i].target is UnityEngine.Object && target == null)
                {
                    tweens[i].Kill();
                    continue;
                }
                tweens[i].Advance(deltaTime);
            }
        }
    }
}
