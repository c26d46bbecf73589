// Stand-in for the DOTween plug-in: DG.Tweening.LogBehaviour.
namespace DG.Tweening
{
    public enum LogBehaviour
    {
        Default, Verbose, ErrorsOnly
    }
}
