// Stand-in for the DOTween plug-in: DG.Tweening.TweenExtensions.
namespace DG.Tweening
{
    public static class TweenExtensions
    {
        /// <summary>
        /// Stops the tween; complete sets its end value and calls onComplete first.
        /// </summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.isActive)
            {
                return;
            }
            if (complete)
            {
                t.Finish();
            }
            t.Kill();
        }
    }
}
