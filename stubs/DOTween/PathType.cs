// Stand-in for the DOTween plug-in: DG.Tweening.PathType.
namespace DG.Tweening
{
    public enum PathType
    {
        Linear, CatmullRom, CubicBezier
    }
}
