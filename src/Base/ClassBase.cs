using UnityEngine;

namespace GalvaNor.Android.Base
{
	/// <summary>
	/// Holds a Java class for its static calls and fields; an unknown class name throws.
	/// </summary>
	public class ClassBase
	{
		private AndroidJavaClass clazz;

		public ClassBase (string className)
		{
			clazz = new AndroidJavaClass (className);
		}

		public AndroidJavaClass GetClass ()
		{
			return clazz;
		}
	}
}
