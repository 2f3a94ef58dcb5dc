using UnityEngine;

namespace GalvaNor.Android.Base
{
	/// <summary>
	/// Holds the Java object that a wrapper calls; it is null where the Java side gave none.
	/// </summary>
	public class ObjectBase
	{
		private AndroidJavaObject obj;

		public ObjectBase (AndroidJavaObject obj)
		{
			this.obj = obj;
		}

		/// <summary>
		/// Creates a new Java object of the named class with the given constructor arguments.
		/// </summary>
		public ObjectBase (string className, params object[] args)
		{
			obj = new AndroidJavaObject (className, args);
		}

		public AndroidJavaObject GetObject ()
		{
			return obj;
		}
	}
}
