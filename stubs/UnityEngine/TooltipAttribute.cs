// Stand-in for the Unity engine (the host program): UnityEngine.TooltipAttribute.
namespace UnityEngine
{
    public class TooltipAttribute : System.Attribute
    {
        public TooltipAttribute(string tooltip) { }
    }
}
