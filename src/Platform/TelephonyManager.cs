using UnityEngine;

namespace GalvaNor.Android.Platform
{
	/// <summary>
	/// Wraps an android.telephony.TelephonyManager, with one Java call per getter and no exception
	/// handling, so Java errors reach the caller. The int getters return Android's own constants
	/// for network type, SIM state, call state and data state, and this class passes them through
	/// unchanged. Several getters need the READ_PHONE_STATE permission, and Device.getTelephonyInfo
	/// checks that permission before calling them.
	/// </summary>
	public class TelephonyManager : Base.ObjectBase
	{
		public TelephonyManager (AndroidJavaObject obj) : base (obj)
		{
		}

		public string getDeviceSoftwareVersion ()
		{
			return GetObject ().Call<string> ("getDeviceSoftwareVersion");
		}

		/// <summary>
		/// Device calls this and getLine1Number only after READ_PHONE_STATE is confirmed.
		/// </summary>
		public string getDeviceId ()
		{
			return GetObject ().Call<string> ("getDeviceId");
		}

		public string getLine1Number ()
		{
			return GetObject ().Call<string> ("getLine1Number");
		}

		/// <summary>
		/// Device calls this and getMmsUserAgent only from SDK level 19.
		/// </summary>
		public string getMmsUAProfUrl ()
		{
			return GetObject ().Call<string> ("getMmsUAProfUrl");
		}

		public string getMmsUserAgent ()
		{
			return GetObject ().Call<string> ("getMmsUserAgent");
		}

		public string getNetworkCountryIso ()
		{
			return GetObject ().Call<string> ("getNetworkCountryIso");
		}

		public string getNetworkOperator ()
		{
			return GetObject ().Call<string> ("getNetworkOperator");
		}

		public string getNetworkOperatorName ()
		{
			return GetObject ().Call<string> ("getNetworkOperatorName");
		}

		/// <summary>
		/// Returns the raw Android network-type constant, and Device stores it unchanged.
		/// </summary>
		public int getNetworkType ()
		{
			return GetObject ().Call<int> ("getNetworkType");
		}

		public string getSimCountryIso ()
		{
			return GetObject ().Call<string> ("getSimCountryIso");
		}

		public string getSimOperator ()
		{
			return GetObject ().Call<string> ("getSimOperator");
		}

		public string getSimOperatorName ()
		{
			return GetObject ().Call<string> ("getSimOperatorName");
		}

		/// <summary>
		/// This getter, getSubscriberId and getSimState are read only when Device has confirmed the
		/// phone-state permission.
		/// </summary>
		public string getSimSerialNumber ()
		{
			return GetObject ().Call<string> ("getSimSerialNumber");
		}

		public string getSubscriberId ()
		{
			return GetObject ().Call<string> ("getSubscriberId");
		}

		public int getSimState ()
		{
			return GetObject ().Call<int> ("getSimState");
		}

		public int getCallState ()
		{
			return GetObject ().Call<int> ("getCallState");
		}

		/// <summary>
		/// Device calls this only from SDK level 24 and with READ_PHONE_STATE granted.
		/// </summary>
		public int getDataNetworkType ()
		{
			return GetObject ().Call<int> ("getDataNetworkType");
		}

		public int getDataState ()
		{
			return GetObject ().Call<int> ("getDataState");
		}
	}
}
