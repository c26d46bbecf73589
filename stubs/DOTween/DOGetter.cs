// Stand-in for the DOTween plug-in: DG.Tweening.Core.DOGetter.
namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
}
