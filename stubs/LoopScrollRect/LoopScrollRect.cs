// Stand-in for the loop scroll rect plug-in: UnityEngine.UI.LoopScrollRect.
namespace UnityEngine.UI
{
    public abstract class LoopScrollRect : ScrollRect
    {
        protected abstract float GetSize(RectTransform item);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);
        protected virtual bool UpdateItems(Bounds viewBounds, Bounds contentBounds) { return false; }
    }
}
