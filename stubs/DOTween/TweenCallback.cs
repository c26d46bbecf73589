// Stand-in for the DOTween plug-in: DG.Tweening.TweenCallback.
namespace DG.Tweening
{
    public delegate void TweenCallback();
}
