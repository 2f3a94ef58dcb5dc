// Stand-in for UnityEngine's AndroidJavaProxy: a C# object that plays a Java interface. The Java
// stand-ins call its methods through Invoke, as Java calls an interface method.
namespace UnityEngine
{
	public class AndroidJavaProxy
	{
		public AndroidJavaProxy (string javaInterface)
		{
		}

		public void Invoke (string methodName, object[] args)
		{
			GetType ().GetMethod (methodName).Invoke (this, args);
		}
	}
}
