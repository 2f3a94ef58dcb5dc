// Stand-in for Android's android.location.LocationManager: a provider is enabled where the profile
// names it (Location.<provider>), and its value, "latitude,longitude", is the last fix; empty is no fix.
using System.Globalization;

namespace android.location
{
	public class LocationManager
	{
		public Location getLastKnownLocation (string provider)
		{
			string fix = DeviceProfile.Get ("Location." + provider);
			if (string.IsNullOrEmpty (fix)) {
				return null;
			}
			string[] parts = fix.Split (',');
			return new Location (double.Parse (parts [0], CultureInfo.InvariantCulture), double.Parse (parts [1], CultureInfo.InvariantCulture));
		}

		public bool isProviderEnabled (string provider)
		{
			return DeviceProfile.Get ("Location." + provider) != null;
		}
	}
}
