// Stand-in for Java's java.lang.Thread: start runs the Runnable proxy's run on a new .NET thread.
using UnityEngine;

namespace java.lang
{
	public class Thread
	{
		private readonly AndroidJavaProxy target;
		private global::System.Threading.Thread thread;

		public Thread (AndroidJavaProxy target)
		{
			this.target = target;
		}

		public void start ()
		{
			thread = new global::System.Threading.Thread (() => target.Invoke ("run", new object[0]));
			thread.IsBackground = true;
			thread.Start ();
		}

		public bool isAlive ()
		{
			return thread != null && thread.IsAlive;
		}

		public static void sleep (long millis)
		{
			global::System.Threading.Thread.Sleep ((int)millis);
		}
	}
}
