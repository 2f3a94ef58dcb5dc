/*
 * Each call goes straight to the wrapped Java stream, which must not be null. write always sends
 * the whole array, from offset zero to its end.
 */
using UnityEngine;

namespace GalvaNor.Android.io
{
	/// <summary>
	/// Wrapper over a java.io.OutputStream.
	/// </summary>
	public class OutputStream : Base.ObjectBase
	{
		public OutputStream (AndroidJavaObject obj) : base (obj)
		{
		}

		public void write (byte[] data)
		{
			GetObject ().Call ("write", new System.Object[] {
				data
			});
		}

		public void flush ()
		{
			GetObject ().Call ("flush");
		}

		public void close ()
		{
			GetObject ().Call ("close");
		}
	}
}
