// Stand-in for UnityEngine's AndroidJavaClass: a Java class for static calls and fields, resolved as
// AndroidJavaObject describes.
namespace UnityEngine
{
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className)
		{
			type = FindClass (className);
		}
	}
}
