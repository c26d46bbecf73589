// Stand-in for the DOTween plug-in: DG.Tweening.PathMode.
namespace DG.Tweening
{
    public enum PathMode
    {
        Ignore, Full3D, TopDown2D, Sidescroller2D
    }
}
