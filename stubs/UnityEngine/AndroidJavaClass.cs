// Stand-in for UnityEngine.AndroidJavaClass (Unity's bridge to a Java class): the phone's Java side is in
// AndroidJavaObject.cs.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
