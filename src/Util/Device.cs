/*
 * Gathers device information into Json objects by calling Android APIs through the platform
 * wrappers: location, MAC address, build properties, telephony, manufacturer-specific fields,
 * settings and display. Each public method builds and returns its own Json. Before calling an API
 * that needs a permission or a newer SDK level, the code checks PermissionUtils and
 * BuildVersion.SDK_INT. getLocationInfo and getWifiInfo are built from getLocation and
 * getMacAddress.
 */
using UnityEngine;

using GalvaNor.Android.Platform;
using GalvaNor.Android.Base;
using GalvaNor.Common;
using GalvaNor.Android.io;

namespace GalvaNor.Android.Util
{
	public class Device
	{
		public Device ()
		{
		}

		/// <summary>
		/// State ends as -1 when neither location permission is granted and -2 when the location
		/// service is unavailable. It becomes 1 when a last fix exists, and stays 0 when the
		/// provider has no cached fix or the lookup failed.
		/// </summary>
		public static Json getLocation (Android.Platform.Context context, string provider)
		{
			Json data = new Json ();
			PermissionUtils pu = new PermissionUtils ();
			// Defaults are written first so the early returns still carry a longitude and latitude
			// of 0.0.
			data.put ("state", 0);
			data.put ("longitude", 0.0);
			data.put ("latitude", 0.0);
			// Either location permission is enough; the method stops only when both are refused.
			if (!pu.checkPermission (context, PermissionDefines.ACCESS_COARSE_LOCATION) &&
				!pu.checkPermission (context, PermissionDefines.ACCESS_FINE_LOCATION)) {
				data.put ("state", -1);
				return data;
			}

			Android.Platform.LocationManager manager =
					new Android.Platform.LocationManager (context);

			if (manager.GetObject () == null) {
				data.put ("state", -2);
				return data;
			}

			Android.Platform.Location l = manager.getLastKnownLocation (provider);
			if (l != null) {
				data.put ("state", 1);
				data.put ("latitude", l.getLatitude ());
				data.put ("longitude", l.getLongitude ());
			}
			return data;
		}

		/// <summary>
		/// Tries WifiInfo first, then the wlan0 or en1 network interface, and falls back to the
		/// fixed string 0:0:0:0:0:0 when neither gives an address.
		/// </summary>
		public static string getMacAddress (Android.Platform.Context context)
		{
			Platform.BuildVersion ver = new Platform.BuildVersion ();

			PermissionUtils pu = new PermissionUtils ();
			string addr = null;
			// The WifiInfo route is used only below SDK 23 and with ACCESS_WIFI_STATE granted;
			// otherwise addr stays null and the interface route decides.
			if (ver.SDK_INT < 23 && pu.checkPermission (context, PermissionDefines.ACCESS_WIFI_STATE)) {
				Platform.WifiManager wifiManager = context.getWifiManager ();
				if (wifiManager != null) {
					Platform.WifiInfo info = wifiManager.getConnectionInfo ();
					if (info != null) {
						addr = info.getMacAddress ();
					}
				}
			}

			// Runs when the first route gave null or an empty string, and only with INTERNET
			// permission.
			if (string.IsNullOrEmpty (addr) && pu.checkPermission (context, PermissionDefines.INTERNET)) {
				NetworkInterfaceClass clazz = new NetworkInterfaceClass ();
				// getByName gives null for an absent interface, so en1 is tried only when wlan0 is
				// missing.
				Android.Platform.NetworkInterface i = clazz.getByName ("wlan0");
				if (i == null) {
					i = clazz.getByName ("en1");
				}

				if (i != null) {
					byte[] addrs = i.getHardwareAddress ();
					// A null hardware address is treated as empty, which leaves addr null. Each
					// byte adds two hex digits and a colon, and C# concatenation treats the
					// starting null as empty, so {0x02, 0x1a} gives "02:1a:".
					foreach (byte a in addrs ?? new byte[0]) {
						addr += string.Format ("{0:x2}:", a);
					}
				}
			}
			if (string.IsNullOrEmpty (addr)) {
				addr = "0:0:0:0:0:0";
			} else {
				// Removes the trailing colon left by the byte loop, turning "02:1a:" into "02:1a";
				// an address from WifiInfo has none to remove.
				addr = addr.TrimEnd (':');
				MyDebug.Log ("Mac Address Final:" + addr);
			}
			return addr;
		}

		/// <summary>
		/// Reads ro.* build properties into one Json and nests the version fields under "version".
		/// </summary>
		public static Json getBuildInfo ()
		{
			Platform.SystemProperties propClazz = new Platform.SystemProperties ();
			Json device = new Json ();
			device.put ("manufacturer", propClazz.get ("ro.product.manufacturer"));
			device.put ("brand", propClazz.get ("ro.product.brand")); 

			device.put ("model", propClazz.get ("ro.product.model")); 

			device.put ("host", propClazz.get ("ro.build.host"));
			device.put ("fingerprint", propClazz.get ("ro.build.fingerprint"));

			device.put ("display", propClazz.get ("ro.build.display"));

			device.put ("bootloader", propClazz.get ("ro.boot.bootloader"));

			device.put ("hardware", propClazz.get ("ro.hardware"));
			device.put ("serial", propClazz.get ("ro.serialno"));
			device.put ("radio", propClazz.get ("ro.boot.baseband"));
			device.put ("id", propClazz.get ("ro.build.id"));
			// When this property is empty, falls back to Build's two ABI fields joined by a slash,
			// for example "arm64-v8a/armeabi".
			string abi = propClazz.get ("ro.product.cpu.abi");
			if (string.IsNullOrEmpty (abi)) {
				Platform.Build buildInfo = new Platform.Build ();
				abi = buildInfo.CPU_ABI + "/" + buildInfo.CPU_ABI2;
			}
			device.put ("abi", abi);

			Json returnVersion = new Json ();
			Platform.BuildVersion version = new Platform.BuildVersion ();
			returnVersion.put ("incremental", version.INCREMENTAL);
			returnVersion.put ("release", version.RELEASE);
			returnVersion.put ("sdk_int", version.SDK_INT);
			returnVersion.put ("codename", version.CODENAME);

			// base_os and security_patch are read only on SDK 23 or later.
			if (version.SDK_INT >= 23) {
				returnVersion.put ("base_os", version.BASE_OS);
				returnVersion.put ("security_patch", version.SECURITY_PATCH);
			}
			device.put ("version", returnVersion);
			return device;
		}


		/// <summary>
		/// Returns an empty Json when no telephony manager is available. Otherwise, fields that
		/// need READ_PHONE_STATE are added only when it is granted, and the rest are always added.
		/// </summary>
		public static Json getTelephonyInfo (Android.Platform.Context context)
		{
			Json data = new Json ();
			Platform.TelephonyManager s = context.getTelephonyManager ();
			if (s == null) {
				return data;
			}
			PermissionUtils pu = new PermissionUtils ();
			// Checked once here and reused for every gated field below.
			bool isGranted = pu.checkPermission (context, PermissionDefines.READ_PHONE_STATE);
			if (isGranted) {
				data.put ("DeviceSoftwareVersion", s.getDeviceSoftwareVersion ());
				data.put ("DeviceId", s.getDeviceId ());
				data.put ("Line1Number", s.getLine1Number ());
			}
			Platform.BuildVersion version = new GalvaNor.Android.Platform.BuildVersion ();
			if (version.SDK_INT >= 19) {
				data.put ("MmsUAProfUrl", s.getMmsUAProfUrl ());
				data.put ("MmsUserAgent", s.getMmsUserAgent ());
			}
			data.put ("NetworkCountryIso", s.getNetworkCountryIso ());
			data.put ("NetworkOperator", s.getNetworkOperator ());
			data.put ("NetworkOperatorName", s.getNetworkOperatorName ());
			data.put ("NetworkType", s.getNetworkType ());
			data.put ("SimCountryIso", s.getSimCountryIso ());
			data.put ("SimOperator", s.getSimOperator ());
			data.put ("SimOperatorName", s.getSimOperatorName ());
			if (isGranted) {
				data.put ("SimSerialNumber", s.getSimSerialNumber ());
				data.put ("SubscriberId", s.getSubscriberId ());
				data.put ("SimState", s.getSimState ());
			}
			data.put ("CallState", s.getCallState ());
			// DataNetworkType needs both SDK 24 or later and the phone-state permission.
			if (version.SDK_INT >= 24 && isGranted) {
				data.put ("DataNetworkType", s.getDataNetworkType ());
			}
			data.put ("DataState", s.getDataState ());
			return data;
		}

		/// <summary>
		/// Returns the MIUI fields, the vivo fields or an empty Json. MIUI is checked first, so a
		/// device that matches both gets only the MIUI set.
		/// </summary>
		public static Json getManufacturerSpecificInformation (GalvaNor.Android.Platform.Context context)
		{
			Json msi = new Json ();

			Platform.SystemProperties prop = new Platform.SystemProperties ();

			// Brand and manufacturer are lowercased so the matching ignores case; a null property
			// value would throw here.
			string brand = prop.get ("ro.product.brand").ToLower ();
			string manufacturer = prop.get ("ro.product.manufacturer").ToLower ();

			if (brand.Contains ("miui") || manufacturer.Contains ("miui")) {
				msi.put ("type", "miui");
				msi.put ("version_name", prop.get ("ro.miui.ui.version.name"));
				try {
					const string factoryClazz = "com.core.baselib.info.ManufacturerSpecificInformation";
					// Constructs the Java helper and asks it for four advertising and
					// Google-service values, passing the Android context to each call.
					AndroidJavaObject msiObject = new AndroidJavaObject (factoryClazz);
					msi.put ("advertising_id_miui", msiObject.Call<string> ("getAdvertisingIdForMIUI", new System.Object[] { 
						context.GetObject ()
					}));
					msi.put ("google_conn_state", msiObject.Call<string> ("getGoogleConnectionState", new System.Object[] { 
						context.GetObject ()
					}));
					msi.put ("google_aid", msiObject.Call<string> ("getGoogleAdvertisingId", new System.Object[] { 
						context.GetObject ()
					}));
					msi.put ("google_aid_limit", msiObject.Call<string> ("getGoogleAdvertisingIdLimit", new System.Object[] {
						context.GetObject ()
					}));
					return msi;	
				} catch (System.Exception e) {
					MyDebug.LogError (e.ToString ());
					msi.put ("advertising_id_miui", string.Empty);
					msi.put ("google_conn_state", string.Empty);
					msi.put ("google_aid", string.Empty);
					msi.put ("google_aid_limit", string.Empty);
					return msi;	
				}
			}

			// vivo is matched by an exact lowercased manufacturer or by a brand that contains the
			// name.
			if (manufacturer.Equals ("vivo") || brand.Contains ("vivo")) {
				msi.put ("type", "vivo");
				msi.put ("sys_hw_version", prop.get ("ro.vivo.hardwarever"));
				msi.put ("os_version", prop.get ("ro.vivo.os.build.display.id"));
				msi.put ("version", prop.get ("ro.vivo.os.name"));
				msi.put ("index", prop.get ("ro.vivo.os.version"));
				msi.put ("host", prop.get ("ro.product.board"));
				msi.put ("hardware", prop.get ("ro.product.hardware"));
				msi.put ("sn", prop.get ("ro.serialno"));
				msi.put ("cpu_abi", prop.get ("ro.product.cpu.abi"));
				msi.put ("cpu_abi2", prop.get ("ro.product.cpu.abi2"));
				msi.put ("serial", prop.get ("ro.product.physicalsize"));
				msi.put ("sku", prop.get ("ro.product.sku"));
				msi.put ("cpu_api_level", prop.get ("ro.product.cpu.api_level"));
			}

			return msi;
		}

		public static Json getLocationInfo (Android.Platform.Context context)
		{
			Json data = new Json ();

			// Queries the gps and network providers separately, and each nested result carries its
			// own state code.
			data.put ("gps", getLocation (context, "gps"));
			data.put ("network", getLocation (context, "network"));

			return data;
		}

		public static Json getSystemSettings (Android.Platform.Context context)
		{
			Json data = new Json ();

			Platform.SettingsSecure settingSecure = new Platform.SettingsSecure ();
			Platform.Systemx systemx = new Platform.Systemx ();

			// android_id comes from Settings.Secure and http_agent from the Java system property
			// http.agent.
			data.put ("android_id", settingSecure.getString (context, "android_id"));
			data.put ("http_agent", systemx.getProperty ("http.agent"));
			return data;
		}

		public static Json getDisplayInfo (Platform.Context context)
		{
			Json data = new Json ();
			Platform.WindowManager windowManager = context.getWindowManager ();

			// Returns an empty Json unless both the window manager and its default display are
			// available.
			if (windowManager != null) {
				Platform.Displayx display = windowManager.getDefaultDisplay ();
				if (display != null) {
					Platform.DisplayMetrics metrics = new Platform.DisplayMetrics ();
					// getRealMetrics fills metrics through ref, and density is widened to double
					// before it is stored.
					display.getRealMetrics (ref metrics);
					data.put ("Width", metrics.widthPixels);
					data.put ("Height", metrics.heightPixels);
					data.put ("Density", (double)metrics.density);
					data.put ("Rotate", display.getRotation ());
				}
			}
			return data;
		}

		public static Json getWifiInfo (GalvaNor.Android.Platform.Context context)
		{
			Json data = new Json ();

			// Stores the result of getMacAddress, including its 0:0:0:0:0:0 fallback, under the
			// key "Mac".
			data.put ("Mac", getMacAddress (context));
			return data;
		}
	}
}
