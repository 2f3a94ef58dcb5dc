// Stand-in for Android's android.net.wifi.WifiInfo: the profile's WifiInfo.getMacAddress, null where absent.
namespace android.net.wifi
{
	public class WifiInfo
	{
		public string getMacAddress ()
		{
			return DeviceProfile.Get ("WifiInfo.getMacAddress");
		}
	}
}
