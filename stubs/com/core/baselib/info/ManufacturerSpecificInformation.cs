// Stand-in for the vendor ad-ID helper library's com.core.baselib.info.ManufacturerSpecificInformation:
// each getter gives the profile's ManufacturerSpecificInformation.<getter> value.
using System.Runtime.CompilerServices;
using android.content;

namespace com.core.baselib.info
{
	public class ManufacturerSpecificInformation
	{
		private static string Read ([CallerMemberName] string getter = null)
		{
			return android.DeviceProfile.Get ("ManufacturerSpecificInformation." + getter);
		}

		public string getAdvertisingIdForMIUI (Context context)
		{
			return Read ();
		}

		public string getGoogleConnectionState (Context context)
		{
			return Read ();
		}

		public string getGoogleAdvertisingId (Context context)
		{
			return Read ();
		}

		public string getGoogleAdvertisingIdLimit (Context context)
		{
			return Read ();
		}
	}
}
