// Stand-in for the DOTween plug-in: DG.Tweening.ShortcutExtensions46 (the UI module).
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions46
    {
        static Tweener FloatTween(object target, DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            TweenerCore<float, float, NoOptions> t = new TweenerCore<float, float, NoOptions>(getter, setter, (s, p) => s + (endValue - s) * p, duration);
            t.target = target;
            return DOTween.Play(t);
        }

        static Tweener ColorTween(object target, DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            TweenerCore<Color, Color, NoOptions> t = new TweenerCore<Color, Color, NoOptions>(getter, setter, (s, p) => Color.Lerp(s, endValue, p), duration);
            t.target = target;
            return DOTween.Play(t);
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return FloatTween(target, () => target.alpha, x => target.alpha = x, endValue, duration);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return FloatTween(target, () => target.color.a, x => { Color c = target.color; c.a = x; target.color = c; }, endValue, duration);
        }

        public static Tweener DOFade(this Text target, float endValue, float duration)
        {
            return FloatTween(target, () => target.color.a, x => { Color c = target.color; c.a = x; target.color = c; }, endValue, duration);
        }

        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            return ColorTween(target, () => target.color, x => target.color = x, endValue, duration);
        }

        /// <summary>
        /// snapping is ignored here, while DOTween rounds the anchored position to whole numbers
        /// when it is true.
        /// </summary>
        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            TweenerCore<Vector2, Vector2, NoOptions> t = new TweenerCore<Vector2, Vector2, NoOptions>(() => target.anchoredPosition,
                x => target.anchoredPosition = x, (s, p) => s + (endValue - s) * p, duration);
            t.target = target;
            return DOTween.Play(t);
        }
    }
}
