// Stand-in for Android's android.content.Context: gives the system services that the profile's
// Context.services lists, and null for others.
using android.location;
using android.net.wifi;
using android.telephony;
using android.view;

namespace android.content
{
	public class Context
	{
		public object getSystemService (string name)
		{
			if (!DeviceProfile.Lists ("Context.services", name)) {
				return null;
			}
			switch (name) {
			case "location":
				return new LocationManager ();
			case "phone":
				return new TelephonyManager ();
			case "wifi":
				return new WifiManager ();
			case "window":
				return new WindowManager ();
			}
			return null;
		}

		public ContentResolver getContentResolver ()
		{
			return new ContentResolver ();
		}
	}
}
