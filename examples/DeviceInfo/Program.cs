using System;
using UnityEngine;
using GalvaNor.Android.Platform;
using GalvaNor.Android.Util;
using GalvaNor.Android.Web;

namespace GalvaNor.Android.Examples
{
	/// <summary>
	/// Plays a game's part on the stand-in phone: dotnet run --project examples/DeviceInfo -- [profile] [url]
	/// </summary>
	public static class Program
	{
		public static void Main (string[] args)
		{
			android.DeviceProfile.Load (args.Length > 0 ? args [0] : "stubs/device.prop");
			Context context = new Context (new AndroidJavaClass ("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject> ("currentActivity"));

			Console.WriteLine ("build: " + Device.getBuildInfo ());
			Console.WriteLine ("telephony: " + Device.getTelephonyInfo (context));
			Console.WriteLine ("location: " + Device.getLocationInfo (context));
			Console.WriteLine ("gps enabled: " + new LocationManager (context).isProviderEnabled ("gps"));
			Console.WriteLine ("wifi: " + Device.getWifiInfo (context));
			Console.WriteLine ("manufacturer: " + Device.getManufacturerSpecificInformation (context));
			Console.WriteLine ("settings: " + Device.getSystemSettings (context));
			Console.WriteLine ("display: " + Device.getDisplayInfo (context));
			Console.WriteLine ("READ_PHONE_STATE granted: " + new PermissionUtils ().checkPermission (context, PermissionDefines.READ_PHONE_STATE));
			Console.WriteLine ("hmac: " + Crypto.encodeToHexString ("key", "The quick brown fox jumps over the lazy dog"));
			Console.WriteLine ("uuid: " + new UUID ().randomUUID ());
			Console.WriteLine ("timestamp: " + TimeHelp.GetTimeStamp (DateTime.Now));

			if (args.Length > 1) {
				HttpTask task = new HttpTask (args [1]);
				task.execute ();
				// Polls every 50 ms, so StatusCode and Text are read only once the task stops
				// waiting.
				while (task.keepWaiting) {
					System.Threading.Thread.Sleep (50);
				}
				Console.WriteLine ("http: " + task.StatusCode + " " + task.Text);
			}
		}
	}
}
