// Stand-in for the DOTween plug-in: DG.Tweening.Sequence.
namespace DG.Tweening
{
    public class Sequence : Tween
    {
    }
}
