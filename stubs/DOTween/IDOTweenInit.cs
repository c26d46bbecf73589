// Stand-in for the DOTween plug-in: DG.Tweening.IDOTweenInit.
namespace DG.Tweening
{
    public interface IDOTweenInit
    {
        IDOTweenInit SetCapacity(int tweenersCapacity, int sequencesCapacity);
    }
}
