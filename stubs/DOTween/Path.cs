// Stand-in for the DOTween plug-in: DG.Tweening.Plugins.Core.PathCore.Path.
namespace DG.Tweening.Plugins.Core.PathCore
{
    public class Path
    {
    }
}
