// Stand-in for Android's android.telephony.TelephonyManager: each getter gives the profile's
// TelephonyManager.<getter> value (null, or 0 for a number, where absent).
using System.Runtime.CompilerServices;

namespace android.telephony
{
	public class TelephonyManager
	{
		private static string Read ([CallerMemberName] string getter = null)
		{
			return DeviceProfile.Get ("TelephonyManager." + getter);
		}

		private static int ReadInt ([CallerMemberName] string getter = null)
		{
			return DeviceProfile.GetInt ("TelephonyManager." + getter);
		}

		public string getDeviceSoftwareVersion ()
		{
			return Read ();
		}

		/// <summary>
		/// No permission is checked here. On Android this getter throws a SecurityException when
		/// the app lacks the needed phone permission, as do getSimSerialNumber and getSubscriberId.
		/// </summary>
		public string getDeviceId ()
		{
			return Read ();
		}

		public string getLine1Number ()
		{
			return Read ();
		}

		public string getMmsUAProfUrl ()
		{
			return Read ();
		}

		public string getMmsUserAgent ()
		{
			return Read ();
		}

		public string getNetworkCountryIso ()
		{
			return Read ();
		}

		public string getNetworkOperator ()
		{
			return Read ();
		}

		public string getNetworkOperatorName ()
		{
			return Read ();
		}

		public string getSimCountryIso ()
		{
			return Read ();
		}

		public string getSimOperator ()
		{
			return Read ();
		}

		public string getSimOperatorName ()
		{
			return Read ();
		}

		public string getSimSerialNumber ()
		{
			return Read ();
		}

		public string getSubscriberId ()
		{
			return Read ();
		}

		public int getNetworkType ()
		{
			return ReadInt ();
		}

		public int getSimState ()
		{
			return ReadInt ();
		}

		public int getCallState ()
		{
			return ReadInt ();
		}

		public int getDataNetworkType ()
		{
			return ReadInt ();
		}

		public int getDataState ()
		{
			return ReadInt ();
		}
	}
}
