// Stand-in for the DOTween plug-in: DG.Tweening.Core.TweenerCore.
using DG.Tweening;

namespace DG.Tweening.Core
{
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener
    {
    }
}
