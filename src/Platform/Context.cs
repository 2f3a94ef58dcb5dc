/*
 * Wraps the game's activity and turns its system services into typed wrappers. Each typed getter
 * asks getSystemService for the service by its Android name ("phone", "wifi" or "window"). It
 * wraps the result only when that result is not null, so callers must check for null before use.
 */
using UnityEngine;

namespace GalvaNor.Android.Platform
{
	/// <summary>
	/// Wraps the game's activity; the service getters give null where the phone lacks the service.
	/// </summary>
	public class Context : Base.ObjectBase
	{
		public Context (AndroidJavaObject activity) : base (activity)
		{
		}

		public AndroidJavaObject getSystemService (string name)
		{
			return GetObject ().Call<AndroidJavaObject> ("getSystemService", new System.Object[] {
				name
			});
		}

		public AndroidJavaObject getContentResolver ()
		{
			return GetObject ().Call<AndroidJavaObject> ("getContentResolver");
		}

		public TelephonyManager getTelephonyManager ()
		{
			AndroidJavaObject service = getSystemService ("phone");
			return service == null ? null : new TelephonyManager (service);
		}

		public WifiManager getWifiManager ()
		{
			AndroidJavaObject service = getSystemService ("wifi");
			return service == null ? null : new WifiManager (service);
		}

		public WindowManager getWindowManager ()
		{
			AndroidJavaObject service = getSystemService ("window");
			return service == null ? null : new WindowManager (service);
		}
	}
}
