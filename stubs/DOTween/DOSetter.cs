// Stand-in for the DOTween plug-in: DG.Tweening.Core.DOSetter.
namespace DG.Tweening.Core
{
    public delegate void DOSetter<in T>(T pNewValue);
}
