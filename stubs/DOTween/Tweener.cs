// Stand-in for the DOTween plug-in: DG.Tweening.Tweener.
namespace DG.Tweening
{
    public class Tweener : Tween
    {
    }
}
