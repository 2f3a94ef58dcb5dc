// Stand-in for Android's android.os.SystemProperties: get gives "" for an absent property, as on Android.
namespace android.os
{
	public class SystemProperties
	{
		public static string get (string key)
		{
			return DeviceProfile.Get ("SystemProperties." + key) ?? "";
		}
	}
}
