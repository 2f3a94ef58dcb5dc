// Stand-in for Android's android.net.wifi.WifiManager.
namespace android.net.wifi
{
	public class WifiManager
	{
		public WifiInfo getConnectionInfo ()
		{
			return new WifiInfo ();
		}
	}
}
