// Stand-in for Android's android.view.WindowManager.
namespace android.view
{
	public class WindowManager
	{
		public Display getDefaultDisplay ()
		{
			return new Display ();
		}
	}
}
