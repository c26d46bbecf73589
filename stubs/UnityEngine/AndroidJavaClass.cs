// Stand-in for the Unity engine (the host program): UnityEngine.AndroidJavaClass, a Java class on the
// device; it answers as AndroidJavaObject.cs describes.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
