// Stand-in for the Unity engine (the host program): UnityEngine.LayerMask, with the engine's built-in
// layers (the project defines none of its own that it names).
namespace UnityEngine
{
    public struct LayerMask
    {
        static readonly string[] s_Names = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };

        public static int NameToLayer(string layerName)
        {
            return System.Array.IndexOf(s_Names, layerName);
        }
    }
}
