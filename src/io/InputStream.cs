using UnityEngine;

namespace GalvaNor.Android.io
{
	/// <summary>
	/// Wrapper over a java.io.InputStream; read it through an InputStreamReader.
	/// </summary>
	public class InputStream : Base.ObjectBase
	{
		public InputStream (AndroidJavaObject obj) : base (obj)
		{
		}
	}
}
