// Stand-in for Android's android.util.DisplayMetrics: the fields that Display.getRealMetrics fills.
namespace android.util
{
	public class DisplayMetrics
	{
		public int widthPixels;
		public int heightPixels;
		public float density;
	}
}
