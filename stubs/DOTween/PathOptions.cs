// Stand-in for the DOTween plug-in: DG.Tweening.Plugins.Options.PathOptions.
namespace DG.Tweening.Plugins.Options
{
    public struct PathOptions
    {
    }
}
