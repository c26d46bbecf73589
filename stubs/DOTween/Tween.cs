// Stand-in for the DOTween plug-in: DG.Tweening.Tween.
namespace DG.Tweening
{
    public class Tween
    {
    }
}
