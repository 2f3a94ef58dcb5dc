/*
 * Implements java.lang.Runnable in C# so a Java Thread can run a delegate.
 */
using UnityEngine;

namespace GalvaNor.Android.Threading
{
	public class Runnable : AndroidJavaProxy
	{
		public delegate void Callback ();

		private Callback callback = null;

		public Runnable (Callback cb) : base ("java.lang.Runnable")
		{
			callback = cb;
		}

		/// <summary>
		/// Java calls this on its own thread, so the callback runs off Unity's main thread; a null
		/// callback makes it do nothing.
		/// </summary>
		public void run ()
		{           
			if (callback != null) {
				callback ();
			}
		}
	}
}
