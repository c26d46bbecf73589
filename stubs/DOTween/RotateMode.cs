// Stand-in for the DOTween plug-in: DG.Tweening.RotateMode.
namespace DG.Tweening
{
    public enum RotateMode
    {
        Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd
    }
}
