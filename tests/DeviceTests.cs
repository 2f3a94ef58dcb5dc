/*
 * Tests Device's JSON reports and the permission check against values loaded from device.prop into
 * DeviceProfile.Values. Each test steers the stubbed Android calls by editing that dictionary: it
 * narrows Context.permissions, removes entries, or changes Build.VERSION.SDK_INT or
 * Context.services, then reads the result through Parse. xUnit builds a new instance for each
 * test, and the constructor reloads the profile, so edits made in one test do not reach the next.
 */
using android;
using GalvaNor.Android.Platform;
using GalvaNor.Android.Util;
using GalvaNor.Common;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace GalvaNor.Android.Tests
{
	/// <summary>
	/// The Device jobs on the sample phone, reloaded for each test; one class, so no test of the
	/// shared profile runs in parallel with another.
	/// </summary>
	public class DeviceTests
	{
		private readonly Context context;

		public DeviceTests ()
		{
			// Reloads the profile, which discards values that an earlier test changed.
			DeviceProfile.Load ("device.prop");
			context = new Context (new AndroidJavaClass ("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject> ("currentActivity"));
		}

		/// <summary>
		/// Device methods return Json, and going through its string form lets tests index fields
		/// and compare numbers and nulls with JObject.
		/// </summary>
		private static JObject Parse (Json json)
		{
			return JObject.Parse (json.ToString ());
		}

		/// <summary>
		/// Sets the granted list to exactly the given names, and the tests pass one name each time,
		/// so every other permission reads as denied.
		/// </summary>
		private static void Permissions (string names)
		{
			DeviceProfile.Values ["Context.permissions"] = names;
		}

		[Fact]
		public void BuildInfoReadsPropertiesAndVersion ()
		{
			JObject build = Parse (Device.getBuildInfo ());
			Assert.Equal ("V1986A", build ["model"]);
			Assert.Equal ("arm64-v8a", build ["abi"]);
			Assert.Equal (29, build ["version"] ["sdk_int"]);
			Assert.Equal ("2020-08-01", build ["version"] ["security_patch"]);
		}

		[Fact]
		public void BuildInfoFallsBackToBuildAbisAndOmitsBaseOsBelow23 ()
		{
			// With ro.product.cpu.abi gone, abi is built from CPU_ABI and CPU_ABI2 joined by a
			// slash.
			DeviceProfile.Values.Remove ("SystemProperties.ro.product.cpu.abi");
			DeviceProfile.Values ["Build.CPU_ABI"] = "armeabi-v7a";
			DeviceProfile.Values ["Build.CPU_ABI2"] = "armeabi";
			// SDK 22 is below 23, so base_os and security_patch are left out.
			DeviceProfile.Values ["Build.VERSION.SDK_INT"] = "22";
			JObject build = Parse (Device.getBuildInfo ());
			Assert.Equal ("armeabi-v7a/armeabi", build ["abi"]);
			Assert.Null (build ["version"] ["base_os"]);
			Assert.Null (build ["version"] ["security_patch"]);
		}

		[Fact]
		public void TelephonyInfoGivesEveryFieldWithThePermission ()
		{
			JObject phone = Parse (Device.getTelephonyInfo (context));
			Assert.Equal ("867530912345678", phone ["DeviceId"]);
			Assert.Equal ("vivoV1986A", phone ["MmsUserAgent"]);
			Assert.Equal (13, phone ["DataNetworkType"]);
			Assert.Equal (2, phone ["DataState"]);
		}

		[Fact]
		public void TelephonyIdentityNeedsReadPhoneStateAndSdkGates ()
		{
			// Without READ_PHONE_STATE the identity fields are absent, while NetworkOperatorName
			// is still given.
			Permissions ("android.permission.INTERNET");
			JObject phone = Parse (Device.getTelephonyInfo (context));
			foreach (string key in new[] { "DeviceSoftwareVersion", "DeviceId", "Line1Number", "SimSerialNumber", "SubscriberId", "SimState", "DataNetworkType" }) {
				Assert.Null (phone [key]);
			}
			Assert.Equal ("Telia", phone ["NetworkOperatorName"]);

			Permissions ("android.permission.READ_PHONE_STATE");
			// With the permission at SDK 23, SimState appears as 5, but DataNetworkType stays
			// absent even though it is present at the profile's default of 29.
			DeviceProfile.Values ["Build.VERSION.SDK_INT"] = "23";
			phone = Parse (Device.getTelephonyInfo (context));
			Assert.Null (phone ["DataNetworkType"]);
			Assert.Equal (5, phone ["SimState"]);

			// At SDK 18 the MMS user agent and profile URL are left out.
			DeviceProfile.Values ["Build.VERSION.SDK_INT"] = "18";
			phone = Parse (Device.getTelephonyInfo (context));
			Assert.Null (phone ["MmsUAProfUrl"]);
			Assert.Null (phone ["MmsUserAgent"]);
		}

		[Fact]
		public void LocationInfoGivesEachProviderItsState ()
		{
			JObject location = Parse (Device.getLocationInfo (context));
			Assert.Equal (1, location ["gps"] ["state"]);
			Assert.Equal (59.9139, location ["gps"] ["latitude"]);
			Assert.Equal (10.7522, location ["gps"] ["longitude"]);
			Assert.Equal (0, location ["network"] ["state"]);
			Assert.True (new LocationManager (context).isProviderEnabled ("gps"));
			Assert.False (new LocationManager (context).isProviderEnabled ("passive"));
		}

		[Fact]
		public void LocationNeedsOnePermissionAndTheService ()
		{
			// Coarse location alone gives state 1. With neither location permission the state is
			// -1. With a permission but no location entry in Context.services it is -2.
			Permissions ("android.permission.ACCESS_COARSE_LOCATION");
			Assert.Equal (1, Parse (Device.getLocation (context, "gps")) ["state"]);
			Permissions ("android.permission.INTERNET");
			Assert.Equal (-1, Parse (Device.getLocation (context, "gps")) ["state"]);
			Permissions ("android.permission.ACCESS_FINE_LOCATION");
			DeviceProfile.Values ["Context.services"] = "phone,wifi,window";
			Assert.Equal (-2, Parse (Device.getLocation (context, "gps")) ["state"]);
		}

		[Fact]
		public void WifiInfoGivesTheWlan0Address ()
		{
			Assert.Equal ("a4:5e:60:c1:22:9b", Parse (Device.getWifiInfo (context)) ["Mac"]);
		}

		[Fact]
		public void MacAddressFallsBackFromWifiToWlan0ToEn1ToZeros ()
		{
			// On SDK 22 the WifiInfo address is read first. With that entry removed, wlan0 is
			// tried, then en1, and when none is left the fixed 0:0:0:0:0:0 is returned.
			DeviceProfile.Values ["Build.VERSION.SDK_INT"] = "22";
			DeviceProfile.Values ["WifiInfo.getMacAddress"] = "c0:ee:fb:01:02:03";
			Assert.Equal ("c0:ee:fb:01:02:03", Device.getMacAddress (context));

			DeviceProfile.Values.Remove ("WifiInfo.getMacAddress");
			DeviceProfile.Values.Remove ("NetworkInterface.wlan0");
			DeviceProfile.Values ["NetworkInterface.en1"] = "0e:00:00:00:00:01";
			Assert.Equal ("0e:00:00:00:00:01", Device.getMacAddress (context));

			DeviceProfile.Values.Remove ("NetworkInterface.en1");
			Assert.Equal ("0:0:0:0:0:0", Device.getMacAddress (context));

			// An empty wlan0 entry is treated like a missing one.
			DeviceProfile.Values ["NetworkInterface.wlan0"] = "";
			Assert.Equal ("0:0:0:0:0:0", Device.getMacAddress (context));
		}

		[Fact]
		public void ManufacturerInformationForVivoMiuiAndOthers ()
		{
			JObject vivo = Parse (Device.getManufacturerSpecificInformation (context));
			Assert.Equal ("vivo", vivo ["type"]);
			Assert.Equal ("Funtouch OS_10", vivo ["os_version"]);

			// Manufacturer Xiaomi with brand MIUI selects the miui branch, which gives
			// version_name and google_aid but no os_version.
			DeviceProfile.Values ["SystemProperties.ro.product.manufacturer"] = "Xiaomi";
			DeviceProfile.Values ["SystemProperties.ro.product.brand"] = "MIUI";
			JObject miui = Parse (Device.getManufacturerSpecificInformation (context));
			Assert.Equal ("miui", miui ["type"]);
			Assert.Equal ("V12", miui ["version_name"]);
			Assert.Equal ("38400000-8cf0-11bd-b23e-10b96e40000d", miui ["google_aid"]);
			Assert.Null (miui ["os_version"]);

			// Brand Redmi matches neither the vivo nor the miui case, so the object is empty.
			DeviceProfile.Values ["SystemProperties.ro.product.brand"] = "Redmi";
			Assert.Equal ("{}", Device.getManufacturerSpecificInformation (context).ToString ());
		}

		[Fact]
		public void SystemSettingsGiveAndroidIdAndHttpAgent ()
		{
			JObject settings = Parse (Device.getSystemSettings (context));
			Assert.Equal ("3f2a9c81d04b7e65", settings ["android_id"]);
			Assert.StartsWith ("Dalvik/2.1.0", (string)settings ["http_agent"]);
		}

		[Fact]
		public void DisplayInfoGivesRealSizeDensityAndRotation ()
		{
			// Only rotation is overridden here; width, height and density come from device.prop.
			DeviceProfile.Values ["Display.getRotation"] = "1";
			Assert.Equal ("{\"Width\":1080,\"Height\":2400,\"Density\":2.75,\"Rotate\":1}", Device.getDisplayInfo (context).ToString ());
		}

		[Fact]
		public void NoWindowOrPhoneServiceGivesAnEmptyObject ()
		{
			// Leaving window and phone out of Context.services makes each report an empty object.
			DeviceProfile.Values ["Context.services"] = "location,wifi";
			Assert.Equal ("{}", Device.getDisplayInfo (context).ToString ());
			Assert.Equal ("{}", Device.getTelephonyInfo (context).ToString ());
		}

		[Fact]
		public void CheckPermissionGrantsOnlyListedPermissions ()
		{
			// INTERNET is granted by the default profile and CAMERA is not.
			PermissionUtils permissions = new PermissionUtils ();
			Assert.True (permissions.checkPermission (context, PermissionDefines.INTERNET));
			Assert.False (permissions.checkPermission (context, "android.permission.CAMERA"));
		}
	}
}
