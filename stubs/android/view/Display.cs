// Stand-in for Android's android.view.Display: the size and rotation from the profile.
using System.Globalization;
using android.util;

namespace android.view
{
	public class Display
	{
		public void getRealMetrics (DisplayMetrics metrics)
		{
			metrics.widthPixels = DeviceProfile.GetInt ("DisplayMetrics.widthPixels");
			metrics.heightPixels = DeviceProfile.GetInt ("DisplayMetrics.heightPixels");
			// A profile without a density throws here; Android always fills it.
			metrics.density = float.Parse (DeviceProfile.Get ("DisplayMetrics.density"), CultureInfo.InvariantCulture);
		}

		public int getRotation ()
		{
			return DeviceProfile.GetInt ("Display.getRotation");
		}
	}
}
