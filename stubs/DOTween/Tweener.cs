// Stand-in for the DOTween plug-in: DG.Tweening.Tweener.
namespace DG.Tweening
{
    /// <summary>
    /// A tween of one value.
    /// </summary>
    public abstract class Tweener : Tween
    {
    }
}
