/*
 * Wraps java.lang.Thread around a C# Runnable so work can run on a new Java thread. Every method
 * logs Java exceptions instead of throwing them, and isAlive reports false on failure.
 */
using UnityEngine;
namespace GalvaNor.Android.Threading
{
	public class Thread : Base.ObjectBase
	{
		public Thread (Runnable r) : base (
			"java.lang.Thread",
			r
		)
		{
		}

		public bool isAlive ()
		{
			try {
				return GetObject ().Call<bool> ("isAlive");
			} catch (System.Exception ex) {
				Debug.LogError (ex);
			}
			return false;
		}


		public void start ()
		{
			try {
				GetObject ().Call ("start");
			} catch (System.Exception ex) {
				Debug.LogError (ex);
			}
		}

		public void sleep (long ms)
		{
			try {
				// This is the static Java sleep, so it pauses the calling thread, not the wrapped
				// one.
				new AndroidJavaClass ("java.lang.Thread").CallStatic ("sleep", ms);
			} catch (System.Exception ex) {
				Debug.LogError (ex);
			}
		}
	}
}
