/*
 * Wraps an android.net.wifi.WifiManager to fetch the current connection info. Any Java exception
 * is logged and gives null, so Device.getMacAddress can move on to its network-interface fallback.
 */
using UnityEngine;
using GalvaNor.Common;

namespace GalvaNor.Android.Platform
{
	public class WifiManager : Base.ObjectBase
	{
		public WifiManager (AndroidJavaObject obj) : base (obj)
		{
		}

		public WifiInfo getConnectionInfo ()
		{
			try {
				return new WifiInfo (GetObject ().Call<AndroidJavaObject> ("getConnectionInfo"));
			} catch (System.Exception ex) {
				MyDebug.LogError ("android.net.wifi.WifiManager.getConnectionInfo Exception:" + ex.ToString ());
			}
			return null;
		}
	}
}
