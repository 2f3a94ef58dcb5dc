/*
 * Wraps an android.net.wifi.WifiInfo object to read its MAC address string. Device uses it only
 * below SDK level 23.
 */
using UnityEngine;

namespace GalvaNor.Android.Platform
{
	public class WifiInfo : Base.ObjectBase
	{
		public WifiInfo (AndroidJavaObject obj) : base (obj)
		{
		}

		public string getMacAddress ()
		{
			return GetObject ().Call<string> ("getMacAddress");
		}
	}
}
