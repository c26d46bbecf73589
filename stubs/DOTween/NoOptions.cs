// Stand-in for the DOTween plug-in: DG.Tweening.Plugins.Options.NoOptions.
namespace DG.Tweening.Plugins.Options
{
    public struct NoOptions
    {
    }
}
